/*
 * Holds a single shared sync-state file, named "syncState" with the ".xml" extension, whose
 * loading and saving are left to the XmlFile base class. FolderInfo describes a folder as an XML
 * "folder" element with "id" and "path" attributes.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using TimeAndBillingOutlookAddIn.Common.Xml;
using TimeAndBillingOutlookAddIn.Common.Utils;

namespace TimeAndBillingOutlookAddIn.CalendarSync
{
    public class SyncStateFile : XmlFile<SyncState>
    {
        /// <summary>
        /// Created once when the type is first used, so every caller of Instance reads and writes
        /// the same file.
        /// </summary>
        static readonly SyncStateFile _instance = new SyncStateFile("syncState");
        public static SyncStateFile Instance
        {
            get { return _instance; }
        }

        public const String EXTENSION = ".xml";

        public SyncStateFile(String name) : base(name, EXTENSION) { }
        public SyncStateFile(String dir, String name) : base(dir, name, EXTENSION) { }

        /// <summary>
        /// Both overrides only call the base class, so the file behaves exactly like any other
        /// XmlFile.
        /// </summary>
        public override SyncState Load()
        {
            return base.Load();
        }

        public override void Save()
        {
            base.Save();
        }

    }

    [XmlType("folder")]
    public class FolderInfo
    {
        [XmlAttribute("id")]
        public string ID { get; set; }
        [XmlAttribute("path")]
        public string Path { get; set; }

        public override string ToString()
        {
            // For example, ID "7" and Path "Inbox" give "Folder ID:'7'; Path='Inbox';".
            return "" + string.Format("Folder ID:'{0}'; Path='{1}';", ID, Path);
        }

    }
}
