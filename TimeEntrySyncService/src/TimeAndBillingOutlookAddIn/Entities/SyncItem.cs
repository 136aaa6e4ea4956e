/*
 * Describes one change for XML serialization as a syncItem element, with the item's id as an
 * element and its sync key, timestamp, folder and operation as attributes. The constructors chain,
 * so every overload gets a new key and timestamp.
 */
using System;
using System.Xml.Serialization;
using TimeAndBillingOutlookAddIn.Common.Utils;

namespace TimeAndBillingOutlookAddIn.Entities
{
    [Serializable]
    [XmlType("syncItem")]
    [XmlInclude(typeof(TimeEntry))]
    public abstract class SyncItem
    {
        protected SyncItem()
        {
            // A new GUID each time, so two items with the same Id still differ.
            SyncKey = Guid.NewGuid().ToString();
            Timestamp = DateUtils.NowToStringUTC();
        }

        protected SyncItem(string id)
            : this()
        {
            Id = id;
        }

        protected SyncItem(string id, string folder, SyncOperation operation)
            : this(id)
        {
            Folder = folder;
            Operation = operation;
        }

        [XmlElement("id")]
        public string Id { get; set; }

        [XmlAttribute("syncKey")]
        public string SyncKey { get; set; }

        [XmlAttribute("timestamp")]
        public string Timestamp { get; set; }

        [XmlAttribute("folder")]
        public string Folder { get; set; }

        [XmlAttribute("operation")]
        public SyncOperation Operation { get; set; }

        public override string ToString()
        {
            // A null SyncKey prints as empty, and Id and Folder are left out.
            return string.Format("SyncKey={0}; Operation={1}; Timestamp={2};", SyncKey ?? string.Empty, Operation, Timestamp);
        }
    }
}
