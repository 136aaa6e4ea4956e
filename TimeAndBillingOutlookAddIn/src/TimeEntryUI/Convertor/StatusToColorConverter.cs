/*
 * Turns the status text shown for a time activity into a background brush: Pending and Waiting get
 * one colour, empty text or New gets transparent, and anything else gets a second colour. Matching
 * uses the TimeActivityStatus member names, so renaming a member changes which brush it gets.
 */
using System;
using System.Windows.Data;
using Intuit.TimeAndBilling;

namespace TimeEntryUI.Convertor
{
    class StatusToColorConverter : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            System.Windows.Media.BrushConverter bc;
            bc = new System.Windows.Media.BrushConverter();

            String status;

            status = (String) System.Convert.ChangeType(value, typeof(String));
            // Value could be null, then return the transparent color
            if (status == TimeEntryViewModel.TimeActivityStatus.Pending.ToString())
            {
                return bc.ConvertFromString("#E87A7F") as System.Windows.Media.SolidColorBrush;
            }
            else if (status == TimeEntryViewModel.TimeActivityStatus.Waiting.ToString())
            {
                return bc.ConvertFromString("#E87A7F") as System.Windows.Media.SolidColorBrush;
            }
            else if (String.IsNullOrEmpty(status) || status == TimeEntryViewModel.TimeActivityStatus.New.ToString())
            {
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
            }
            else
            {
                // Reached by Sent, Submitted and Approved, and by any string that names no status.
                return bc.ConvertFromString("#99CC99") as System.Windows.Media.SolidColorBrush;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings are supported; a two-way binding would throw here.
            throw new NotSupportedException();
        }
        #endregion
    }
}
