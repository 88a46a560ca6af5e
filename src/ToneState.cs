internal sealed class ToneState : PayloadBuilder {
    
    private bool locked;
    
    private bool isDefault;
    
    private ReportState primaryTone;
    
    private string label;
    
    private ReportState[] toneSteps;
    
    private ReportState[] alternateSteps;
    
    private ReportState fallbackTone;
    
    public bool GetLocked() {
        return this.locked;
    }
    
    public void SetLocked(bool a) {
        this.locked = a;
    }
    
    public bool GetDefault() {
        return this.isDefault;
    }
    
    public void SetDefault(bool a) {
        this.isDefault = a;
    }
    
    public ReportState GetPrimaryTone() {
        return this.primaryTone;
    }
    
    public void SetPrimaryTone(ReportState a) {
        this.primaryTone = a;
    }
    
    public string GetLabel() {
        return this.label;
    }
    
    public void SetLabel(string a) {
        this.label = a;
    }
    
    public ReportState[] GetToneSteps() {
        return this.toneSteps;
    }
    
    public void SetToneSteps(ReportState[] a) {
        this.toneSteps = a;
    }
    
    public ReportState[] GetAlternateSteps() {
        return this.alternateSteps;
    }
    
    public void SetAlternateSteps(ReportState[] a) {
        this.alternateSteps = a;
    }
    
    public ReportState GetFallbackTone() {
        return this.fallbackTone;
    }
    
    public void SetFallbackTone(ReportState a) {
        this.fallbackTone = a;
    }
    
    public override ChannelOption CreateOption() {
        return ChannelOption.TwoTone;
    }
}
