// Stands in for the Redemption MAPI access library used by calendar sync: a plain stand-in with
// only the members this project calls. Every session's default store is one in-memory store whose
// calendar folder holds the appointments of MemoryCalendar, and whose synchronizer returns the
// changes since a sync token.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Redemption
{
    public enum rdoDefaultFolders
    {
        olFolderCalendar
    }

    public enum rdoSyncItemKind
    {
        rdoSyncMessageKind,
        rdoSyncDeletedItemKind
    }

    public interface IRDOSession
    {
        object MAPIOBJECT { get; set; }

        /// <summary>Throws until Logon is called or MAPIOBJECT is set.</summary>
        RDOStores Stores { get; }

        void Logon([Optional] object ProfileName, [Optional] object Password, [Optional] object ShowDialog,
            [Optional] object NewSession, [Optional] object ParentWindowHandle, [Optional] object NoMailbox);

        void Logoff();
    }

    public interface RDOSession : IRDOSession
    {
    }

    public interface RDOStores
    {
        IRDOStore DefaultStore { get; }
    }

    public interface IRDOStore
    {
        RDOFolder GetDefaultFolder(rdoDefaultFolders FolderType);
    }

    public interface RDOFolder
    {
        string Name { get; }

        /// <summary>The value of a MAPI property; only PR_SOURCE_KEY (a byte array) is kept.</summary>
        object get_Fields(int PropTag);
    }

    public interface IRDOFolder2 : RDOFolder
    {
        string FolderPath { get; }

        IRDOFolderSynchronizer ExchangeSynchronizer { get; }
    }

    public interface IRDOFolderSynchronizer
    {
        /// <summary>
        /// The changes since SyncData (empty: every appointment, as new). The store holds only
        /// appointments, so the restriction changes nothing.
        /// </summary>
        RDOSyncMessagesCollection SyncItems(string SyncData, [Optional] object Restriction);
    }

    public interface RDOSyncMessagesCollection
    {
        /// <summary>The token to pass next time.</summary>
        string SyncData { get; }

        int Count { get; }

        /// <summary>1-based.</summary>
        IRDOSyncMessageItem Item(object Index);
    }

    public interface IRDOSyncMessageItem
    {
        rdoSyncItemKind Kind { get; }

        /// <summary>The appointment (an IRDOAppointmentItem); null for a deleted one.</summary>
        object Item { get; }

        /// <summary>The appointment's PR_SOURCE_KEY as hex text.</summary>
        string SourceKey { get; }

        bool IsNewMessage { get; }
    }

    public interface IRDOAppointmentItem
    {
        string Categories { get; }

        object get_Fields(int PropTag);
    }

    public interface IMAPIUtils
    {
        /// <summary>A byte array as upper-case hex text.</summary>
        string HrArrayToString(object Value);
    }

    public class MAPIUtilsClass : IMAPIUtils
    {
        public string HrArrayToString(object Value)
        {
            return BitConverter.ToString((byte[])Value).Replace("-", "");
        }
    }

    public class RDOSessionClass : RDOSession, RDOStores
    {
        private bool _loggedOn;

        public object MAPIOBJECT { get; set; }

        public RDOStores Stores
        {
            get
            {
                if (!_loggedOn && MAPIOBJECT == null)
                {
                    throw new COMException("The session is not logged on.");
                }
                return this;
            }
        }

        IRDOStore RDOStores.DefaultStore => MemoryCalendar.Store;

        public void Logon([Optional] object ProfileName, [Optional] object Password, [Optional] object ShowDialog,
            [Optional] object NewSession, [Optional] object ParentWindowHandle, [Optional] object NoMailbox)
        {
            // Every argument is ignored and no profile is opened in this stub; Redemption logs on
            // to the named or default MAPI profile and can show the profile dialog.
            _loggedOn = true;
        }

        public void Logoff()
        {
            _loggedOn = false;
        }
    }

    /// <summary>
    /// Stand-in only: the appointments in the default store's calendar, shared by every session,
    /// for tests and examples to fill. Each change moves the store's version on; a sync token is
    /// the version it was taken at.
    /// </summary>
    public static class MemoryCalendar
    {
        internal const int PR_SOURCE_KEY = 0x65E00102;
        internal static readonly IRDOStore Store = new MemoryStore();
        private static readonly List<Appointment> Appointments = new List<Appointment>();
        private static long _version;

        /// <summary>Adds an appointment; returns its source key as hex text.</summary>
        public static string Add(string categories)
        {
            lock (Appointments)
            {
                var appointment = new Appointment(categories, ++_version);
                Appointments.Add(appointment);
                return appointment.SourceKeyText;
            }
        }

        public static void Change(string sourceKey, string categories)
        {
            lock (Appointments)
            {
                Appointment appointment = Find(sourceKey);
                appointment.Categories = categories;
                appointment.Changed = ++_version;
            }
        }

        public static void Delete(string sourceKey)
        {
            lock (Appointments)
            {
                Find(sourceKey).Deleted = ++_version;
            }
        }

        /// <summary>Forgets every appointment (no deletions are reported for them).</summary>
        public static void Clear()
        {
            lock (Appointments)
            {
                Appointments.Clear();
            }
        }

        internal static RDOSyncMessagesCollection ChangesSince(string syncData)
        {
            lock (Appointments)
            {
                long since = string.IsNullOrEmpty(syncData) ? 0 : long.Parse(syncData, CultureInfo.InvariantCulture);
                var changes = new List<IRDOSyncMessageItem>();
                foreach (Appointment appointment in Appointments)
                {
                    if (appointment.Deleted != 0)
                    {
                        if (appointment.Created <= since && appointment.Deleted > since)
                        {
                            changes.Add(new Change(rdoSyncItemKind.rdoSyncDeletedItemKind, null, appointment.SourceKeyText, false));
                        }
                    }
                    else if (appointment.Changed > since)
                    {
                        changes.Add(new Change(rdoSyncItemKind.rdoSyncMessageKind, appointment, appointment.SourceKeyText,
                            appointment.Created > since));
                    }
                }
                // The token here is just the store's current version as decimal text, read back by
                // long.Parse on the next call; Redemption returns opaque synchronization state
                // instead.
                return new ChangeSet(_version.ToString(CultureInfo.InvariantCulture), changes);
            }
        }

        private static Appointment Find(string sourceKey)
        {
            Appointment appointment = Appointments.Find(a => a.SourceKeyText == sourceKey && a.Deleted == 0);
            if (appointment == null)
            {
                throw new ArgumentException("No appointment has the source key '" + sourceKey + "'.");
            }
            return appointment;
        }
    }

    internal sealed class MemoryStore : IRDOStore
    {
        public RDOFolder GetDefaultFolder(rdoDefaultFolders FolderType)
        {
            // FolderType is ignored and a new calendar folder object is returned on each call;
            // Redemption returns the requested default folder of the store.
            return new CalendarFolder();
        }
    }

    internal sealed class CalendarFolder : IRDOFolder2, IRDOFolderSynchronizer
    {
        private static readonly byte[] SourceKey = new Guid("0B6F3D1E-5A2C-4E8B-9D7F-3C1A2B4E6F80").ToByteArray();

        public string Name => "Calendar";

        /// <summary>
        /// A fixed path in this stub; Redemption gives the folder's path within the store it
        /// belongs to.
        /// </summary>
        public string FolderPath => "\\\\Mailbox\\Calendar";

        public IRDOFolderSynchronizer ExchangeSynchronizer => this;

        public object get_Fields(int PropTag)
        {
            return PropTag == MemoryCalendar.PR_SOURCE_KEY ? SourceKey.Clone() : null;
        }

        public RDOSyncMessagesCollection SyncItems(string SyncData, [Optional] object Restriction)
        {
            return MemoryCalendar.ChangesSince(SyncData);
        }
    }

    internal sealed class Appointment : IRDOAppointmentItem
    {
        private readonly byte[] _sourceKey = Guid.NewGuid().ToByteArray();

        internal Appointment(string categories, long created)
        {
            Categories = categories;
            Created = created;
            Changed = created;
            SourceKeyText = new MAPIUtilsClass().HrArrayToString(_sourceKey);
        }

        public string Categories { get; internal set; }

        internal string SourceKeyText { get; }

        internal long Created { get; }

        internal long Changed { get; set; }

        internal long Deleted { get; set; }

        public object get_Fields(int PropTag)
        {
            return PropTag == MemoryCalendar.PR_SOURCE_KEY ? _sourceKey.Clone() : null;
        }
    }

    internal sealed class Change : IRDOSyncMessageItem
    {
        internal Change(rdoSyncItemKind kind, object item, string sourceKey, bool isNewMessage)
        {
            Kind = kind;
            Item = item;
            SourceKey = sourceKey;
            IsNewMessage = isNewMessage;
        }

        public rdoSyncItemKind Kind { get; }

        public object Item { get; }

        public string SourceKey { get; }

        public bool IsNewMessage { get; }
    }

    internal sealed class ChangeSet : RDOSyncMessagesCollection
    {
        private readonly List<IRDOSyncMessageItem> _changes;

        internal ChangeSet(string syncData, List<IRDOSyncMessageItem> changes)
        {
            SyncData = syncData;
            _changes = changes;
        }

        public string SyncData { get; }

        public int Count => _changes.Count;

        public IRDOSyncMessageItem Item(object Index)
        {
            return _changes[Convert.ToInt32(Index) - 1];
        }
    }
}
