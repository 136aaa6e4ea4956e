using System;
using System.Xml.Serialization;
using TimeAndBillingOutlookAddIn.Common.Xml;

namespace TimeAndBillingOutlookAddIn.CalendarSync
{
    /// <summary>
    /// How far the calendar has been synced: the synchronizer's token for the changes since then.
    /// </summary>
    [XmlType("syncState")]
    public class SyncState : XmlBaseEntity
    {
        [XmlElement("syncToken")]
        public string SyncToken { get; set; }

        public void UpdateSync(string syncToken)
        {
            SyncToken = syncToken;
        }
    }

    /// <summary>
    /// Incremental sync of one folder of the mail store.
    /// </summary>
    public interface ISyncProvider
    {
        FolderInfo GetCalendarFolderInfo();

        int SyncFolder(SyncState syncState);
    }
}
