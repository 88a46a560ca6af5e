using System;

internal sealed class ReportState {
    private y m_record;
    private int m_index;
    private PayloadBuilder m_status;

    public y Record() {
        return m_record;
    }

    public void Record(y value) {
        m_record = value;
    }

    public int Index() {
        return m_index;
    }

    public void Index(int value) {
        m_index = value;
    }

    public PayloadBuilder Status() {
        return m_status;
    }

    public void Status(PayloadBuilder value) {
        m_status = value;
    }
}
