using System.Reflection;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace TimeAndBillingOutlookAddIn
{
    /// <summary>
    /// Reads the properties that every host item has (mail, appointment, meeting, task, note,
    /// contact) from an item of any of those types.
    /// </summary>
    public class OutlookItem
    {
        /// <summary>
        /// The host item read
        /// </summary>
        private object _item;

        public OutlookItem(object item)
        {
            _item = item;
        }

        public Outlook.OlObjectClass Class
        {
            get { return (Outlook.OlObjectClass)GetPropertyValue("Class"); }
        }

        public string Categories
        {
            get { return (string)GetPropertyValue("Categories"); }
        }

        public string Subject
        {
            get { return (string)GetPropertyValue("Subject"); }
        }

        /// <summary>
        /// The item's property by name, late bound, since the item types share no interface.
        /// </summary>
        private object GetPropertyValue(string propertyName)
        {
            return _item.GetType().InvokeMember(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty, null, _item, null);
        }
    }
}
