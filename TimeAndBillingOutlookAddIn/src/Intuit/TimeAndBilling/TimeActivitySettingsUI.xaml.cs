/*
 * Dialog that edits the time activity settings bound as its DataContext; OK saves them through
 * SystemUtils.SaveTimeActivitySettings and Cancel restores the values copied when it opened, so
 * edits are live in the shared object until then.
 */
using System.Windows.Controls;
using System.Windows;


using TimeAndBillingOutlookAddIn.Common.Utils;

namespace Intuit.TimeAndBilling
{
    public partial class TimeActivitySettingsUI : Window
    {
        public SystemUtils.TimeActivitySettings TASettings { get; set; }

        private SystemUtils.TimeActivitySettings _originalSettings;

        public TimeActivitySettingsUI(TimeEntryViewModel teViewModel)
        {
            InitializeComponent();

            // The settings object is shared with the view model, so Cancel puts back the values
            // it had when the dialog opened.
            TASettings = teViewModel.TASettings;
            if (TASettings == null)
            {
                // This fallback object is not assigned to teViewModel.TASettings, so the view
                // model keeps its null.
                TASettings = new SystemUtils.TimeActivitySettings();
            }

            // Only these four values are copied and restored by OnCancel; a new setting must be
            // added in both places to be undone on Cancel.
            _originalSettings = new SystemUtils.TimeActivitySettings
            {
                ShowStatusWindow = TASettings.ShowStatusWindow,
                AutoSyncIntervalSecs = TASettings.AutoSyncIntervalSecs,
                TAdefaultNotesType = TASettings.TAdefaultNotesType,
                Billable = TASettings.Billable,
            };

            this.DataContext = TASettings;
        }

        private void OnOK(object sender, RoutedEventArgs e)
        {
            SystemUtils.SaveTimeActivitySettings(this.TASettings);
            Close();
        }

        private void OnCancel(object sender, RoutedEventArgs e)
        {
            TASettings.ShowStatusWindow = _originalSettings.ShowStatusWindow;
            TASettings.AutoSyncIntervalSecs = _originalSettings.AutoSyncIntervalSecs;
            TASettings.TAdefaultNotesType = _originalSettings.TAdefaultNotesType;
            TASettings.Billable = _originalSettings.Billable;
            Close();
        }
    }
}
