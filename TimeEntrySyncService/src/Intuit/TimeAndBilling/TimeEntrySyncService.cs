using System.ServiceModel;
using System.Threading;
using System.Windows.Threading;
using OAuthHelper;
using TimeEntrySyncService.Entities;

namespace Intuit.TimeAndBilling
{
    /// <summary>
    /// The WCF service the add-in calls (endpoint from the program's .config); each operation
    /// hands on to TimeEntrySyncServiceModel.Instance.
    /// </summary>
    public class TimeEntrySyncService : ITimeEntrySync
    {
        public static ServiceHost _ServiceHost;
        private static Dispatcher _dispatcher;

        /// <summary>
        /// Opens the host; called on the program's main thread, whose dispatcher
        /// ShutdownSyncService ends.
        /// </summary>
        public static void StartService()
        {
            _dispatcher = Dispatcher.CurrentDispatcher;
            _ServiceHost = new ServiceHost(typeof(TimeEntrySyncService));
            _ServiceHost.Open();
        }

        private static TimeEntrySyncServiceModel Model
        {
            get { return TimeEntrySyncServiceModel.Instance; }
        }

        public void SyncNow()
        {
            Model.SyncNow();
        }

        public string GetCompanyData(bool forceToReload)
        {
            if (forceToReload || string.IsNullOrEmpty(Model.CompanyData))
            {
                return Model.GetCompanyData();
            }
            return Model.CompanyData;
        }

        public string GetDbData()
        {
            return Model.IppAppInstanceIDs;
        }

        public void SetDBID(string dbid)
        {
            Model.CurrentIPPAppDBID = dbid;
        }

        public string GetDBID()
        {
            return Model.CurrentIPPAppDBID;
        }

        public string AddTimeEntry(string timeEntryXML)
        {
            return Model.SaveTimeEntry(new TimeCommand(timeEntryXML));
        }

        public string ModifyTimeEntry(string timeEntryXML)
        {
            return Model.SaveTimeEntry(new TimeCommand(timeEntryXML));
        }

        public bool DeleteTimeEntry(string timeEntryXML)
        {
            Model.AddToStatusWindow("Time activity deleted in the calendar: " + timeEntryXML);
            return true;
        }

        public void LogOff()
        {
            new OAuthLib().DisposeOAuthSettings();
            Model.LoggedIn = false;
        }

        /// <summary>
        /// Answers first: a moment later the host is closed and the program's dispatcher shut down.
        /// </summary>
        public void ShutdownSyncService()
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                Thread.Sleep(500);
                _ServiceHost.Close();
                _dispatcher.InvokeShutdown();
            });
        }
    }
}
