// Stands in for the calendar host program's object model (Microsoft.Office.Interop.Outlook): the
// application, its session, folders, categories, explorer and inspectors. A plain stand-in with
// the members this project calls, shaped like the real object model; items are kept in memory.
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem,
        olAppointmentItem,
        olContactItem,
        olTaskItem,
        olNoteItem
    }

    public enum OlObjectClass
    {
        olAppointment,
        olContact,
        olMail,
        olNote,
        olTask,
        olMeetingRequest
    }

    public enum OlDefaultFolders
    {
        olFolderDeletedItems,
        olFolderDrafts,
        olFolderCalendar,
        olFolderContacts,
        olFolderNotes,
        olFolderTasks
    }

    public enum OlCategoryColor
    {
        olCategoryColorNone,
        olCategoryColorRed,
        olCategoryColorGreen,
        olCategoryColorTeal
    }

    public enum OlCategoryShortcutKey
    {
        olCategoryShortcutKeyNone
    }

    public enum OlInspectorClose
    {
        olSave,
        olDiscard,
        olPromptForSave
    }

    public delegate void ItemsEvents_ItemAddEventHandler(object Item);

    public delegate void ItemsEvents_ItemChangeEventHandler(object Item);

    public delegate void ItemsEvents_ItemRemoveEventHandler();

    public delegate void ExplorerEvents_10_SelectionChangeEventHandler();

    public delegate void InspectorsEvents_NewInspectorEventHandler(Inspector Inspector);

    /// <summary>
    /// The host program. As with the real one, <c>new Application()</c> creates an
    /// <see cref="ApplicationClass"/>.
    /// </summary>
    [ComImport, Guid("76B803FE-8AE6-42AD-8356-7B63F496BDB6"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        NameSpace Session { get; }

        string Version { get; }

        Inspectors Inspectors { get; }

        NameSpace GetNamespace(string Type);

        Explorer ActiveExplorer();

        object CreateItem(OlItemType ItemType);
    }

    public interface NameSpace
    {
        Categories Categories { get; }

        bool Offline { get; }

        object GetItemFromID(string EntryIDItem, [Optional] object EntryIDStore);

        MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
    }

    public interface Categories
    {
        int Count { get; }

        /// <summary>By 1-based position, name or CategoryID; throws for an unknown one.</summary>
        Category this[object Index] { get; }

        Category Add(string Name, [Optional] object Color, [Optional] object ShortcutKey);

        void Remove(object Index);
    }

    public interface Category
    {
        string Name { get; }

        string CategoryID { get; }
    }

    public interface MAPIFolder
    {
        string Name { get; }

        Items Items { get; }
    }

    /// <summary>
    /// The items of a folder. ItemAdd fires when an item is first saved into the folder or moved
    /// into it, ItemChange when a stored item is saved again, ItemRemove when one leaves it.
    /// </summary>
    public interface Items
    {
        int Count { get; }

        event ItemsEvents_ItemAddEventHandler ItemAdd;

        event ItemsEvents_ItemChangeEventHandler ItemChange;

        event ItemsEvents_ItemRemoveEventHandler ItemRemove;
    }

    /// <summary>
    /// The main window. Its command bars hold the built-in button 1106, which opens an inspector
    /// on a new mail item.
    /// </summary>
    public interface Explorer
    {
        Selection Selection { get; }

        CommandBars CommandBars { get; }

        void AddToSelection(object Item);

        void ClearSelection();

        event ExplorerEvents_10_SelectionChangeEventHandler SelectionChange;
    }

    /// <summary>The items selected when it was read (1-based).</summary>
    public interface Selection
    {
        int Count { get; }

        object this[object Index] { get; }
    }

    public interface Inspectors
    {
        event InspectorsEvents_NewInspectorEventHandler NewInspector;
    }

    public interface Inspector
    {
        object CurrentItem { get; }

        void Close(OlInspectorClose SaveMode);
    }

    /// <summary>
    /// The stand-in host program: one session with its default folders, one explorer.
    /// </summary>
    public class ApplicationClass : Application
    {
        private readonly Session _session;
        private readonly ExplorerWindow _explorer;

        public ApplicationClass()
        {
            _session = new Session();
            _explorer = new ExplorerWindow(_session);
        }

        public NameSpace Session => _session;

        public string Version => "16.0.0.0";

        public Inspectors Inspectors => _session.Inspectors;

        /// <summary>Only the "MAPI" namespace exists.</summary>
        public NameSpace GetNamespace(string Type)
        {
            if (Type != "MAPI")
            {
                throw new COMException("Unknown namespace type: " + Type);
            }
            return _session;
        }

        public Explorer ActiveExplorer()
        {
            return _explorer;
        }

        /// <summary>A new, unsaved item; it gets its EntryID on Save.</summary>
        public object CreateItem(OlItemType ItemType)
        {
            return _session.CreateItem(ItemType);
        }
    }
}
