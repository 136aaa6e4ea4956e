// Stands in for the calendar host program's store behind its object model
// (Microsoft.Office.Interop.Outlook): a plain stand-in keeping the session's folders and items in
// memory and firing the folder and window events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// The session: default folders, categories, and the items saved in it by EntryID.
    /// </summary>
    internal sealed class Session : NameSpace
    {
        // In the order of OlDefaultFolders.
        private static readonly string[] FolderNames =
        {
            "Deleted Items", "Drafts", "Calendar", "Contacts", "Notes", "Tasks"
        };

        private readonly Dictionary<string, StoredItem> _byEntryId = new Dictionary<string, StoredItem>();
        private readonly Folder[] _folders = new Folder[FolderNames.Length];
        private readonly CategoryList _categories = new CategoryList();

        internal Session()
        {
            for (int i = 0; i < _folders.Length; i++)
            {
                _folders[i] = new Folder(FolderNames[i]);
            }
            Inspectors = new InspectorList();
        }

        internal InspectorList Inspectors { get; }

        public Categories Categories => _categories;

        /// <summary>
        /// Always false in this stub; Outlook's Offline is true while the session works offline
        /// against a cached Exchange store.
        /// </summary>
        public bool Offline => false;

        /// <summary>Throws for an id no stored item has, as the host does.</summary>
        public object GetItemFromID(string EntryIDItem, [Optional] object EntryIDStore)
        {
            StoredItem item;
            if (EntryIDItem == null || !_byEntryId.TryGetValue(EntryIDItem, out item))
            {
                // EntryIDStore is ignored, since the stub holds a single store; Outlook uses it to
                // open the item from that particular store.
                throw new COMException("No item has the entry id '" + EntryIDItem + "'.");
            }
            return item;
        }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            return FolderOf(FolderType);
        }

        internal object CreateItem(OlItemType itemType)
        {
            switch (itemType)
            {
                case OlItemType.olAppointmentItem:
                    return new Appointment(this, FolderOf(OlDefaultFolders.olFolderCalendar));
                case OlItemType.olMailItem:
                    return new Mail(this, FolderOf(OlDefaultFolders.olFolderDrafts));
                case OlItemType.olContactItem:
                    return new Contact(this, FolderOf(OlDefaultFolders.olFolderContacts));
                case OlItemType.olTaskItem:
                    return new Task(this, FolderOf(OlDefaultFolders.olFolderTasks));
                // Any other item type, such as olPostItem, olJournalItem or
                // olDistributionListItem, becomes a note in Notes here, whereas Outlook creates an
                // item of the requested type.
                default:
                    return new Note(this, FolderOf(OlDefaultFolders.olFolderNotes));
            }
        }

        /// <summary>
        /// A first save gives the item its EntryID and adds it to its folder (ItemAdd); a later
        /// one fires the folder's ItemChange.
        /// </summary>
        internal void Save(StoredItem item)
        {
            if (item.EntryID.Length == 0)
            {
                item.EntryID = Guid.NewGuid().ToString("N").ToUpperInvariant();
                _byEntryId.Add(item.EntryID, item);
                item.Folder.Contents.Add(item);
            }
            else
            {
                item.Folder.Contents.Change(item);
            }
        }

        /// <summary>
        /// Moves a stored item to Deleted Items (ItemRemove on its folder, ItemAdd there);
        /// deleting it from Deleted Items removes it for good. An unsaved item is just dropped.
        /// </summary>
        internal void Delete(StoredItem item)
        {
            if (item.EntryID.Length == 0)
            {
                return;
            }
            Folder deleted = FolderOf(OlDefaultFolders.olFolderDeletedItems);
            Folder from = item.Folder;
            from.Contents.Remove(item);
            if (from == deleted)
            {
                _byEntryId.Remove(item.EntryID);
            }
            else
            {
                item.Folder = deleted;
                deleted.Contents.Add(item);
            }
        }

        private Folder FolderOf(OlDefaultFolders folderType)
        {
            return _folders[(int)folderType];
        }
    }

    internal sealed class Folder : MAPIFolder
    {
        internal readonly FolderItems Contents = new FolderItems();

        internal Folder(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public Items Items => Contents;
    }

    internal sealed class FolderItems : Items
    {
        private readonly List<StoredItem> _list = new List<StoredItem>();

        public int Count => _list.Count;

        public event ItemsEvents_ItemAddEventHandler ItemAdd;

        public event ItemsEvents_ItemChangeEventHandler ItemChange;

        public event ItemsEvents_ItemRemoveEventHandler ItemRemove;

        internal void Add(StoredItem item)
        {
            _list.Add(item);
            ItemAdd?.Invoke(item);
        }

        internal void Change(StoredItem item)
        {
            ItemChange?.Invoke(item);
        }

        internal void Remove(StoredItem item)
        {
            _list.Remove(item);
            ItemRemove?.Invoke();
        }
    }

    internal sealed class CategoryList : Categories
    {
        private readonly List<CategoryEntry> _list = new List<CategoryEntry>();

        public int Count => _list.Count;

        public Category this[object Index] => Find(Index);

        public Category Add(string Name, [Optional] object Color, [Optional] object ShortcutKey)
        {
            if (_list.Exists(c => c.Name == Name))
            {
                throw new COMException("The category '" + Name + "' already exists.");
            }
            var category = new CategoryEntry(Name);
            _list.Add(category);
            return category;
        }

        public void Remove(object Index)
        {
            _list.Remove(Find(Index));
        }

        private CategoryEntry Find(object index)
        {
            CategoryEntry found;
            if (index is int)
            {
                int position = (int)index;
                found = (position >= 1 && position <= _list.Count) ? _list[position - 1] : null;
            }
            else
            {
                found = _list.Find(c => Equals(c.Name, index) || Equals(c.CategoryID, index));
            }
            if (found == null)
            {
                throw new COMException("No category '" + index + "'.");
            }
            return found;
        }
    }

    internal sealed class CategoryEntry : Category
    {
        internal CategoryEntry(string name)
        {
            Name = name;
            CategoryID = "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
        }

        public string Name { get; }

        public string CategoryID { get; }
    }

    internal sealed class ExplorerWindow : Explorer
    {
        private readonly List<object> _selected = new List<object>();
        private readonly CommandBarSet _commandBars = new CommandBarSet();

        internal ExplorerWindow(Session session)
        {
            _commandBars.AddBuiltIn("Standard", 1106,
                () => ((StoredItem)session.CreateItem(OlItemType.olMailItem)).Display(Type.Missing));
        }

        public Selection Selection => new SelectionList(_selected.ToArray());

        public CommandBars CommandBars => _commandBars;

        public event ExplorerEvents_10_SelectionChangeEventHandler SelectionChange;

        public void AddToSelection(object Item)
        {
            _selected.Add(Item);
            SelectionChange?.Invoke();
        }

        public void ClearSelection()
        {
            _selected.Clear();
            SelectionChange?.Invoke();
        }
    }

    internal sealed class SelectionList : Selection
    {
        private readonly object[] _items;

        internal SelectionList(object[] items)
        {
            _items = items;
        }

        public int Count => _items.Length;

        public object this[object Index] => _items[Convert.ToInt32(Index) - 1];
    }

    internal sealed class InspectorList : Inspectors
    {
        public event InspectorsEvents_NewInspectorEventHandler NewInspector;

        internal void Open(Inspector inspector)
        {
            NewInspector?.Invoke(inspector);
        }
    }

    internal sealed class ItemInspector : Inspector
    {
        private readonly StoredItem _item;

        internal ItemInspector(StoredItem item)
        {
            _item = item;
        }

        public object CurrentItem => _item;

        /// <summary>olSave saves the item; the other modes leave it as it was saved.</summary>
        public void Close(OlInspectorClose SaveMode)
        {
            // olPromptForSave shows no prompt here and saves nothing, whereas Outlook asks the
            // user whether to save the changes.
            if (SaveMode == OlInspectorClose.olSave)
            {
                _item.Save();
            }
        }
    }

    internal abstract class StoredItem
    {
        private readonly Session _session;
        private string _categories = "";

        protected StoredItem(Session session, Folder folder, OlObjectClass itemClass)
        {
            _session = session;
            Folder = folder;
            Class = itemClass;
        }

        public event ItemEvents_10_OpenEventHandler Open;

        public OlObjectClass Class { get; }

        /// <summary>Empty until the first Save.</summary>
        public string EntryID { get; internal set; } = "";

        public string Subject { get; set; } = "";

        public string Body { get; set; } = "";

        /// <summary>Comma-separated names; setting null clears them.</summary>
        public string Categories
        {
            get { return _categories; }
            set { _categories = value ?? ""; }
        }

        internal Folder Folder { get; set; }

        public void Save()
        {
            _session.Save(this);
        }

        public void Delete()
        {
            _session.Delete(this);
        }

        /// <summary>Opens an inspector on the item: NewInspector fires, then Open.</summary>
        public void Display([Optional] object Modal)
        {
            // Modal is ignored and no window appears in this stub; in Outlook, Display(true) opens
            // the inspector as a modal window that blocks until it is closed.
            _session.Inspectors.Open(new ItemInspector(this));
            bool cancel = false;
            Open?.Invoke(ref cancel);
        }
    }

    internal sealed class Appointment : StoredItem, AppointmentItem
    {
        private readonly RecipientList _recipients = new RecipientList();

        internal Appointment(Session session, Folder folder)
            : base(session, folder, OlObjectClass.olAppointment)
        {
        }

        public DateTime Start { get; set; } = DateTime.Now;

        public DateTime End { get; set; } = DateTime.Now;

        public string Location { get; set; } = "";

        /// <summary>
        /// Always false here, since the stub keeps no recurrence pattern; Outlook reports true once
        /// an appointment has a recurrence set through GetRecurrencePattern.
        /// </summary>
        public bool IsRecurring => false;

        public bool ReminderSet { get; set; }

        public Recipients Recipients => _recipients;
    }

    internal sealed class Mail : StoredItem, MailItem
    {
        internal Mail(Session session, Folder folder)
            : base(session, folder, OlObjectClass.olMail)
        {
        }

        /// <summary>
        /// Always empty in this stub; Outlook gives the display name of the sender of a received
        /// message.
        /// </summary>
        public string SenderName => "";

        public DateTime ReceivedTime { get; } = DateTime.Now;
    }

    internal sealed class Task : StoredItem, TaskItem
    {
        internal Task(Session session, Folder folder)
            : base(session, folder, OlObjectClass.olTask)
        {
        }

        public DateTime DueDate { get; set; } = DateTime.Today;
    }

    internal sealed class Note : StoredItem, NoteItem
    {
        internal Note(Session session, Folder folder)
            : base(session, folder, OlObjectClass.olNote)
        {
        }
    }

    internal sealed class Contact : StoredItem, ContactItem
    {
        internal Contact(Session session, Folder folder)
            : base(session, folder, OlObjectClass.olContact)
        {
        }

        /// <summary>The stand-in keeps a contact's name in its Subject.</summary>
        public string FullNameAndCompany => Subject;

        public string BusinessAddress { get; set; } = "";

        public string BusinessTelephoneNumber { get; set; } = "";
    }

    internal sealed class RecipientList : Recipients
    {
        private readonly List<Recipient> _list = new List<Recipient>();

        public int Count => _list.Count;

        public Recipient Add(string Name)
        {
            var recipient = new RecipientEntry(Name);
            _list.Add(recipient);
            return recipient;
        }

        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }

    internal sealed class RecipientEntry : Recipient
    {
        internal RecipientEntry(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
