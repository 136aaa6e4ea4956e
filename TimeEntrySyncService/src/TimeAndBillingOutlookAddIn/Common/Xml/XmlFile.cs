using System;
using System.IO;
using TimeAndBillingOutlookAddIn.Common.Utils;

namespace TimeAndBillingOutlookAddIn.Common.Xml
{
    /// <summary>
    /// Keeps one entity in the XML file name + extension, in the program's AppDataPath unless a
    /// folder is given.
    /// </summary>
    public class XmlFile<T> where T : XmlBaseEntity, new()
    {
        private readonly string _path;
        private T _entity;

        public XmlFile(String name, String extension)
            : this(SystemUtils.AppDataPath(), name, extension)
        {
        }

        public XmlFile(String dir, String name, String extension)
        {
            _path = Path.Combine(dir, name + extension);
        }

        /// <summary>
        /// Reads the entity from the file, or starts a new one when there is no file yet.
        /// </summary>
        public virtual T Load()
        {
            _entity = File.Exists(_path) ? XmlSerializer.Deserialize<T>(File.ReadAllText(_path)) : new T();
            return _entity;
        }

        /// <summary>
        /// Writes the entity last loaded (a new one when none was) to the file.
        /// </summary>
        public virtual void Save()
        {
            if (_entity == null)
            {
                _entity = new T();
            }
            File.WriteAllText(_path, XmlSerializer.Serialize(_entity));
        }
    }
}
