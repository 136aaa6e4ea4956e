using System.CodeDom.Compiler;
using System.ServiceModel;
using System;


[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[ServiceContractAttribute(Namespace="http://Intuit.TimeAndBilling", ConfigurationName="Intuit.TimeAndBilling.ITimeEntrySync")]
public interface ITimeEntrySync
{
   
   [OperationContractAttribute(Action="http://Intuit.TimeAndBilling/ITimeEntrySync/SyncNow", ReplyAction="http://Intuit.TimeAndBilling/ITimeEntrySync/SyncNowResponse")]
   void SyncNow();
   
   [OperationContractAttribute(Action="http://Intuit.TimeAndBilling/ITimeEntrySync/GetCompanyData", ReplyAction="http://Intuit.TimeAndBilling/ITimeEntrySync/GetCompanyDataResponse")]
   string GetCompanyData(bool forceToReload);
   
   [OperationContractAttribute(Action="http://Intuit.TimeAndBilling/ITimeEntrySync/GetDbData", ReplyAction="http://Intuit.TimeAndBilling/ITimeEntrySync/GetDbDataResponse")]
   string GetDbData();
   
   [OperationContractAttribute(Action="http://Intuit.TimeAndBilling/ITimeEntrySync/SetDBID", ReplyAction="http://Intuit.TimeAndBilling/ITimeEntrySync/SetDBIDResponse")]
   void SetDBID(string dbid);
   
   [OperationContractAttribute(Action="http://Intuit.TimeAndBilling/ITimeEntrySync/GetDBID", ReplyAction="http://Intuit.TimeAndBilling/ITimeEntrySync/GetDBIDResponse")]
   string GetDBID();
   
   [OperationContractAttribute(Action="http://Intuit.TimeAndBilling/ITimeEntrySync/AddTimeEntry", ReplyAction="http://Intuit.TimeAndBilling/ITimeEntrySync/AddTimeEntryResponse")]
   string AddTimeEntry(string timeEntryXML);
   
   [OperationContractAttribute(Action="http://Intuit.TimeAndBilling/ITimeEntrySync/ModifyTimeEntry", ReplyAction="http://Intuit.TimeAndBilling/ITimeEntrySync/ModifyTimeEntryResponse")]
   string ModifyTimeEntry(string timeEntryXML);
   
   [OperationContractAttribute(Action="http://Intuit.TimeAndBilling/ITimeEntrySync/DeleteTimeEntry", ReplyAction="http://Intuit.TimeAndBilling/ITimeEntrySync/DeleteTimeEntryResponse")]
   bool DeleteTimeEntry(string timeEntryXML);
   
   [OperationContractAttribute(Action="http://Intuit.TimeAndBilling/ITimeEntrySync/LogOff", ReplyAction="http://Intuit.TimeAndBilling/ITimeEntrySync/LogOffResponse")]
   void LogOff();
   
   [OperationContractAttribute(Action="http://Intuit.TimeAndBilling/ITimeEntrySync/ShutdownSyncService", ReplyAction="http://Intuit.TimeAndBilling/ITimeEntrySync/ShutdownSyncServiceResponse")]
   void ShutdownSyncService();
}
