/*
 * Gives WPF elements an attached help string and handles the Help command for them: the command is
 * enabled only where the string is set, and running it passes the string to Process.Start.
 */
using System.Windows;
using System.Windows.Input;
using System.Diagnostics;

namespace Intuit.TimeAndBilling
{
    public static class HelpProvider
    {
        public static readonly DependencyProperty HelpStringProperty;

        static HelpProvider()
        {
            HelpProvider.HelpStringProperty = DependencyProperty.RegisterAttached("HelpString", typeof(string), typeof(HelpProvider));

            // A class-level binding on FrameworkElement covers every element without per-element
            // wiring; it exists once the static constructor has run, which touching any static
            // member of this class triggers.
            CommandManager.RegisterClassCommandBinding(typeof(FrameworkElement), new CommandBinding(ApplicationCommands.Help, Executed, CanExecute));
        }

        private static void CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            FrameworkElement senderElement = sender as FrameworkElement;
            if (HelpProvider.GetHelpString(senderElement) != null)
            {
                e.CanExecute = true;
            }
        }

        private static void Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Process.Start(HelpProvider.GetHelpString(sender as FrameworkElement));
        }

        public static string GetHelpString(DependencyObject obj)
        {
            return (string)obj.GetValue(HelpStringProperty);
        }

        public static void SetHelpString(DependencyObject obj, string value)
        {
            obj.SetValue(HelpStringProperty, value);
        }
    }
}
