/*
 * Backs the time entry UI for an Outlook appointment: it holds the entry fields, the selected
 * company database, customer:job and service item, and the error-view flags the UI binds to.
 * Choosing a database through SelectedDBItem calls the sync service over TimeEntrySyncClient,
 * which returns company data as XML. BuildJobAndItemList deserializes it, refills the observable
 * lists, selects their first entries and recomputes the error flags. A deserialization failure
 * surfaces as an XmlException, which makes UpdateJobAndItemList fetch again with a forced reload.
 * StatusDetails is rederived from the error flags after each database change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Collections.ObjectModel;
using OAuthHelper;
using Intuit.Sb.Cdm;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

using TimeAndBillingOutlookAddIn.Common.Utils;

namespace Intuit.TimeAndBilling
{
    public class TimeEntryViewModel : INotifyPropertyChanged
    {
        public const string NO_PERMISSION_COMPANY = "[Read-only] Do not have permission to this company";
        /// <summary>
        /// Written into StatusDetails by the SelectedDBItem setter when the matching error view is
        /// visible.
        /// </summary>
        public const string NO_DB_AVAILABLE = "No company can be loaded";
        public const string CANNOT_LOAD_COMPANY_DATA = "Cannot load data from the selected company";

        /// <summary>
        /// Left null by the constructor and never assigned in this class; Billable dereferences it,
        /// so the owner must set it first. The settings dialog edits this same instance.
        /// </summary>
        public TimeAndBillingOutlookAddIn.Common.Utils.SystemUtils.TimeActivitySettings TASettings;

        string _companyName;
        string _companyID;
        string _dbID;

        string _Notes;
        string _Date;
        string _StartTime;
        string _FinishTime;
        decimal _Duration;
        Microsoft.Office.Interop.Outlook.AppointmentItem _olItem;
        string _orginalOLItemBody;
        string _orignalOLItemLocation;
        string _originalOLItemSubject;

        AppInstance_DTO _selectedDbItem;
        CustomerJob_DTO _selectedCustomerJobItem;
        Item_DTO _selectedServiceItem;

        /// <summary>
        /// Starting with an empty delegate keeps PropertyChanged non-null, so NotifyPropertyChanged
        /// can raise it with no subscribers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// Base address combined with the database id in IppAppUrl.
        /// </summary>
        string _Workplace_Url = "https://workplace.example/";
        /// <summary>
        /// Passed to TimeEntrySyncClient as the endpoint configuration name, so the binding and
        /// address come from the application's configuration under this name.
        /// </summary>
        string _IPCMode = "namedpipe";

        bool _newTimeActivity;
        
        string _statusDetails;

        /// <summary>
        /// Both flags start collapsed; the constructor, BuildJobAndItemList and the load methods
        /// set them, and the SelectedDBItem setter turns them into StatusDetails text.
        /// </summary>
        Visibility _errorMsgViewVisible = Visibility.Collapsed;
        Visibility _errorDBListViewVisible = Visibility.Collapsed;

        /// <summary>
        /// Observable so bound lists follow the Clear and Add calls in BuildJobAndItemList;
        /// replacing the collection through JobList or ItemList notifies instead.
        /// </summary>
        ObservableCollection<CustomerJob_DTO> _jobList = new ObservableCollection<CustomerJob_DTO>();
        ObservableCollection<Item_DTO> _itemList = new ObservableCollection<Item_DTO>();

        List<AppInstance_DTO> _DbList = new List<AppInstance_DTO>();

        Microsoft.Office.Interop.Outlook.Application _OutlookApp;


        TimeActivityPayload _taPayload;

        public static String _TIMEACTIVITY = "Time Activity";

        public static String _TIMEACTIVITY_PENDING_OBSOLETE = "Time Activity Pending";
        public static String _TIMEACTIVITY_WAITING = "Time Activity Waiting";
        public static String _TIMEACTIVITY_SENT = "Time Activity Sent";
        public static String _TIMEACTIVITY_SUBMITTED = "Time Activity Submitted";

        /// <summary>
        /// StatusToColorConverter matches these member names as text and XmlSerializer writes enums
        /// by name, so renaming a member changes both the colour and the serialized payload.
        /// </summary>
        [Serializable]
        public enum TimeActivityStatus
        {
            New = 0,
            Waiting,
            Sent,
            Pending,
            Submitted,
            Approved
        }


        /// <summary>
        /// Serialized by XmlSerializer under this root element name and namespace; its public
        /// fields become child elements, and the parameterless constructor is required for
        /// deserialization.
        /// </summary>
        [Serializable()]
        [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.intuit.com/sb/cdm/v2", ElementName = "TimeActivityPayload_DO_NOT_MODIFY_THIS_SECTION", IsNullable = false)]
        public class TimeActivityPayload
        {
            public TimeActivityStatus Status;
            public String CompanyID;
            public String DbID;
            public String CompanyName;
            public String OriginalOLItemSubject;
            public String OriginalOLItemLocation;
            public String OrginalOLItemBody;
            public TimeActivity TAInfo;
            public String fullNotes;

            public TimeActivityPayload()
            {
            }
        }

        /// <summary>
        /// Copies the given lists into the observable collections and selects their first entries;
        /// a null or empty list leaves that collection empty and its selection null. SelectedDBItem
        /// is not set here, so no sync service call happens until it is.
        /// </summary>
        public TimeEntryViewModel(Microsoft.Office.Interop.Outlook.Application outlookApp,
                                    String companyName, 
                                    String companyID, 
                                    String dbId,
                                    List<CustomerJob_DTO> jobList, 
                                    List<Item_DTO> itemList,
                                    List<AppInstance_DTO> dbList)
        {
            _Notes = "";
            _OutlookApp = outlookApp;
            _companyName = companyName;
            _companyID = companyID;
            // dbList is kept by reference, unlike the job and item lists, whose entries are
            // copied.
            _DbList = dbList;
            _dbID = dbId;

            TASettings = null;

            if (jobList != null && jobList.Count > 0)
            {
                foreach (CustomerJob_DTO job in jobList)
                {
                    this._jobList.Add(job);
                }
                this.SelectedCustomerJobItem = this._jobList.First();
            }
         

            if (itemList != null && itemList.Count > 0)
            {
                foreach (Item_DTO item in itemList)
                {
                    this._itemList.Add(item);
                }
                SelectedServiceItem = this._itemList.First();
            }

            // Same rule as at the end of BuildJobAndItemList: with databases present, the data
            // error shows unless both lists have entries; with none, only the database-list error
            // shows. Example: two databases and jobs but no items gives ErrorMsgViewVisible =
            // Visible.
            if (_DbList != null && _DbList.Count > 0)
            {
                ErrorDbListViewVisible = Visibility.Collapsed;

                if (_itemList.Count > 0 && _jobList.Count > 0)
                {
                    ErrorMsgViewVisible = Visibility.Collapsed;
                }
                else
                {
                    ErrorMsgViewVisible = Visibility.Visible;
                }
            }
            else
            {
                ErrorDbListViewVisible = Visibility.Visible;
                ErrorMsgViewVisible = Visibility.Collapsed;
            }

            StatusDetails = "";

        }

        /// <summary>
        /// This function will set the selected db item to the one with the 
        /// specified db id. Return true if it is found.
        /// </summary>
        /// <param name="dbid"></param>
        /// <returns></returns>
        public bool SetSelectedDBItemByDBId(String dbid)
        {
            if (_DbList == null)
            {
                return false;
            }

            foreach (AppInstance_DTO db in _DbList)
            {
                // Ids compare case-insensitively and the first match wins; assigning it through
                // SelectedDBItem may call the sync service, but choosing the already selected item
                // does nothing because the setter ignores an unchanged reference.
                if (String.Compare(db.DbId, dbid, true) == 0)
                {
                    this.SelectedDBItem = db;
                    return true;
                }
            }

            return false;
        }

        public String CompanyName
        {
            get { return _companyName; }
            set
            {
                _companyName = value;
                NotifyPropertyChanged("CompanyName");
            }
        }

        public String CompanyID
        {
            get { return _companyID; }
            set
            {
                _companyID = value;
                NotifyPropertyChanged("CompanyID");
            }
        }

        public String DBId
        {
            get { return _dbID; }
            set
            {
                _dbID = value;
                NotifyPropertyChanged("DBId");
            }
        }

        public String Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                _Notes = value; 
                NotifyPropertyChanged("Notes");
            }
        }

        public String Date
        {
            get { return _Date; }
            set
            {
                _Date = value;
                NotifyPropertyChanged("Date");
            }
        }

        public String StartTime
        {
            get { return _StartTime; }
            set
            {
                _StartTime = value;
                NotifyPropertyChanged("StartTime");
            }
        }

        public String FinishTime
        {
            get { return _FinishTime; }
            set
            {
                _FinishTime = value;
                NotifyPropertyChanged("FinishTime");
            }
        }

        public decimal Duration
        {
            get
            {
                return _Duration;
            }
            set
            {
                _Duration = value;
                NotifyPropertyChanged("Duration");
            }
        }

        public Microsoft.Office.Interop.Outlook.AppointmentItem OLItem
        {
            get
            {
                return _olItem;
            }
            set
            {
                _olItem = value;
            }
        }

        /// <summary>
        /// Stored in TASettings rather than a field, so the value follows the shared settings
        /// object and requires it to be non-null.
        /// </summary>
        public bool Billable
        {
            get
            {
                return TASettings.Billable;
            }
            set
            {
                TASettings.Billable = value;
                NotifyPropertyChanged("Billable");
            }
        }

        public string OrginalOLItemBody
        {
            get { return _orginalOLItemBody; }
            set { _orginalOLItemBody = value; }
        }

        public string OrignalOLItemLocation
        {
            get { return _orignalOLItemLocation; }
            set { _orignalOLItemLocation = value; }
        }

        public string OriginalOLItemSubject
        {
            get{ return _originalOLItemSubject; }
            set{_originalOLItemSubject = value;}
        }

        /// <summary>
        /// Get the IPP app URL of the selected db item
        /// This the app workplace url + dbid
        /// </summary>
        public String IppAppUrl
        {
            // Rebuilt on each read, and SelectedDBItem raises its change notification. Example: a
            // DbId of abc123 gives _Workplace_Url + "db/abc123". The empty setter lets two-way
            // bindings write without effect.
            get 
            {
                if (SelectedDBItem == null)
                    return "";
                else
                    return _Workplace_Url + "db/" + SelectedDBItem.DbId;
            }
            set { }
        }

        public ObservableCollection<CustomerJob_DTO> JobList
        {
            get
            {
                return _jobList;
            }
            set
            {
                _jobList = value;
                NotifyPropertyChanged("JobList");
            }
        }

        public ObservableCollection<Item_DTO> ItemList
        {
            get
            {
                return _itemList;
            }
            set
            {
                _itemList = value;
                NotifyPropertyChanged("ItemList");
            }
        }

        public List<AppInstance_DTO> DbList
        {
            get
            {
                return _DbList;
            }
            set
            {
                _DbList = value;
                NotifyPropertyChanged("DbList");
            }
        }
    

        public Microsoft.Office.Interop.Outlook.Application OutlookApp
        {
            get { return _OutlookApp; }
            set
            {
                _OutlookApp = value;
            }
        }

        public TimeActivityPayload TAPayload
        {
            get { return _taPayload; }
            set { _taPayload = value; }
        }

        // Raise the PropertyChanged event 
        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool NewTimeActivity
        {
            get { return _newTimeActivity; }
            set
            {
                _newTimeActivity = value;
                NotifyPropertyChanged("NewTimeActivity");
            }
        }

        /// <summary>
        /// Empty for no payload or a New payload, which StatusToColorConverter shows as
        /// transparent; otherwise the enum name, such as Sent. Nothing in this class raises a
        /// change notification for Status, and the setter discards values.
        /// </summary>
        public String Status
        {
            get
            {
                if (TAPayload == null)
                    return "";
                else if (TAPayload.Status == TimeActivityStatus.New)
                    return "";
                else
                    return TAPayload.Status.ToString();
            }
            set
            {
            }
        }

        public String StatusDetails
        {
            get
            {
                return _statusDetails;
            }
            set
            {
                _statusDetails = value;
                NotifyPropertyChanged("StatusDetails");
            }
        }

        /// <summary>
        /// Only a different reference triggers work: it notifies the selection and IppAppUrl, loads
        /// that database's jobs and items through UpdateJobAndItemList, then derives StatusDetails
        /// from the error flags that load left.
        /// </summary>
        public AppInstance_DTO SelectedDBItem
        {
            get
            {
                return _selectedDbItem;
            }
            set
            {
                if (_selectedDbItem != value)
                {
                    _selectedDbItem = value;
                    NotifyPropertyChanged("SelectedDBItem");
                    NotifyPropertyChanged("IppAppUrl");

                    UpdateJobAndItemList();

                    // Cleared first, then the data error is checked last, so its message wins when
                    // both error views are visible.
                    StatusDetails = "";
                    if (ErrorDbListViewVisible == Visibility.Visible)
                    {
                        StatusDetails = NO_DB_AVAILABLE;
                    }
                    if (ErrorMsgViewVisible == Visibility.Visible)
                    {
                        StatusDetails = CANNOT_LOAD_COMPANY_DATA;
                    }
                }
            }
        }

        public CustomerJob_DTO SelectedCustomerJobItem
        {
            get { return _selectedCustomerJobItem; }
            set
            {
                _selectedCustomerJobItem = value;
                NotifyPropertyChanged("SelectedCustomerJobItem");
            }
        }

        public Item_DTO SelectedServiceItem
        {
            get
            {
                return _selectedServiceItem;
            }
            set
            {
                _selectedServiceItem = value;
                NotifyPropertyChanged("SelectedServiceItem");
            }
        }

        /// <summary>
        /// This function will retrieve the Customer:Jobs and 
        /// Items list base the db id. 
        /// </summary>
        private void UpdateJobAndItemList()
        {
            // Runs synchronously on the caller's thread under a wait cursor. The service is asked
            // which database it holds; only when that differs, compared case-insensitively, does
            // it switch and fetch cached data (forceToReload false), so reselecting the database
            // the service already has keeps the current lists.
            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;

            TimeEntrySyncClient sc = null;
            try
            {
                sc = new TimeEntrySyncClient(_IPCMode);
                String selectedDbId = sc.GetDBID();
                // _selectedDbItem must be set; a null here fails inside the try and shows the data
                // error.
                if (0 != String.Compare(selectedDbId, _selectedDbItem.DbId, true))
                {
                    sc.SetDBID(_selectedDbItem.DbId);
                    String response = sc.GetCompanyData(false);
                    // BuildJobAndItemList will check the error: no job or item
                    BuildJobAndItemList(response);
                }
                // On an exception the client is aborted below instead.
                sc.Close();
                selectedDbId = null;
                sc = null;
                GC.Collect();
            }
            catch (System.Xml.XmlException)
            {
                // Raised by BuildJobAndItemList when the cached data cannot be deserialized; the
                // channel is aborted rather than closed, then the data is fetched again with
                // forceToReload true. A second failure is caught inside
                // LoadCompanyDataAndBuildLists and only shows the data error.
                sc.Abort();
                // We need to re-sync the company data
                LoadCompanyDataAndBuildLists(true);
            }
            catch (System.Exception)
            {
                if (sc != null)
                {
                    sc.Abort();
                }
                // Other failures, such as a service call throwing, show the data error.
                ErrorMsgViewVisible = Visibility.Visible;
            }
            // Restored after the try and both catches, so a handled failure does not leave the
            // wait cursor on.
            System.Windows.Input.Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// Like UpdateJobAndItemList but always asks the service to reload, and keeps the old lists
        /// when the response is null or empty. On an error the data error is shown.
        /// </summary>
        public void ForceToReloadCompanyData()
        {
            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;

            TimeEntrySyncClient sc = null;
            try
            {
                sc = new TimeEntrySyncClient(_IPCMode);
                String selectedDbId = sc.GetDBID();
                // Switches the service database only when it differs, but the fetch below runs
                // either way.
                if (0 != String.Compare(selectedDbId, _selectedDbItem.DbId, true))
                {
                    sc.SetDBID(_selectedDbItem.DbId);
                }
                String response = sc.GetCompanyData(true);
                if (!String.IsNullOrEmpty(response))
                {
                    // A deserialization failure here reaches the general catch, so unlike
                    // UpdateJobAndItemList it is not retried; since BuildJobAndItemList clears the
                    // lists first, they end up empty.
                    BuildJobAndItemList(response);
                }
                sc.Close();
                selectedDbId = null;
                sc = null;
                GC.Collect();
            }
            catch (System.Exception)
            {
                if (sc != null)
                {
                    sc.Abort();
                }
                ErrorMsgViewVisible = Visibility.Visible;
            }
            System.Windows.Input.Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// This function will retrieve the Customer:Jobs and 
        /// Items list base the db id. 
        /// </summary>
        private void LoadCompanyDataAndBuildLists(bool forceToReload)
        {
            // Fetches for whatever database the service currently holds, with no id check, so
            // callers set the database first as UpdateJobAndItemList does. It catches every
            // exception itself, so a failed retry ends with the data error view instead of another
            // attempt, and it leaves the cursor to the caller.
            TimeEntrySyncClient sc = null;
            try
            {
                sc = new TimeEntrySyncClient(_IPCMode);
                String response = sc.GetCompanyData(forceToReload);
                // BuildJobAndItemList will check the error: no job or item
                BuildJobAndItemList(response);
                sc.Close();
                sc = null;
                GC.Collect();

            }
            catch (System.Exception)
            {
                if (sc != null)
                {
                    sc.Abort();
                }
                ErrorMsgViewVisible = Visibility.Visible;
            }
        }

        /// <summary>
        /// Set to Visible when jobs or items could not be loaded; the SelectedDBItem setter turns
        /// it into CANNOT_LOAD_COMPANY_DATA.
        /// </summary>
        public Visibility ErrorMsgViewVisible
        {
            get
            {
                return _errorMsgViewVisible;
            }
            set
            {
                _errorMsgViewVisible = value;
                NotifyPropertyChanged("ErrorMsgViewVisible");
            }
        }

        /// <summary>
        /// Visible when there are no databases at all, in which case the data error is collapsed.
        /// </summary>
        public Visibility ErrorDbListViewVisible
        {
            get
            {
                return _errorDBListViewVisible;
            }
            set
            {
                _errorDBListViewVisible = value;
                NotifyPropertyChanged("ErrorDbListViewVisible");
            }
        }

        /// <summary>
        /// This function will deserialize the content of the response 
        /// of the  GetCompanyData WCF call into the well formatted customer:jobs
        /// and items lists.  
        /// The lists (customerJobList and itemList) are replaced by the deserialized ones.
        /// </summary>
        /// <param name="response"></param>
        public static void DeserializeCompanyDataIntoLists(String response, ref List<CustomerJob_DTO> customerJobList, ref List<Item_DTO> itemList, Boolean sort)
        {
             // Any exception from SerializeUtil.FromXml or from a missing CustomerJobs or Items
             // section propagates to the caller. Sorting compares QualifiedName with
             // string.CompareTo, which is culture-aware and character by character, so "Job 10"
             // sorts before "Job 2".
             CompanyFlatData_DTO companyFlatAllData = (CompanyFlatData_DTO)SerializeUtil.FromXml(response, typeof(CompanyFlatData_DTO));
             customerJobList = companyFlatAllData.CustomerJobs.CustomerJobs;
             itemList = companyFlatAllData.Items.Items;

             if (sort)
             {
                 if (customerJobList.Count > 0)
                 {
                     customerJobList.Sort(delegate(CustomerJob_DTO cust1, CustomerJob_DTO cust2)
                     {
                         return cust1.QualifiedName.CompareTo(cust2.QualifiedName);
                     });
                 }

                 if (itemList.Count > 0)
                 {
                     itemList.Sort(delegate(Item_DTO item1, Item_DTO item2)
                     {
                         return item1.QualifiedName.CompareTo(item2.QualifiedName);
                     });
                 }
             }
        }


        /// <summary>
        /// Both lists are cleared before the response is checked, so a null response or a failed
        /// parse leaves them empty. A null response shows the data error and keeps the previous
        /// selections; otherwise the first job and item are selected, or null when a list is empty.
        /// </summary>
        private void BuildJobAndItemList(String response)
        {
            _jobList.Clear();
            _itemList.Clear();

            if (response == null)
            {
                ErrorMsgViewVisible = Visibility.Visible;
                return;
            }

            // Any failure inside, including from handlers of the setters' change notifications, is
            // rethrown as XmlException, which UpdateJobAndItemList treats as a signal to force a
            // reload; only the original message is kept, not the exception itself.
            try
            {
                List<CustomerJob_DTO> customerJobList = new List<CustomerJob_DTO>();
                List<Item_DTO> itemList = new List<Item_DTO>();

                // Sort is requested so both lists appear ordered by QualifiedName.
                DeserializeCompanyDataIntoLists(response, ref customerJobList, ref itemList, true);

                if (customerJobList.Count > 0)
                {
                    foreach (CustomerJob_DTO job in customerJobList)
                    {
                        _jobList.Add(job);
                    }

                    SelectedCustomerJobItem = this._jobList.First();
                }
                else
                {
                    SelectedCustomerJobItem = null;
                }

                if (itemList.Count > 0)
                {
                    foreach (Item_DTO item in itemList)
                    {
                        _itemList.Add(item);
                    }
                    SelectedServiceItem = this._itemList.First();
                }
                else
                {
                    SelectedServiceItem = null;
                }

                // Repeats the constructor's rule, now on the freshly built lists.
                if (_DbList != null && _DbList.Count > 0)
                {
                    ErrorDbListViewVisible = Visibility.Collapsed;

                    if (_itemList.Count > 0 && _jobList.Count > 0)
                    {
                        ErrorMsgViewVisible = Visibility.Collapsed;
                    }
                    else
                    {
                        ErrorMsgViewVisible = Visibility.Visible;
                    }
                }
                else
                {
                    ErrorDbListViewVisible = Visibility.Visible;
                    ErrorMsgViewVisible = Visibility.Collapsed;
                }
            }
            catch (System.Exception e)
            {
                throw new System.Xml.XmlException("Deserialization error: " + e.Message);
            }
        }

    }// end TimeEntryViewModel 
}
