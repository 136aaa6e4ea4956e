/*
 * Runs the sync service from a window that never needs to be visible. The constructor ends the
 * process at once if another process with the same name is running. On load the window hides
 * itself, loads company data and starts the service, and it shows itself only when the model asks
 * for it or startup throws. Closing the window shuts the service host and writes the model's
 * status text to the log.
 */
using System;
using System.Diagnostics;
using System.Windows;
using TimeAndBillingOutlookAddIn.Common.Utils;

namespace Intuit.TimeAndBilling
{
    public partial class SyncStatusWindow : Window
    {
        #region Initialization

        public SyncStatusWindow()
        {
            try
            {
                Process currentProcess = Process.GetCurrentProcess();
                String processName = currentProcess.ProcessName;
                // The count includes this process, so a length above one means another copy is
                // already running.
                if (Process.GetProcessesByName(processName).Length > 1)
                {
                    currentProcess.Kill();
                    return;
                }

                InitializeComponent();
                // Startup work waits for Loaded so that it runs only after InitializeComponent has
                // built the window.
                base.Loaded += new RoutedEventHandler(SyncStatusWindow_Loaded);
                this.Closed += new EventHandler(SyncStatusWindow_Closed);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        #endregion init

        void SyncStatusWindow_Closed(object sender, EventArgs e)
        {
            // The host is closed before the status text is logged, so any status added while
            // closing is part of the log.
            TimeEntrySyncService._ServiceHost.Close();
            SystemUtils.SaveToLogFile("TimeEntrySyncService", TimeEntrySyncServiceModel.Instance.StatusText);
        }

        void SyncStatusWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The window starts hidden and is only shown when the model asks for it or the service
            // fails to start. Company data is loaded before the service starts.
            this.Hide();
            TimeEntrySyncServiceModel.Instance.InitCompanyData();
            try
            {
                if (TimeEntrySyncServiceModel.Instance.ShowStatusWindow)
                {
                    this.Show();
                }
                TimeEntrySyncService.StartService();
            }
            catch (Exception exc)
            {
                TimeEntrySyncServiceModel.Instance.AddToStatusWindow("Starting the sync service failed: " + exc.Message);
                // The window is shown even when the model asked for it to stay hidden, so a failed
                // start is always visible.
                this.Show();
            }

        }

        private void OnHide(Object sender, RoutedEventArgs e)
        {
            // Hiding does not raise Closed, so the service keeps running and the host stays open.
            this.Hide();
        }

    }

}
