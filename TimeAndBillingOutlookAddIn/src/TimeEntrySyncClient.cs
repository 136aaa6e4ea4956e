#pragma warning disable 1591



[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TimeEntrySyncClient : System.ServiceModel.ClientBase<ITimeEntrySync>, ITimeEntrySync {
    
    public TimeEntrySyncClient() {
    }
    
    public TimeEntrySyncClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public TimeEntrySyncClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public TimeEntrySyncClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public TimeEntrySyncClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public void SyncNow() {
        base.Channel.SyncNow();
    }

    public string GetCompanyData(bool forceToReload) {
        return base.Channel.GetCompanyData(forceToReload);
    }
    
    public string GetDbData() {
        return base.Channel.GetDbData();
    }
    
    public string GetDBID() {
        return base.Channel.GetDBID();
    }
    
    public void SetDBID(string dbid) {
        base.Channel.SetDBID(dbid);
    }
    
    public string AddTimeEntry(string timeEntryXML) {
        return base.Channel.AddTimeEntry(timeEntryXML);
    }
    
    public string ModifyTimeEntry(string timeEntryXML) {
        return base.Channel.ModifyTimeEntry(timeEntryXML);
    }
    
    public bool DeleteTimeEntry(string timeEntryXML) {
        return base.Channel.DeleteTimeEntry(timeEntryXML);
    }
    
    public void LogOff() {
        base.Channel.LogOff();
    }
    
    public void ShutdownSyncService() {
        base.Channel.ShutdownSyncService();
    }
}

#pragma warning restore 1591
