using System;
using System.Web;
using System.Windows;
using System.Windows.Navigation;

namespace OAuthHelper
{
    /// <summary>
    /// Shows the grant page. When a navigation reaches the callback that OAuthLib passes (its path ends
    /// in the marker and its query carries oauth_verifier), that verifier is kept in Verifier and the
    /// window closes. The grant page, which only names the callback in its query, loads.
    /// </summary>
    public partial class WebBrowserWindow : Window
    {
        private const string CallbackMarker = "callback_oauth_verifier";

        public WebBrowserWindow()
        {
            InitializeComponent();
        }

        public string Verifier { get; private set; }

        public void Navigate(string url)
        {
            browser.Navigate(new Uri(url));
        }

        private void browser_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            string verifier = e.Uri == null ? null : HttpUtility.ParseQueryString(e.Uri.Query)["oauth_verifier"];
            if (verifier != null && e.Uri.AbsolutePath.EndsWith(CallbackMarker, StringComparison.Ordinal))
            {
                e.Cancel = true;
                Verifier = verifier;
                Close();
            }
        }
    }
}
