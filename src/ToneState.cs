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
    
    public void SetLocked(bool value) {
        this.locked = value;
    }
    
    public bool GetDefault() {
        return this.isDefault;
    }
    
    public void SetDefault(bool value) {
        this.isDefault = value;
    }
    
    public ReportState GetPrimaryTone() {
        return this.primaryTone;
    }
    
    public void SetPrimaryTone(ReportState value) {
        this.primaryTone = value;
    }
    
    public string GetLabel() {
        return this.label;
    }
    
    public void SetLabel(string value) {
        this.label = value;
    }
    
    public ReportState[] GetToneSteps() {
        return this.toneSteps;
    }
    
    public void SetToneSteps(ReportState[] value) {
        this.toneSteps = value;
    }
    
    public ReportState[] GetAlternateSteps() {
        return this.alternateSteps;
    }
    
    public void SetAlternateSteps(ReportState[] value) {
        this.alternateSteps = value;
    }
    
    public ReportState GetFallbackTone() {
        return this.fallbackTone;
    }
    
    public void SetFallbackTone(ReportState value) {
        this.fallbackTone = value;
    }
    
    public override ChannelOption CreateOption() {
        return ChannelOption.TwoTone;
    }
}
