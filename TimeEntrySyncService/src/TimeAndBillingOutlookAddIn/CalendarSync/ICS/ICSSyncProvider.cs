using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Redemption;
using TimeAndBillingOutlookAddIn.Entities;

namespace TimeAndBillingOutlookAddIn.CalendarSync.ICS
{
    /// <summary>
    /// Manages the incremental synchronization of the calendar folder items
    /// </summary>
    public class ICSSyncProvider : ISyncProvider, IDisposable
    {
        /// <summary>
        /// Restriction passed to the synchronizer so the change set only holds appointment
        /// messages.
        /// </summary>
        private const string CALENDAR_RESTRICTION = "MessageClass = 'IPM.Appointment'";
        /// <summary>
        /// Binary MAPI property; values read with it are turned into strings by HrArrayToString
        /// before use.
        /// </summary>
        private const int PR_SOURCE_KEY = 0x65E00102;
        private IRDOStore _store;
        private RDOSession _session;
        private IMAPIUtils _mapiUtils;
        private bool _disposed;
        /// <summary>
        /// False when the session was handed in by the caller, who still uses it.
        /// </summary>
        private bool _ownsSession;

        /// <summary>
        /// Initializes a new instance of the <see cref="ICSSyncProvider"/> class.
        /// </summary>
        /// <param name="session">The session.</param>
        public ICSSyncProvider(RDOSession session)
        {
            _session = session;
            _store = _session.Stores.DefaultStore;
            _mapiUtils = new MAPIUtilsClass();
        }

        /// <summary>
        /// Wraps an existing MAPI session object in a new RDO session.
        /// </summary>
        public ICSSyncProvider(object mapiSession)
        {
            _session = new RDOSessionClass();
            _ownsSession = true;
            _session.MAPIOBJECT = mapiSession;
            _store = _session.Stores.DefaultStore;
            _mapiUtils = new MAPIUtilsClass();
        }

        /// <summary>
        /// Gets the calendar folder.
        /// </summary>
        /// <returns>information about the calendar folder</returns>
        public FolderInfo GetCalendarFolderInfo()
        {
            var info = new FolderInfo();

            RDOFolder folder = GetCalendarFolder(_store);
            // With no calendar folder, the returned FolderInfo keeps its default ID and Path.
            if (folder != null)
            {
                object sourceKey = folder.get_Fields(PR_SOURCE_KEY);
                info.ID = _mapiUtils.HrArrayToString(sourceKey);
                info.Path = folder.Name;
                Release(folder);
            }

            return info;
        }

        /// <summary>
        /// Sync a folder in the target system. First time initializes the sync state.
        /// Pass a sync state string to be updated to the caller.
        /// </summary>
        /// <param name="syncState">Data that helps track sync progress</param>
        /// <returns>Count of items synced in this iteration.</returns>
        public int SyncFolder(SyncState syncState)
        {
            int changeCount = 0;

            try
            {
                // The token is only written back after SyncItems returns. If it throws, syncState
                // keeps the old token, the same changes are requested next run, and the error goes
                // to the caller.
                string syncToken = syncState.SyncToken;
                List<SyncItem> items = SyncItems(ref syncToken);
                changeCount = items.Count;
                syncState.UpdateSync(syncToken);
            }
            catch (Exception)
            {
                throw;
            }

            return changeCount;
        }

        private List<SyncItem> SyncItems(ref string syncToken)
        {
            IRDOFolder2 calFolder = null;
            IRDOFolderSynchronizer synchronizer = null;
            RDOSyncMessagesCollection changeSet = null;
            try
            {
                calFolder = GetCalendarFolder(_store) as IRDOFolder2;

                if (calFolder == null)
                {
                    throw new InvalidOperationException("Calendar folder was not an exchange folder and cannot be synced.");
                }

                synchronizer = calFolder.ExchangeSynchronizer;
                Console.WriteLine(string.Format("Synchronizing {0}...", calFolder.FolderPath));
                //get changeset
                changeSet = synchronizer.SyncItems(syncToken ?? string.Empty, CALENDAR_RESTRICTION);
                syncToken = changeSet.SyncData;

                int count = changeSet.Count;
                Console.WriteLine(string.Format("Synchronizer found {0} items in {1}", count, calFolder.FolderPath));
                List<SyncItem> entries = new List<SyncItem>(count);
                // The change set is 1-based, so three changes are read as items 1 to 3.
                for (int i = 1; i <= count; i++)
                {
                    IRDOSyncMessageItem change = changeSet.Item(i);
                    SyncItem(change, calFolder.Name, entries);
                    Release(change);
                }

                return entries;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs on success and on failure. Objects are released in reverse order of
                // acquisition, and null ones are skipped.
                Release(changeSet);
                Release(synchronizer);
                Release(calFolder);
            }
        }

        private void SyncItem(IRDOSyncMessageItem item, string folder, List<SyncItem> entries)
        {
            TimeEntry entry = null;
            // Only appointments in the "Time Entry" category become adds or updates. Deleted items
            // are reported without any category check.
            if (item.Kind == rdoSyncItemKind.rdoSyncMessageKind)
            {
                IRDOAppointmentItem calendarItem = item.Item as IRDOAppointmentItem;
                if (calendarItem != null && calendarItem.Categories != null &&
                    calendarItem.Categories.Contains("Time Entry"))
                {
                    entry = Adapt(calendarItem, item.SourceKey);
                    // IsNewMessage maps to Add, and any other changed message maps to Update.
                    entry.Operation = item.IsNewMessage ? SyncOperation.Add : SyncOperation.Update;
                    entry.Folder = folder;
                }
                Release(calendarItem);
            }
            else if (item.Kind == rdoSyncItemKind.rdoSyncDeletedItemKind)
            {
                // Deletions use the same source key as adds and updates, so they can be matched to
                // earlier entries.
                entry=new TimeEntry(item.SourceKey, folder, SyncOperation.Delete);
            }

            if (entry!=null)
            {
                entries.Add(entry);
            }
        }

        /// <summary>
        /// Gets the default calendar folder of the store.
        /// </summary>
        /// <param name="store">The store.</param>
        /// <returns></returns>
        private static RDOFolder GetCalendarFolder(IRDOStore store)
        {
            return store.GetDefaultFolder(rdoDefaultFolders.olFolderCalendar);
        }

        /// <summary>
        /// Adapts the specified calendar item into a time entry.
        /// </summary>
        /// <param name="calendarItem">The calendar item.</param>
        /// <returns></returns>
        private TimeEntry Adapt(IRDOAppointmentItem calendarItem)
        {
            string sourceKey = _mapiUtils.HrArrayToString(calendarItem.get_Fields(PR_SOURCE_KEY));
            return Adapt(calendarItem, sourceKey);
        }

        /// <summary>
        /// Adapts the specified calendar item.
        /// </summary>
        /// <param name="calendarItem">The calendar item.</param>
        /// <param name="sourceKey">The source key.</param>
        /// <returns></returns>
        private TimeEntry Adapt(IRDOAppointmentItem calendarItem, string sourceKey)
        {
            Console.WriteLine("Adapting item: " + sourceKey);
            return new TimeEntry(sourceKey);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing after the first, and the finalizer releases nothing.
            if (!_disposed && disposing)
            {
                // The store was obtained from the session, so it is released first.
                if (_store != null)
                {
                    Release(_store);
                    _store = null;
                }

                if (_session != null)
                {
                    if (_ownsSession)
                    {
                        Release(_session);
                    }
                    _session = null;
                }

                if (_mapiUtils != null)
                {
                    Release(_mapiUtils);
                    _mapiUtils = null;
                }
            }

            _disposed = true;
        }

        ~ICSSyncProvider()
        {
            Dispose(false);
        }

        /// <summary>
        /// Throws ObjectDisposedException after Dispose, and InvalidOperationException when there
        /// is no session.
        /// </summary>
        protected void CheckDisposed()
        {
            if (_disposed)
            {
                throw new ObjectDisposedException("Rdo");
            }

            if (_session == null)
            {
                throw new InvalidOperationException("MAPI session is null.");
            }
        }

        /// <summary>
        /// Releases the COM object; an object that is not a COM object needs no release.
        /// </summary>
        /// <param name="obj">The obj.</param>
        private static void Release(object obj)
        {
            if (obj != null && Marshal.IsComObject(obj))
            {
                Marshal.ReleaseComObject(obj);
            }
        }
    }
}
