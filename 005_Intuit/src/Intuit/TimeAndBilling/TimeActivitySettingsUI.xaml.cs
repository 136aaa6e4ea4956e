using System.Windows.Controls;
using System.Windows;


using TimeAndBillingOutlookAddIn.Common.Utils;

namespace Intuit.TimeAndBilling
{
    public partial class TimeActivitySettingsUI : Window
    {
        public SystemUtils.TimeActivitySettings TASettings { get; set; }

        public TimeActivitySettingsUI(TimeEntryViewModel teViewModel)
        {
            InitializeComponent();

            // The settings object is shared with the view model, so edits made in the dialog are
            // seen there even when Cancel is pressed.
            TASettings = teViewModel.TASettings;
            if (TASettings == null)
            {
                // A fresh default is used when the view model has none, and that new object is not
                // handed back to the view model.
                TASettings = new SystemUtils.TimeActivitySettings();
            }

            this.DataContext = TASettings;
        }

        private void OnOK(object sender, RoutedEventArgs e)
        {
            // Only OK persists the settings to storage.
            SystemUtils.SaveTimeActivitySettings(this.TASettings);
            Close();
        }

        private void OnCancel(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
