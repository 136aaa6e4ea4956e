/*
 * Runs a WPF window for entering one time activity and saving it to the back end and to an Outlook
 * appointment. On Loaded it either restores a saved payload (selecting the customer/job and item,
 * or falling back to read-only labels) or prepares a new entry. Start time, finish time and
 * duration are kept consistent: editing either time recomputes the duration, and editing the
 * duration recomputes the finish time. A per-second dispatcher timer can advance both. Save
 * validates the form, builds a TimeActivity from the controls, and sends it over an IPC client
 * when online. It then writes the serialized payload into an appointment body whose categories
 * mark it sent or waiting, and updates the sync list.
 */
namespace Intuit.TimeAndBilling {
    #region

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Markup;
    //Intuit.Platform.Client.Core.IDS.dll
    using Intuit.Platform.Client;
    using Intuit.Sb.Cdm;

    using Microsoft.Office.Interop.Outlook;
    using System.Windows.Threading;

    //OAuthHelper.dll
    using OAuthHelper;
    using System.Windows.Navigation;
    using System.Windows.Media;
    using System.Xml.Serialization;
    using TimeAndBillingOutlookAddIn.Common.Utils;
    using Exception = System.Exception;


    #endregion

    /// <summary>
    /// Interaction logic for TimeEntryWindow.xaml
    /// </summary>
    public partial class TimeEntryWindow : Window, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// This is the view model used to bind with the window
        /// </summary>
        private TimeEntryViewModel _timeEntryViewModel;
        /// <summary>
        /// Save resets this to Waiting on every call and sets it to Sent only when the returned id
        /// is in the QBO domain. CreateBodyTextWithPayload copies it into the payload, and it
        /// decides the appointment's categories.
        /// </summary>
        public TimeEntryViewModel.TimeActivityStatus Status = TimeEntryViewModel.TimeActivityStatus.Waiting;
        /// <summary>
        /// Passed to every TimeEntrySyncClient this window creates, both in Save and in OnLogOff.
        /// </summary>
        private string _IPCMode = "namedpipe";
        /// <summary>
        /// Null means no timer is running, and StartTimer uses that to decide between starting and
        /// stopping. StopTimer sets it back to null.
        /// </summary>
        private DispatcherTimer _perSecondTimer;
        /// <summary>
        /// Captured together with _timerInitialDuration when the timer starts. Each tick adds the
        /// elapsed time to that initial duration, so hours entered before starting are kept.
        /// </summary>
        private DateTime _timerStartTime = DateTime.Now;
        private decimal _timerInitialDuration = 0;
        /// <summary>
        /// Compared both with ToShortTimeString output and with the raw StartTime/FinishTime text.
        /// A match therefore depends on the current culture's short time format producing exactly
        /// this string.
        /// </summary>
        private string _midNight = "12:00 AM";
        /// <summary>
        /// Set by ValidateTAforSave just before it focuses a failing field. The next failing
        /// LostFocus that checks the flag skips its message box and clears the flag, because the
        /// save path has already shown the message.
        /// </summary>
        private bool _ValidatingForm = false;

        public TimeEntryWindow(TimeEntryViewModel viewModel)
        {
            // Must run before the handlers below are attached, because it creates the named
            // controls they refer to.
            InitializeComponent();

            _timeEntryViewModel = viewModel;
            this.DataContext = _timeEntryViewModel;

            //Track the events when some field value has been changed internally   
            Loaded += TimeEntryWindow_Loaded;
            // Each field is validated as it loses focus. TimeEntryWindow_Unloaded detaches these
            // same handlers.
            custDropDown.LostFocus += custDropDown_LostFocus;
            serviceItemDropDown.LostFocus += serviceItemDropDown_LostFocus;
            startTimeCtrl.LostFocus += startTimeCtrl_LostFocus;
            finishTimeCtrl.LostFocus += finishTimeCtrl_LostFocus;
            durationCtrl.LostFocus += durationCtrl_LostFocus;
            this.Unloaded += TimeEntryWindow_Unloaded;
        }

        /// <summary>
        /// Builds a new brush on each call, yellow at the start of the gradient and white from
        /// three quarters along it. Callers pair it with a red border to flag an invalid field, and
        /// restore a white background once the field is valid.
        /// </summary>
        private Brush ErrorBackgroundBrush()
        {
            LinearGradientBrush brush = new LinearGradientBrush();
            brush.GradientStops.Add(new GradientStop(Colors.Yellow, 0));
            brush.GradientStops.Add(new GradientStop(Colors.White, 0.75));
            brush.GradientStops.Add(new GradientStop(Colors.White, 1));
            return brush;
        }

        /// <summary>
        /// Detaches every handler the constructor attached, including this one. It also stops a
        /// running timer so its Tick no longer writes to the view model.
        /// </summary>
        void TimeEntryWindow_Unloaded(object sender, RoutedEventArgs e)
        {
            Loaded -= TimeEntryWindow_Loaded;
            custDropDown.LostFocus -= custDropDown_LostFocus;
            serviceItemDropDown.LostFocus -= serviceItemDropDown_LostFocus;
            startTimeCtrl.LostFocus -= startTimeCtrl_LostFocus;
            finishTimeCtrl.LostFocus -= finishTimeCtrl_LostFocus;
            durationCtrl.LostFocus -= durationCtrl_LostFocus;
            this.Unloaded -= TimeEntryWindow_Unloaded;

            if(_perSecondTimer != null)
            {
                _perSecondTimer.Stop();
            }
            GC.Collect();
        }

        /// <summary>
        /// Validates the duration text and moves the finish time to match it. Any parse failure or
        /// negative duration lands in the catch, which marks this field and disables the action
        /// buttons.
        /// </summary>
        void durationCtrl_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Parsing the raw text throws for input that is not a number, which sends control
                // to the catch. The finish time itself is computed from the bound Duration.
                decimal d = decimal.Parse(this.durationCtrl.Text);
                // Adds the duration to StartTime, for example 9:00 AM plus 1.5 becomes 10:30 AM.
                // An unparsable StartTime also throws into the catch.
                DateTime finishtime = RecalcFinishTime(this.TEViewModel.Duration);
                this.TEViewModel.FinishTime = finishtime.ToShortTimeString();
                // The finish time has already been rewritten before a negative duration is
                // rejected.
                if(TEViewModel.Duration < 0)
                {
                    throw new Exception("Invalid duration");
                }
                else
                {
                    durationCtrl.BorderBrush = null;
                    durationCtrl.Background = Brushes.White;
                    TAActionButtonsPanel.IsEnabled = true;
                }
            }
            catch(Exception)
            {
                durationCtrl.Background = ErrorBackgroundBrush();
                durationCtrl.BorderBrush = new SolidColorBrush(Colors.Red);
                TAActionButtonsPanel.IsEnabled = false;
                // A message box is shown unless this run follows a save-time validation, in which
                // case only the flag is cleared.
                if(!_ValidatingForm)
                {
                    MessageBox.Show("Duration is invalid either due to invalid format or negative number. Use ##.## format with only digits.", "Invalid data");
                }
                else
                {
                    _ValidatingForm = false;
                }
            }
        }

        /// <summary>
        /// Both times parse onto today's date. The duration is their difference in hours, rounded
        /// to two places away from zero: 9:00 to 10:10 gives 1.1666…, which becomes 1.17.
        /// </summary>
        private void ReCalcDuration()
        {
            try
            {
                DateTime startTime = DateTime.Parse(this.TEViewModel.StartTime);
                DateTime finishTime = DateTime.Parse(this.TEViewModel.FinishTime);
                // We have seen people sometimes trying enter the same start and finish value of midnight 
                // to designate 24 hours duration. In this case, it throws invalid data. 
                if (startTime.ToShortTimeString() == _midNight && finishTime.ToShortTimeString() == _midNight)
                {
                    // With identical start and finish the difference would be 0, so this case is
                    // forced to 24 instead.
                    this.TEViewModel.Duration = 24;
                }
                else
                {
                    // A finish earlier than the start yields a negative duration here, which the
                    // LostFocus callers reject.
                    TimeSpan difference = finishTime - startTime;
                    TEViewModel.Duration = Decimal.Round((decimal)difference.TotalHours, 2, MidpointRounding.AwayFromZero);
                }
            }
            catch(Exception)
            {
                // Rethrowing lets the calling LostFocus handler mark its own field as invalid.
                throw;
            }
        }

        void finishTimeCtrl_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Parsing here only checks the format, because ReCalcDuration parses the time
                // again itself.
                DateTime finishTime = DateTime.Parse(this.TEViewModel.FinishTime);
                // Changing either time recomputes the duration. If either time cannot be parsed,
                // this field is marked invalid below.
                ReCalcDuration();
                if(TEViewModel.Duration < 0)
                {
                    throw new Exception("Invalid duration");
                }
                else
                {
                    // A non-negative duration means both times parsed, so the error style is
                    // cleared on all three time fields together.
                    this.finishTimeCtrl.BorderBrush = null;
                    this.finishTimeCtrl.Background = Brushes.White;
                    this.startTimeCtrl.BorderBrush = null;
                    this.startTimeCtrl.Background = Brushes.White;
                    durationCtrl.BorderBrush = null;
                    durationCtrl.Background = Brushes.White;
                    TAActionButtonsPanel.IsEnabled = true;
                }
            }
            catch(Exception)
            {
                // Only the finish field is marked here. This message is always shown, whatever the
                // value of _ValidatingForm.
                finishTimeCtrl.Background = ErrorBackgroundBrush();
                finishTimeCtrl.BorderBrush = new SolidColorBrush(Colors.Red);
                TAActionButtonsPanel.IsEnabled = false;
                MessageBox.Show("Finish time is invalid either due to invalid format or Finish time cannot be earlier than Start time. Use HH:MM AM/PM format", "Invalid data");
            }
        }

        void startTimeCtrl_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Mirrors finishTimeCtrl_LostFocus: the text is parsed first, the duration is
                // recomputed, and a negative result is rejected.
                DateTime startTime = DateTime.Parse(this.TEViewModel.StartTime);
                ReCalcDuration();
                if(TEViewModel.Duration < 0)
                {
                    throw (new Exception("Invalid duration"));
                }
                else
                {
                    // Clears the error style on start, finish and duration, since the recomputed
                    // duration proves all three are consistent.
                    this.startTimeCtrl.BorderBrush = null;
                    this.startTimeCtrl.Background = Brushes.White;
                    this.finishTimeCtrl.BorderBrush = null;
                    this.finishTimeCtrl.Background = Brushes.White;
                    durationCtrl.BorderBrush = null;
                    durationCtrl.Background = Brushes.White;
                    TAActionButtonsPanel.IsEnabled = true;
                }
            }
            catch(Exception)
            {
                // Marks only the start field and disables the action buttons until a later edit
                // succeeds.
                startTimeCtrl.Background = ErrorBackgroundBrush();
                startTimeCtrl.BorderBrush = new SolidColorBrush(Colors.Red);
                TAActionButtonsPanel.IsEnabled = false;
                MessageBox.Show("Start time is invalid either due to invalid format or Start time cannot be later than Finish time. Use HH:MM AM/PM format.", "Invalid data");
            }
        }

        /// <summary>
        /// A null SelectedValue means the typed text matches no entry in the list. The field is
        /// marked as an error first; later branches may clear that mark.
        /// </summary>
        void serviceItemDropDown_LostFocus(object sender, RoutedEventArgs e)
        {
            if(this.serviceItemDropDown.SelectedValue == null)
            {
                serviceItemDropDown.Background = ErrorBackgroundBrush();
                serviceItemDropDown.BorderBrush = new SolidColorBrush(Colors.Red);
                // When ItemList is null, the field stays marked and no message is shown.
                if(TEViewModel.ItemList != null)
                {
                    if(TEViewModel.ItemList.Count > 0)
                    {
                        // When billable, an item is required, so the text is cleared and the field
                        // stays marked.
                        if(TEViewModel.Billable)
                        {
                            serviceItemDropDown.Text = "";
                            if(!_ValidatingForm)
                            {
                                MessageBox.Show("Service item name is invalid or required if billable is checked. Select a valid Service item name from the dropdown.", "Invalid data");
                            }
                            else
                            {
                                _ValidatingForm = false;
                            }
                        }
                        else
                        {
                            // When not billable, a blank item is allowed. Unknown text is reported
                            // and cleared, then the error style is removed.
                            if(!string.IsNullOrEmpty(serviceItemDropDown.Text))
                            {
                                MessageBox.Show("Service item name is invalid (not in the item list). Select a valid Service item name from the dropdown or leave it blank.", "Invalid data");
                                serviceItemDropDown.Text = "";
                            }
                            serviceItemDropDown.BorderBrush = null;
                            serviceItemDropDown.Background = Brushes.White;

                        }
                    }
                    else
                    {
                        // An empty list shows placeholder text instead of reporting an error.
                        serviceItemDropDown.Text = "< No Items data downloaded yet >";
                    }
                }
            }
            else
            {
                this.serviceItemDropDown.BorderBrush = null;
                this.serviceItemDropDown.Background = Brushes.White;
            }
        }

        /// <summary>
        /// Same rules as serviceItemDropDown_LostFocus, applied to the customer/job list. The
        /// customer is required only when billable, and unknown text is cleared otherwise.
        /// </summary>
        void custDropDown_LostFocus(object sender, RoutedEventArgs e)
        {
            if(this.custDropDown.SelectedValue == null)
            {
                custDropDown.Background = ErrorBackgroundBrush();
                custDropDown.BorderBrush = new SolidColorBrush(Colors.Red);
                if(TEViewModel.JobList != null)
                {
                    if(TEViewModel.JobList.Count > 0)
                    {
                        if(TEViewModel.Billable)
                        {
                            custDropDown.Text = "";
                            if(!_ValidatingForm)
                            {
                                MessageBox.Show("Customer name is invalid or required if billable is checked. Select a valid Customer name from the dropdown.", "Invalid data");
                            }
                            else
                            {
                                _ValidatingForm = false;
                            }

                        }
                        else
                        {
                            if(!string.IsNullOrEmpty(custDropDown.Text))
                            {
                                // Here the text is cleared before the message is shown.
                                custDropDown.Text = "";
                                MessageBox.Show("Customer name is invalid (not in the Customer list). Select a valid Customer name from the dropdown or leave it blank.", "Invalid data");
                            }
                            custDropDown.BorderBrush = null;
                            custDropDown.Background = Brushes.White;

                        }
                    }
                    else
                    {
                        // An empty job list shows placeholder text, and the field keeps its error
                        // style.
                        custDropDown.Text = "< No Customer/Job data downloaded yet >";
                    }
                }
            }
            else
            {
                this.custDropDown.BorderBrush = null;
                this.custDropDown.Background = Brushes.White;
            }
        }

        /// <summary>
        /// A non-null TAPayload means an existing activity is being reopened; null means a new one.
        /// Both paths finish by filling in today's date and time if Date is missing.
        /// </summary>
        private void TimeEntryWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if(TEViewModel.TAPayload != null)
            {
                // The existing time activity is readonly because the assoicated db has no permission to 
                // for the users who trying to view it. 
                if((TEViewModel.ErrorMsgViewVisible == Visibility.Visible) || (TEViewModel.ErrorDbListViewVisible == Visibility.Visible))
                {
                    // Read-only mode: the error panels are hidden and editing and actions are
                    // disabled. Company, customer and item are shown as plain labels taken from
                    // the payload instead of dropdowns.
                    TEViewModel.ErrorMsgViewVisible = Visibility.Collapsed;
                    TEViewModel.ErrorDbListViewVisible = Visibility.Collapsed;
                    TAActionButtonsPanel.IsEnabled = false;
                    TADetailsGrid.IsEnabled = false;
                    TADataPickerReadOnlyGrid.Visibility = Visibility.Visible;
                    TEViewModel.StatusDetails = TimeEntryViewModel.NO_PERMISSION_COMPANY;
                    this.CompanyDropDownGrid.Visibility = Visibility.Collapsed;
                    this.RefreshCompanyBtn.Visibility = Visibility.Collapsed;
                    this.TACompanyLabelGrid.Visibility = Visibility.Visible;
                    this.TACompanyLabel.Text = TEViewModel.TAPayload.CompanyName;

                    this.custDropDown.Visibility = Visibility.Collapsed;
                    this.TACustomerLabel.Visibility = Visibility.Visible;
                    this.TACustomerLabel.Text = TEViewModel.TAPayload.TAInfo.CustomerName;
                    this.serviceItemDropDown.Visibility = Visibility.Collapsed;
                    this.TAServiceItemLabel.Visibility = Visibility.Visible;
                    this.TAServiceItemLabel.Text = TEViewModel.TAPayload.TAInfo.ItemName;
                }
                else
                {
                    // Selects the stored customer/job and item before the company lookup, which
                    // needs JobList, ItemList and TAInfo to be non-null.
                    SelectCustomerJobAndServiceItem();
                    if(TEViewModel.SetSelectedDBItemByDBId(TEViewModel.TAPayload.DbID))
                    {
                        // because the selected db options can be linked with other company other versions of Quickbooks or 
                        // even the same company db but a different file
                        TEViewModel.CompanyName = TEViewModel.SelectedDBItem.CompanyName;
                    }
                    else
                    {
                        // The db item not in the db list any more. The user may have delinked it, 
                        // switch to the company file which a different name with the same company,
                        // uninstalled Quickbooks for the db in question etc.
                        this.CompanyDropDownGrid.Visibility = Visibility.Collapsed;
                        // The stored company is no longer in the list, so its name is shown as a
                        // fixed label and the company cannot be changed or refreshed.
                        this.RefreshCompanyBtn.Visibility = Visibility.Collapsed;
                        this.TACompanyLabelGrid.Visibility = Visibility.Visible;
                        this.TACompanyLabel.Text = TEViewModel.TAPayload.CompanyName;
                    }

                }
                // Any status other than NonBillable is treated as billable.
                if(TEViewModel.TAPayload.TAInfo.BillableStatus != BillableStatusEnum.NonBillable)
                {
                    TEViewModel.Billable = true;
                }
                else
                {
                    TEViewModel.Billable = false;
                }
                TEViewModel.Notes = TEViewModel.TAPayload.fullNotes;
                TEViewModel.CompanyID = TEViewModel.TAPayload.CompanyID;
                // Tells the view model that this entry already exists rather than being new.
                TEViewModel.NewTimeActivity = false;

            }
            else
            {
                TEViewModel.NewTimeActivity = true;
                // Falls back to the first company in DbList when DBId matches none. If the list is
                // null or empty, the selection is left as it is.
                if(!TEViewModel.SetSelectedDBItemByDBId(TEViewModel.DBId))
                {
                    if(TEViewModel.DbList != null)
                    {
                        if(TEViewModel.DbList.Count > 0)
                        {
                            TEViewModel.SelectedDBItem = TEViewModel.DbList.First();
                        }
                    }
                }
                if(TEViewModel.ErrorDbListViewVisible == Visibility.Visible)
                {
                    TEViewModel.StatusDetails = TimeEntryViewModel.NO_DB_AVAILABLE;
                }
                // When both error panels are visible, this message wins because it is set last.
                if(TEViewModel.ErrorMsgViewVisible == Visibility.Visible)
                {
                    TEViewModel.StatusDetails = TimeEntryViewModel.CANNOT_LOAD_COMPANY_DATA;
                }
                // Hidden rather than Collapsed keeps the button's layout space. A new entry has
                // nothing to remove.
                removeTAButton.Visibility = Visibility.Hidden;
            }
            // if this time activity is not created/followed by qbo-qboe sync button, 
            // it would not have date/time. So have to add it here so that it can be 
            // saved next time
            if(TEViewModel.Date == null)
            {
                // Start and finish are set to the same moment, so a zero duration is consistent
                // with them.
                DateTime now = DateTime.Now;
                TEViewModel.StartTime = now.ToShortTimeString();
                TEViewModel.FinishTime = now.ToShortTimeString();
                TEViewModel.Date = now.ToShortDateString();
                TEViewModel.Duration = 0;
            }
        }

        /// <summary>
        /// Requires JobList, ItemList and TAPayload.TAInfo to be non-null. Find returns the first
        /// match or null, and null clears the dropdown's selection.
        /// </summary>
        private void SelectCustomerJobAndServiceItem()
        {
            // the following are a work around before the binding issue is figured out because the 
            // underlying combo box are not setting the datasource item type which needs to be .Equals not just =
            // and the related comparator are not compiled with the underline package and cannot be modified.
            CustomerJob_DTO foundJob = null;
            foundJob = TEViewModel.JobList.ToList<CustomerJob_DTO>().Find(
                    delegate(CustomerJob_DTO job)
                    {
                        // A job row matches on JobId. A customer row matches on
                        // CustomerId only when the payload has no JobId, so a job entry never
                        // selects its parent customer.
                        if(job.Type == CustomerJobTypeEnum.Job && TEViewModel.TAPayload.TAInfo.JobId != null && IdTypeCompare(job.Id, TEViewModel.TAPayload.TAInfo.JobId))
                        {
                            return true;
                        }
                        if(job.Type == CustomerJobTypeEnum.Customer && TEViewModel.TAPayload.TAInfo.JobId == null && IdTypeCompare(job.Id, TEViewModel.TAPayload.TAInfo.CustomerId))
                        {
                            return true;
                        }
                        return false;
                    });
            // Assigning the exact instance from JobList lets the combo box recognise it as one of
            // its own items.
            custDropDown.SelectedValue = foundJob;
            Item_DTO foundItem = null;
            foundItem = TEViewModel.ItemList.ToList<Item_DTO>().Find(
                    delegate(Item_DTO item)
                    {
                        // An item is selected only when both its name and its id match the stored
                        // values.
                        return (item.Name == TEViewModel.TAPayload.TAInfo.ItemName 
                                // (Bug 776) List wasn't populated with correct item when loading time activity 
                                && IdTypeCompare(item.Id, TEViewModel.TAPayload.TAInfo.ItemId));
                    });
            serviceItemDropDown.SelectedValue = foundItem;

        }

        /// <summary>
        /// The setter replaces only the backing field; DataContext keeps the model passed to the
        /// constructor.
        /// </summary>
        public TimeEntryViewModel TEViewModel
        {
            get { return _timeEntryViewModel; }
            set { _timeEntryViewModel = value; }
        }

        /// <summary>
        /// Stores the form state in TAPayload and returns it serialized as XML, which Save writes
        /// into the appointment body. Returns null if serialization fails.
        /// </summary>
        public string CreateBodyTextWithPayload(TimeActivity timeActivity)
        {

            if(TEViewModel.TAPayload == null)
            {
                // Created on the first save only, capturing the Outlook item's original location,
                // subject and body. OnRemoveTimeEntry later restores those three values.
                TEViewModel.TAPayload = new TimeEntryViewModel.TimeActivityPayload();
                TEViewModel.TAPayload.OriginalOLItemLocation = TEViewModel.OrignalOLItemLocation;
                TEViewModel.TAPayload.OriginalOLItemSubject = TEViewModel.OriginalOLItemSubject;
                TEViewModel.TAPayload.OrginalOLItemBody = TEViewModel.OrginalOLItemBody;
            }
            // These fields are overwritten on every save. SelectedDBItem must be non-null, and
            // Status must already be final, as it is when Save calls this.
            TEViewModel.TAPayload.CompanyID = TEViewModel.CompanyID;
            TEViewModel.TAPayload.DbID = TEViewModel.SelectedDBItem.DbId;
            TEViewModel.TAPayload.CompanyName = TEViewModel.SelectedDBItem.CompanyName;
            TEViewModel.TAPayload.Status = this.Status;
            TEViewModel.TAPayload.TAInfo = timeActivity;
            TEViewModel.TAPayload.fullNotes = TEViewModel.Notes;

            string payloadXml = null;
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(TimeEntryViewModel.TimeActivityPayload));
                using(TextWriter writer = new StringWriter())
                {
                    ser.Serialize(writer, TEViewModel.TAPayload);
                    payloadXml = writer.ToString();
                    writer.Close();
                }
            }
            catch(Exception)
            {
                payloadXml = null;
            }
            return payloadXml;
        }
        /// <summary>
        /// Customer and item are checked only when billable, while duration is always checked. The
        /// method stops at the first failure and focuses that field with _ValidatingForm set.
        /// </summary>
        private bool ValidateTAforSave()
        {
            bool isValid = true;
            if(TEViewModel.Billable)
            {
                // Runs the LostFocus handler with null arguments so the same checks, messages and
                // styling apply here as when the field loses focus.
                custDropDown_LostFocus(null, null);
                if(this.custDropDown.SelectedValue == null)
                {
                    _ValidatingForm = true;
                    this.custDropDown.Focus();
                    isValid = false;
                    return (isValid);
                }
                serviceItemDropDown_LostFocus(null, null);
                if(this.serviceItemDropDown.SelectedValue == null)
                {
                    _ValidatingForm = true;
                    this.serviceItemDropDown.Focus();
                    isValid = false;
                    return (isValid);
                }

            }
            // Running the duration handler also recomputes FinishTime from StartTime and Duration
            // before the negative check. Text that is not a number leaves the bound Duration as it
            // was, so the text itself is checked too.
            durationCtrl_LostFocus(null, null);
            decimal typedDuration;
            if(TEViewModel.Duration < 0 || !decimal.TryParse(this.durationCtrl.Text, out typedDuration))
            {
                _ValidatingForm = true;
                this.durationCtrl.Focus();
                isValid = false;
                return (isValid);
            }
            return (isValid);
        }

        /// <returns>True if save is successful; otherwise false</returns>
        private Boolean Save()
        {
            bool result = true;
            if(!ValidateTAforSave())
            {
                result = false;
                return result;
            }

            // Stopping first rounds the finish time down to the minute and fixes the duration, so
            // the saved values match what the form then shows.
            StopTimer();

            SystemUtils.SaveTimeActivitySettings(TEViewModel.TASettings);

            // Step 1: create the Payload dto from the UI data
            TimeActivity timeActivity = populateDtoFromUi();

            // With Outlook offline or no connection, nothing is sent and the entry is queued for a
            // later sync.
            bool bSyncLater = TEViewModel.OutlookApp.Session.Offline || (!SystemUtils.IsConnected());

            // Step 2: send to plugin for adding/updating
            TimeEntrySyncClient ipcClient = null;
            try
            {
                // Reset on each save, so only a confirmed send of this attempt can mark the entry
                // Sent.
                Status = TimeEntryViewModel.TimeActivityStatus.Waiting;
                if(bSyncLater == false)
                {
                    ipcClient = new TimeEntrySyncClient(_IPCMode);
                    ipcClient.SetDBID(TEViewModel.SelectedDBItem.DbId);
                    string syncResult = ipcClient.AddTimeEntry(serializeTimeActivity(timeActivity));
                    ipcClient.Close();
                    // The reply is XML of a TimeActivity. Its id is copied onto the local activity
                    // whenever a reply object is returned.
                    TimeActivity newTA = (TimeActivity)SerializeUtil.FromXml(syncResult, typeof(TimeActivity));
                    //
                    // record what did the qbo process say the status is 
                    if(null!= newTA)
                    {
                        timeActivity.Id = newTA.Id;
                        if((timeActivity.Id != null) && (timeActivity.Id.idDomain == idDomainEnum.QBO))
                        {
                            Status = TimeEntryViewModel.TimeActivityStatus.Sent;
                        }
                    }
                }
            }
            catch(Exception)
            {
                // A failed send aborts the client and makes Save return false. The appointment
                // below is still written and stays Waiting.
                if(ipcClient != null)
                {
                    ipcClient.Abort();
                }
                result = false;
            }

            AppointmentItem appointment = null;
            //getting exception if OL time activity is recurring. Creating new item instead because we don't want to 
            //modify the user's OL item
            if(TEViewModel.OLItem != null && !TEViewModel.OLItem.IsRecurring)  
            {
                appointment = TEViewModel.OLItem;
            }
            else
            {
                appointment = TEViewModel.OutlookApp.CreateItem(OlItemType.olAppointmentItem) as AppointmentItem;
                // Kept, so a save retried after a failed send updates this appointment instead of
                // creating another.
                TEViewModel.OLItem = appointment;
            }
            // Start and end come from the activity built from the form. A midnight-to-midnight
            // entry therefore spans into the next day.
            appointment.Start = timeActivity.StartTime;
            appointment.End = timeActivity.EndTime;

            // Store the original Outlook item location, subject and body in the dto. Once the time entry is sent successfully, this will be stored
            // in the db 
            string bodyText = CreateBodyTextWithPayload(timeActivity);
            // May be set to null if CreateBodyTextWithPayload failed to serialize the payload.
            appointment.Body = bodyText;

            appointment.Subject = TEViewModel.Notes;

            appointment.ReminderSet = false;

            appointment.Location = timeActivity.CustomerName;
            // Waiting entries are tagged as waiting and added to the sync list. Sent entries are
            // tagged as sent and removed from it.
            if(Status == TimeEntryViewModel.TimeActivityStatus.Waiting)
            {
                appointment.Categories = TimeEntryViewModel._TIMEACTIVITY + "," + TimeEntryViewModel._TIMEACTIVITY_WAITING;
                bSyncLater = true;
            }
            else
            {
                appointment.Categories = TimeEntryViewModel._TIMEACTIVITY + "," + TimeEntryViewModel._TIMEACTIVITY_SENT;
                bSyncLater = false;
            }
            appointment.Save();
            // We have to save the EntryID because it never changes while there are times when the GlobalAppointmentID 
            // has been undershot even the entry itself is not changed
            SystemUtils.TASyncItem item = new SystemUtils.TASyncItem();
            // The appointment's EntryID is the key that links it to the activity id in the sync
            // list.
            item.outlookEntryID = appointment.EntryID;
            item.timeActivityID = timeActivity.Id;
            if(bSyncLater == true)
            {
                SystemUtils.AddToSyncList(item);
            }
            else
            {
                SystemUtils.RemoveFromSyncList(item);
            }
            return result;
        }
        /// <summary>
        /// Serializes the activity into the XML string that AddTimeEntry sends. Returns null if
        /// XmlSerializer fails.
        /// </summary>
        private static string serializeTimeActivity(Intuit.Sb.Cdm.TimeActivity timeActivity)
        {
            string timeActivityXml = null;
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(Intuit.Sb.Cdm.TimeActivity));
                using(TextWriter writer = new StringWriter())
                {
                    ser.Serialize(writer, timeActivity);
                    timeActivityXml = writer.ToString();
                    writer.Close();
                }
            }
            catch(Exception)
            {
                timeActivityXml = null;
            }
            return timeActivityXml;
        }

        private void OnSaveAndClose(object sender, RoutedEventArgs e)
        {
            // The window closes only when Save returns true, so a validation or send failure
            // leaves it open.
            if(Save())
            {
                this.Close();
            }
        }

        private void OnSaveAndNew(object sender, RoutedEventArgs e)
        {
            if(Save())
            {
                // Save was succesful clear the fields so they can input another time activity
                TEViewModel.Notes = "";
                TEViewModel.StartTime = TEViewModel.FinishTime = DateTime.Now.ToShortTimeString();
                TEViewModel.Duration = 0;
                TEViewModel.OLItem = null;
                TEViewModel.StatusDetails = "";
                TEViewModel.TAPayload = null;
            }
        }

        /// <summary>
        /// Create a TimeActivity that can hold the data entered
        /// </summary>
        /// <returns></returns>
        private TimeActivity populateDtoFromUi()
        {
            // Reuses the stored activity object when there is one, so fields this method does not
            // set keep their values. The object is changed in place.
            TimeActivity payload = null;
            if(TEViewModel.TAPayload != null && TEViewModel.TAPayload.TAInfo != null)
            {
                payload = TEViewModel.TAPayload.TAInfo;
            }
            else
            {
                payload = new TimeActivity();
            }
            // Hours and minutes come from Duration as text, while start and end come from the time
            // fields below.
            payload = populateDtoFromDuration(payload, TEViewModel.Duration);

            // Add data of CustomerJob and time
            CustomerJob_DTO cust = custDropDown.SelectedItem as CustomerJob_DTO;
            if(cust != null)
            {
                // For a job, its parent customer goes into CustomerId and its own id into JobId. A
                // plain customer clears JobId, which SelectCustomerJobAndServiceItem relies on to
                // match customer rows.
                if(cust.Type.Equals(CustomerJobTypeEnum.Job))
                {
                    // For a job, the parent customer's id and name go into the customer fields and
                    // the job's own id and name go into the job fields.
                    payload.CustomerId = cust.CustomerId;
                    payload.CustomerName = cust.CustomerName;
                    payload.JobId = cust.Id;
                    payload.JobName = cust.Name;
                }
                else
                {
                    payload.CustomerId = cust.Id;
                    payload.CustomerName = cust.Name;
                    // A plain customer clears JobId, which SelectCustomerJobAndServiceItem relies
                    // on to match customer rows when the entry is reopened.
                    payload.JobId = null;
                    payload.JobName = null;
                }
            }
            Item_DTO item = serviceItemDropDown.SelectedItem as Item_DTO;
            if(item != null)
            {
                payload.ItemId = item.Id;
                payload.ItemName = item.Name;
            }


            // Add date & time info
            DateTime date = DateTime.Parse(TEViewModel.Date);
            payload.TxnDate = date;
            payload.TxnDateSpecified = true;

            string day_start = date.ToShortDateString() + " " + TEViewModel.StartTime;
            payload.StartTime = DateTime.Parse(day_start);
            payload.StartTimeSpecified = true;

            string day_finish = date.ToShortDateString() + " " + TEViewModel.FinishTime;
            payload.EndTime = DateTime.Parse(day_finish);
            // The raw texts are compared, so this rollover applies only when both fields read
            // exactly _midNight.
            if(TEViewModel.StartTime == _midNight && TEViewModel.FinishTime == _midNight)
            {
                payload.EndTime += new TimeSpan(1, 0, 0, 0);  // a full day from midnight to midnight rolls the finish time to the next day
            }
            payload.EndTimeSpecified = true;

            if(TEViewModel.Billable)
            {
                payload.BillableStatus = BillableStatusEnum.Billable;
            }
            else
            {
                payload.BillableStatus = BillableStatusEnum.NonBillable;
            }
            payload.BillableStatusSpecified = true;

            payload.Description = TEViewModel.Notes;
            if(TEViewModel.TAPayload != null && TEViewModel.TAPayload.TAInfo.Id != null)
            {
                payload.Id = TEViewModel.TAPayload.TAInfo.Id;
            }

            // Every activity built here is sent with Draft set to true.
            payload.Draft = true;

            return payload;
        }


        /// <summary>
        /// Returns false if either side is null, even when both are. Otherwise the ids are equal
        /// when their domains match and their Value strings are equal by string ==.
        /// </summary>
        public static bool IdTypeCompare(IdType first, IdType second)
        {
            if((null != first) && (null != second))
            {
                int nEnumCompare = (int)first.idDomain - (int)second.idDomain;
                if((0 == nEnumCompare) && (first.Value == second.Value))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Accepts only "domain:value" with exactly one colon, for example "QBO:42". Any other
        /// shape returns null. An unknown domain name makes Enum.Parse throw, and a null string
        /// throws too.
        /// </summary>
        public static IdType IdTypeFromString(string idString)
        {
            IdType id = null;
            string[] tokens = idString.Split(new Char[] { ':' });
            //
            if(tokens.Length == 2)
            {
                id = new IdType();
                id.idDomain = (idDomainEnum)Enum.Parse(typeof(idDomainEnum), tokens[0]);
                id.Value = tokens[1];
            }
            return id;
        }

        public TimeActivity populateDtoFromDuration(TimeActivity timeActivity, decimal duration)
        {

            // 1.75 gives Hours "1" and Minutes "45". Minutes use Decimal.Round's default rounding,
            // so 1.999 gives Hours "1" and Minutes "60".
            decimal h = Decimal.Floor(duration);
            timeActivity.Hours = h.ToString();
            timeActivity.Minutes = (Decimal.Round((duration - h) * 60)).ToString();

            return timeActivity;
        }

        /// <summary>
        /// Restores the Outlook item's original subject, location and body and clears its
        /// categories. It neither contacts the server nor changes the sync list. With no item or no
        /// payload, it only closes the window.
        /// </summary>
        private void OnRemoveTimeEntry(object sender, RoutedEventArgs e)
        {
            AppointmentItem appointment = null;
            // We just send back what we have gotten originally and not need to save to server because if the user has decided to remove the time entry, 
            // what did happen on server will not matter 
            if(TEViewModel.OLItem != null)
            {
                appointment = TEViewModel.OLItem;
                // We can only restored the properties we have changed
                if(TEViewModel.TAPayload != null)
                {
                    appointment.Subject = TEViewModel.TAPayload.OriginalOLItemSubject;
                    appointment.Location = TEViewModel.TAPayload.OriginalOLItemLocation;
                    appointment.Body = TEViewModel.TAPayload.OrginalOLItemBody;
                    if(string.IsNullOrEmpty(appointment.Body))
                    {
                        // An empty original body brings the notes back into the subject.
                        appointment.Subject = TEViewModel.TAPayload.fullNotes; // if this is a microsoft teams type meeting, the body is normally empty, in this case we have to put the notes back in the subject to retain the original notes.
                    }
                    appointment.Categories = null;
                    appointment.Save();
                }
            }
            this.Close();

        }

        /// <summary>
        /// Opens a new IPC client only to request a log off, then closes the window.
        /// </summary>
        private void OnLogOff(object sender, RoutedEventArgs e)
        {
            // Communicate with the server
            TimeEntrySyncClient ipcClient = new TimeEntrySyncClient(_IPCMode);
            ipcClient.LogOff();
            ipcClient.Close();
            this.Close();

        }

        private void OnStartTimer(object sender, RoutedEventArgs e)
        {
            StartTimer();
        }

        public void StartTimer()
        {
            // Blank times are set to now, so the timer starts from a zero-length span instead of
            // failing to parse.
            if(TEViewModel.StartTime == null || TEViewModel.StartTime == "" || TEViewModel.FinishTime == null || TEViewModel.FinishTime == "")
            {
                TEViewModel.StartTime = TEViewModel.FinishTime = DateTime.Now.ToShortTimeString();
            }
            // Acts as a toggle: the first call starts ticking and locks the time fields, and a
            // second call goes to StopTimer.
            if(_perSecondTimer == null)
            {
                _perSecondTimer = new DispatcherTimer();
                _perSecondTimer.Interval = new TimeSpan(0, 0, 0, 1);
                _perSecondTimer.Tick += OnEverySecond;
                _perSecondTimer.Start();
                this.startTimeCtrl.IsEnabled = false;
                this.finishTimeCtrl.IsEnabled = false;
                this.durationCtrl.IsEnabled = false;
                _timerStartTime = DateTime.Now;
                _timerInitialDuration = TEViewModel.Duration;
                // The underscore marks T as the button's access key.
                startTimerCtrl.Content = "Stop _Timer";
            }
            else
            {
                StopTimer();
            }
        }

        /// <summary>
        /// Unlocks the time fields and fixes the final values. This does nothing when no timer is
        /// running, so Save can call it safely.
        /// </summary>
        private void StopTimer()
        {
            if(_perSecondTimer != null)
            {
                // stop the per-second timer
                _perSecondTimer.Stop();
                _perSecondTimer = null;
                // enable all the controls to be editable
                this.startTimeCtrl.IsEnabled = true;
                this.finishTimeCtrl.IsEnabled = true;
                this.durationCtrl.IsEnabled = true;
                // update to final values     
                DateTime startTime = DateTime.Parse(TEViewModel.StartTime);
                DateTime finishTime = DateTime.Parse(TEViewModel.FinishTime);
                // recalculate finish time to account for potential loss of seconds 
                // after stop button 
                TEViewModel.FinishTime = finishTime.ToShortTimeString();
                finishTime = DateTime.Parse(TEViewModel.FinishTime);
                // update duration
                TimeSpan difference = finishTime - startTime;
                // Uses the trimmed times: 9:00 to 10:31 is 1.5166… hours, which rounds to 1.52.
                TEViewModel.Duration = Decimal.Round((decimal)difference.TotalHours, 2, MidpointRounding.AwayFromZero);
                startTimerCtrl.Content = "Start _Timer";

            }
        }

        /// <summary>
        /// Splits the duration into hours, whole minutes and a seconds correction, then adds them
        /// to StartTime. For 1.26, h=1, m=16 and s=-24, so TimeSpan(1,16,-24) is 1:15:36, which
        /// equals 1.26 hours exactly.
        /// </summary>
        private DateTime RecalcFinishTime(decimal duration)
        {
            DateTime startTime = DateTime.Parse(TEViewModel.StartTime);
            // recalculate time with hours
            decimal h = Decimal.Floor(duration);
            // recalculate time with minutes
            decimal m = Decimal.Round((duration - h) * 60);
            // recalculate time with seconds
            decimal s = Decimal.Round((duration - h - m / 60) * 60 * 60);
            //modify finish time for updated value
            TimeSpan addTime = new TimeSpan((int)h, (int)m, (int)s);
            return startTime + addTime;
        }

        /// <summary>
        /// Each tick sets the duration to the initial duration plus the elapsed hours. It shows the
        /// finish time with seconds and the duration rounded to two places.
        /// </summary>
        private void OnEverySecond(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            TimeSpan difference = now - _timerStartTime;

            DateTime finishTime = RecalcFinishTime(_timerInitialDuration + (decimal)difference.TotalHours);
            TEViewModel.FinishTime = finishTime.ToLongTimeString();
            TEViewModel.Duration = Decimal.Round((_timerInitialDuration + (decimal)difference.TotalHours), 2, MidpointRounding.AwayFromZero);
        }

        void HandleRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Hands the link's address to Process.Start, then marks the event handled so the
            // window itself does not navigate.
            string uri = (sender as Hyperlink).NavigateUri.ToString();
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(uri));
            e.Handled = true;
        }         
        
        private void OnHelp(object sender, RoutedEventArgs e)
        {
            // HelpProvider maps the clicked element to a help address, which is then opened
            // through Process.Start.
            System.Diagnostics.Process.Start(Intuit.TimeAndBilling.HelpProvider.GetHelpString(sender as FrameworkElement));
        }
        private void RefreshCompanyButton_Click(object sender, RoutedEventArgs e)
        {
            // Reloading replaces JobList and ItemList, so the selections are set again below.
            TEViewModel.ForceToReloadCompanyData();
            // because the methods will try to preserve the selected item, after 
            // refreshing new data we have to adjust the selected indicator properly
            if(this.TEViewModel.TAPayload != null)
            {
                // An existing entry re-selects its stored customer/job and item.
                SelectCustomerJobAndServiceItem();
            }
            else
            {
                // A new entry selects the first item and first customer/job, or null when a list
                // is empty. Both lists must be non-null here.
                if(TEViewModel.ItemList.Count > 0)
                {
                    TEViewModel.SelectedServiceItem = TEViewModel.ItemList.First();
                }
                else
                {
                    TEViewModel.SelectedServiceItem = null;
                }
                if(TEViewModel.JobList.Count > 0)
                {
                    TEViewModel.SelectedCustomerJobItem = TEViewModel.JobList.First();
                }
                else
                {
                    TEViewModel.SelectedCustomerJobItem = null;
                }

            }
        }

        private void OnSettings(object sender, RoutedEventArgs e)
        {
            // Opens the settings window modally on the same view model, so any changes are visible
            // here once it closes.
            TimeActivitySettingsUI settingsWindow = new TimeActivitySettingsUI(TEViewModel);
            settingsWindow.ShowDialog();
        }


    }
}
