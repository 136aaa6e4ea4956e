using System;
using System.Web;
using System.Windows;
using System.Windows.Navigation;

namespace OAuthHelper
{
    /// <summary>
    /// Shows the grant page. When a navigation reaches the callback that OAuthLib passes, the
    /// oauth_verifier of that address is kept in Verifier and the window closes.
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
            if (e.Uri != null && e.Uri.OriginalString.Contains(CallbackMarker))
            {
                e.Cancel = true;
                Verifier = HttpUtility.ParseQueryString(e.Uri.Query)["oauth_verifier"];
                Close();
            }
        }
    }
}
