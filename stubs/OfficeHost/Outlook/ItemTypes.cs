// Stands in for the item types of the calendar host program's object model
// (Microsoft.Office.Interop.Outlook). A plain stand-in with the members this project calls,
// shaped like the real object model.
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public delegate void ItemEvents_10_OpenEventHandler(ref bool Cancel);

    /// <summary>
    /// Item events. Open fires when an inspector opens the item, after Inspectors.NewInspector;
    /// a handler setting Cancel keeps the item from opening.
    /// </summary>
    public interface ItemEvents_10_Event
    {
        event ItemEvents_10_OpenEventHandler Open;
    }

    public interface AppointmentItem : ItemEvents_10_Event
    {
        OlObjectClass Class { get; }

        string EntryID { get; }

        string Subject { get; set; }

        string Body { get; set; }

        string Categories { get; set; }

        DateTime Start { get; set; }

        DateTime End { get; set; }

        string Location { get; set; }

        bool IsRecurring { get; }

        bool ReminderSet { get; set; }

        Recipients Recipients { get; }

        void Save();

        void Delete();

        void Display([Optional] object Modal);
    }

    public interface MailItem : ItemEvents_10_Event
    {
        OlObjectClass Class { get; }

        string EntryID { get; }

        string Subject { get; set; }

        string Body { get; set; }

        string Categories { get; set; }

        string SenderName { get; }

        DateTime ReceivedTime { get; }
    }

    /// <summary>Only received by a host, so the stand-in never holds one.</summary>
    public interface MeetingItem : ItemEvents_10_Event
    {
        OlObjectClass Class { get; }

        string EntryID { get; }

        string Subject { get; set; }

        string Body { get; set; }

        string Categories { get; set; }

        DateTime ReceivedTime { get; }
    }

    public interface TaskItem : ItemEvents_10_Event
    {
        OlObjectClass Class { get; }

        string EntryID { get; }

        string Subject { get; set; }

        string Body { get; set; }

        string Categories { get; set; }

        DateTime DueDate { get; set; }
    }

    public interface NoteItem : ItemEvents_10_Event
    {
        OlObjectClass Class { get; }

        string EntryID { get; }

        string Subject { get; }

        string Body { get; set; }

        string Categories { get; set; }
    }

    public interface ContactItem : ItemEvents_10_Event
    {
        OlObjectClass Class { get; }

        string EntryID { get; }

        string Subject { get; set; }

        string Body { get; set; }

        string Categories { get; set; }

        string FullNameAndCompany { get; }

        string BusinessAddress { get; set; }

        string BusinessTelephoneNumber { get; set; }
    }

    public interface Recipients : IEnumerable
    {
        int Count { get; }

        Recipient Add(string Name);
    }

    public interface Recipient
    {
        string Name { get; }
    }
}
