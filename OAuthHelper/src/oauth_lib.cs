/////////////////////////////////////////////////////////////////////////////////
//
//
// oauth_lib.cs - class file encapsulating OAuth API utilitites
//
//
//
/////////////////////////////////////////////////////////////////////////////////

using System;
using System.Windows.Controls;
using System.Windows;

using DevDefined.OAuth.Consumer;
using DevDefined.OAuth.Framework;
using OAuthHelper.Properties;
using Intuit.Platform.Client.OAuth;

namespace OAuthHelper
{
    /// <summary>
    /// Drives the user-facing OAuth flow on top of OAuthUtils and keeps all credentials in
    /// Settings.Default. An instance holds no token state of its own beyond the URL in AuthData.
    /// </summary>
    public class OAuthLib
    {
        /// <summary>
        /// Optional host callback. Only OpenGrantPageWithEmbeddedBrowser uses it, and that method
        /// does nothing while it is null.
        /// </summary>
        public IOAuthQBBridge Bridge = null;

        //OAuthData - properties maps to setting.cs file.

        private OAuthData m_authData = new OAuthData();
        public OAuthData AuthData
        {
            get
            {
                return m_authData;

            }
            set
            {
                m_authData = value;
            }
        }

        public OAuthLib()
        {
        }

        /// <summary>
        /// Stores the code and saves all settings immediately, including any other unsaved values.
        /// </summary>
        public void SetVerifierCode(string verifierCode)
        {
            Settings.Default.VERIFIER_CODE = verifierCode;
            OAuthUtils.SaveSettings();
        }

        /// <summary>
        /// Clears the consumer credentials, the access token pair and the verifier, then saves;
        /// APP_TOKEN, PARENT_CONSUMER_KEY and the URLs are left untouched. The next GetAccessToken
        /// call then fetches a new consumer key and runs the grant again.
        /// </summary>
        public void DisposeOAuthSettings()
        {
            Settings.Default.VERIFIER_CODE = string.Empty;
            Settings.Default.CONSUMER_KEY = string.Empty;
            Settings.Default.CONSUMER_SECRET = string.Empty;

            Settings.Default.ACCESS_TOKEN = string.Empty;
            Settings.Default.ACCESS_TOKEN_SECRET = string.Empty;

            OAuthUtils.SaveSettings();
        }

        /// <summary>
        /// Returns true when an access token is already stored or is obtained now, and false
        /// otherwise. Any exception, including a bad verifier or a network error, is caught and
        /// turned into false.
        /// </summary>
        public bool GetAccessToken(string parentConsumerKey)
        {
            try
            {
                // A stored token is accepted as it is, without any check against the server.
                if (!string.IsNullOrEmpty(Settings.Default.ACCESS_TOKEN))
                {
                    return true;
                } 
                
                // The fetched key and secret exist only in memory at this point; the SaveSettings
                // call after a successful exchange persists them. With an empty parentConsumerKey
                // nothing is fetched, and the session uses the empty key.
                if (string.IsNullOrEmpty(Settings.Default.CONSUMER_KEY))
                {
                    OAuthUtils.GetDynamicConsumerKeyAndSecret(parentConsumerKey);
                }

                IToken requestToken = null;
                // Must come after the consumer key step, because CreateSession reads the key at
                // this point.
                IOAuthSession session = OAuthUtils.GetRequestToken(out requestToken);

                // Shows a modal window and, on success, writes and saves the access token pair
                // before returning.
                OpenGrantPageWithWPFBrowser(session, requestToken);

                // OpenGrantPageWithWPFBrowser writes the access token only after the token
                // exchange succeeds.
                if (!string.IsNullOrEmpty(Settings.Default.ACCESS_TOKEN))
                {
                    return true;
                }
                
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies the four credential values as they stand at call time into a new key store.
        /// </summary>
        public Intuit.Platform.Client.OAuth.SimpleKeyStore getSimpleKeyStore()
        {
            Intuit.Platform.Client.OAuth.SimpleKeyStore keyStore = new Intuit.Platform.Client.OAuth.SimpleKeyStore();

            keyStore.AccessToken = Settings.Default.ACCESS_TOKEN;
            keyStore.AccessTokenSecret = Settings.Default.ACCESS_TOKEN_SECRET;

            keyStore.ConsumerKey = Settings.Default.CONSUMER_KEY;
            keyStore.ConsumerSecret = Settings.Default.CONSUMER_SECRET;

            return keyStore;
        }

        /// <summary>
        /// Signs a POST to destURL with the stored access token; the header is valid only for that
        /// method and that URL.
        /// </summary>
        public string GetOAuthHeader(string destURL)
        {
            TokenBase accessToken = new TokenBase
            {
                Token = Settings.Default.ACCESS_TOKEN,
                ConsumerKey = Settings.Default.CONSUMER_KEY,
                TokenSecret = Settings.Default.ACCESS_TOKEN_SECRET        
            };

            return OAuthUtils.GenerateOAuthAuthorizationHeader(accessToken, destURL);
        }

        /// <summary>
        /// Signs a GET to destURL with the stored access token and returns the signed URI.
        /// </summary>
        public string GetOAuthUriWithQueryParams(string destURL)
        {
            TokenBase accessToken = new TokenBase
            {
                Token = Settings.Default.ACCESS_TOKEN,
                ConsumerKey = Settings.Default.CONSUMER_KEY,
                TokenSecret = Settings.Default.ACCESS_TOKEN_SECRET
            };

            return OAuthUtils.GenerateOAuthUriWithQueryParams(accessToken, destURL);
        }		

        /// <summary>
        /// Hands the grant page to the host through Bridge instead of opening a window. Unlike the
        /// WPF path, it neither exchanges the token nor saves anything itself.
        /// </summary>
        private void OpenGrantPageWithEmbeddedBrowser(IOAuthSession session, IToken requestToken)
        {
            if (Bridge != null)
            {
                string grantPageUrl = session.GetUserAuthorizationUrlForToken(requestToken, DevDefined.OAuth.Framework.UriUtility.UrlEncode("qbks2://qbw:docman_oauth_verifier"));
               
                AuthData.Url = grantPageUrl;
               
                Bridge.browser(AuthData);
            }
        }

        private void OpenGrantPageWithWPFBrowser(IOAuthSession session, IToken requestToken)
        {
            // The callback value is URL-encoded before it is added to the authorization URL.
            string grantPageUrl = session.GetUserAuthorizationUrlForToken(requestToken,DevDefined.OAuth.Framework.UriUtility.UrlEncode("callback_oauth_verifier"));
      
            AuthData.Url = grantPageUrl;

            WebBrowserWindow webWindow = new WebBrowserWindow();
            webWindow.Navigate(AuthData.Url);
            webWindow.BringIntoView();
            webWindow.Activate();
            webWindow.ShowDialog();

            // An empty verifier leaves all settings unchanged, so GetAccessToken then returns
            // false.
            if (!string.IsNullOrEmpty(webWindow.Verifier))
            {
                // Throws unless the trimmed verifier is exactly 7 characters long. The exception
                // reaches the catch in GetAccessToken, so nothing is stored.
                IToken accessToken = OAuthUtils.GetAccessToken(session, requestToken, webWindow.Verifier);
                Settings.Default.ACCESS_TOKEN = accessToken.Token;
                Settings.Default.ACCESS_TOKEN_SECRET = accessToken.TokenSecret;
                Settings.Default.VERIFIER_CODE = webWindow.Verifier;

                // Save persists every user setting, including a consumer key fetched earlier in
                // GetAccessToken.
                OAuthUtils.SaveSettings();
            };
        }
    }

   
    /// <summary>
    /// Only Url is stored here. Every other property reads Settings.Default live and its setter
    /// discards the value, so assigning, for example, Verifier = "x" changes nothing.
    /// </summary>
    public class OAuthData
    {
        private string m_url;


        public string Url
        {
            get { return m_url; }
            set { m_url = value; }
        }

        public string Verifier
        {
            get { return Settings.Default.VERIFIER_CODE; }
            set { ; }
        }

        public string ConsumerKey
        {
            get { return Settings.Default.CONSUMER_KEY; }
            set { ; }
        }

        public string ConsumerSecret
        {
            get { return Settings.Default.CONSUMER_SECRET; }
            set { ; }
        }


        public string AccessTokenSecret
        {
            get { return Settings.Default.ACCESS_TOKEN_SECRET; }
            set { ; }
        }

        public string AccessToken
        {
            get { return Settings.Default.ACCESS_TOKEN; }
            set { ; }
        }

        public string AppToken
        {
            get { return Settings.Default.APP_TOKEN; }
            set { ; }
        }



    }
}
