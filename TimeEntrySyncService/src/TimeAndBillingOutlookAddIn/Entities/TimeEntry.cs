/*
 * Defines a time entry as a SyncItem that is written to XML as a "timeEntry" element. Its IDs,
 * guid, start time, duration and billable flag become attributes, and its description becomes a
 * child element. Every field starts with a default value, so an entry read from XML that lacks an
 * attribute keeps that default. Duration is the only checked value: a negative number is refused,
 * and zero is allowed.
 */
using System;
using System.Xml.Serialization;
using TimeAndBillingOutlookAddIn.Common.Xml;

namespace TimeAndBillingOutlookAddIn.Entities
{
    [XmlType("timeEntry")]
    [System.Serializable]
    public class TimeEntry : SyncItem
    {
        /// <summary>
        /// The string fields start as empty strings rather than null, so callers reading an unset
        /// ID get "".
        /// </summary>
        private int _duration = 0;
        private string _description = string.Empty;
        /// <summary>
        /// A new DateTime with no arguments equals DateTime.MinValue, which is midnight on 1
        /// January of year 1.
        /// </summary>
        private DateTime _startTime = new DateTime();
        private string _projectID = string.Empty;
        private string _serviceItemID = string.Empty;
        private string _companyID = string.Empty;
        /// <summary>
        /// An entry counts as billable unless this flag is set to false.
        /// </summary>
        private bool _isBillable = true;
        private string _guid = string.Empty;

        public TimeEntry() : base() { }
        public TimeEntry(string id) : base(id) { }
        public TimeEntry(string id, string folder, SyncOperation operation)
            : base(id, folder, operation) { }

        [XmlAttribute("companyId")]
        public string CompanyID
        {
            get { return this._companyID; }
            set { this._companyID = value; }
        }

        [XmlAttribute("projectId")]
        public string ProjectID
        {
            get { return this._projectID; }
            set { this._projectID = value; }
        }

        [XmlAttribute("serviceItemId")]
        public string ServiceItemID
        {
            get { return this._serviceItemID; }
            set { this._serviceItemID = value; }
        }

        [XmlAttribute("guid")]
        public string GUID
        {
            get { return this._guid; }
            set { this._guid = value; }
        }

        [XmlAttribute("startTime")]
        public DateTime StartTime
        {
            get { return this._startTime; }
            set { this._startTime = value; }
        }

        [XmlAttribute("duration")]
        public int Duration
        {
            get { return this._duration; }
            set 
            {
                // For example, 0 and 90 are stored, but -5 throws. Because XmlSerializer sets
                // values through this property, a document with duration="-5" also fails to
                // deserialize.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("Duration");
                }
                this._duration = value; 
            }
        }

        [XmlAttribute("billable")]
        public bool IsBillable
        {
            get { return this._isBillable; }
            set { this._isBillable = value; }
        }

        /// <summary>
        /// The description is written as a child element instead of an attribute, so its text
        /// appears between tags.
        /// </summary>
        [XmlElement("description")]
        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }
    }
}
