using System.IO;
using System.Xml.Serialization;
using Intuit.Sb.Cdm;

namespace TimeEntrySyncService.Entities
{
    /// <summary>
    /// A time activity sent by the add-in, read from its XML.
    /// </summary>
    public class TimeCommand
    {
        private readonly TimeActivity _timeActivity;

        public TimeCommand(string timeActivityXml)
        {
            _timeActivity = (TimeActivity)new XmlSerializer(typeof(TimeActivity)).Deserialize(new StringReader(timeActivityXml));
        }

        public TimeActivity getTimeActivity()
        {
            return _timeActivity;
        }
    }
}
