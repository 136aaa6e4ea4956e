/*
 * Static helpers for a three-legged OAuth 1.0a flow built on the DevDefined library. They fetch a
 * consumer key and secret from a parent key, get a request token, exchange it with a verifier for
 * an access token, and sign later requests. Every method that needs a session builds a fresh one
 * through CreateSession, which reads the consumer key, secret and endpoint URLs from
 * Settings.Default at call time. Values written to Settings here stay in memory until SaveSettings
 * persists them.
 */
using DevDefined.OAuth.Consumer;
using DevDefined.OAuth.Framework;
using System;
using System.IO;
using System.Net;
using OAuthHelper.Properties;


namespace OAuthHelper {
    public class OAuthUtils 
    {
        /// <summary>
        /// Does nothing for a null or empty parent key. Otherwise it replaces CONSUMER_KEY and
        /// CONSUMER_SECRET in memory without saving, and rethrows any network or parsing exception.
        /// </summary>
        public static void GetDynamicConsumerKeyAndSecret(string parentConsumerKey) 
        {
            if (!string.IsNullOrEmpty(parentConsumerKey)) 
            {
                try 
                {
                    // URL_DYNAMIC_KEY ends in a query parameter, so the parent key is simply
                    // appended to it.
                    String url = Settings.Default.URL_DYNAMIC_KEY + parentConsumerKey;

                    HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(url);
                    httpRequest.Method = "GET";
                    httpRequest.ContentType = "application/xml";
                    HttpWebResponse webResponse = (HttpWebResponse)httpRequest.GetResponse();
                    using (Stream responseStream = webResponse.GetResponseStream())
                    {
                        using (StreamReader responseReader = new StreamReader(responseStream))
                        {
                            String response = responseReader.ReadToEnd();
                            string key;
                            string secret = null;
                            // The out parameters come in this order: the secret first, then the
                            // key.
                            GetConsumerKeyAndSecret(response, out secret, out key);
                            Settings.Default.CONSUMER_KEY = key;
                            Settings.Default.CONSUMER_SECRET = secret;
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Returns the session together with the token, because the same pair is needed to build
        /// the authorization URL and later to exchange the token.
        /// </summary>
        public static IOAuthSession GetRequestToken(out IToken requestToken)
        {
            IOAuthSession session = CreateSession();
            requestToken = session.GetRequestToken();
            return session;
        }

        public static IToken GetAccessToken(IOAuthSession session, IToken requestToken, string verifierCode)
        {
            // The check uses the trimmed length, which must be exactly 7, but the exchange
            // receives the code exactly as it was passed.
            if (string.IsNullOrEmpty(verifierCode) ||
                verifierCode.Trim().Length != 7)
            {
                throw new Exception("Missing or invalid Verifier Code");
            }
            
            return session.ExchangeRequestTokenForAccessToken(requestToken, verifierCode);
        }

        public static void OpenGrantPageWithDefaultBrowser(IOAuthSession session, IToken requestToken)
        {
            System.Diagnostics.Process.Start(session.GetUserAuthorizationUrlForToken(requestToken));
        }

        /// <summary>
        /// Only Token and TokenSecret come from the argument; the consumer key is always taken from
        /// settings. The OAuth signature covers the HTTP method and URL, so this header fits only a
        /// POST to exactly this url.
        /// </summary>
        public static string GenerateOAuthAuthorizationHeader(IToken accessToken, string url)
        {
            IOAuthSession session = CreateSession();

            session.AccessToken = new TokenBase 
            {
                Token = accessToken.Token,
                ConsumerKey = Settings.Default.CONSUMER_KEY,
                TokenSecret = accessToken.TokenSecret
            };

            session.ConsumerContext.UseHeaderForOAuthParameters = true;
            var request = session.Request();
            request = request.Post();
            request = request.ForUrl(url);
            request = request.SignWithToken();
            
            return request.Context.GenerateOAuthParametersForHeader();
        }

        /// <summary>
        /// Signs the same way as the header variant, but for a GET. It returns the absolute URI
        /// generated from the signed context instead of a header.
        /// </summary>
        public static string GenerateOAuthUriWithQueryParams(IToken accessToken, string url)
        {
            IOAuthSession session = CreateSession();

            session.AccessToken = new TokenBase
            {
                Token = accessToken.Token,
                ConsumerKey = Settings.Default.CONSUMER_KEY,
                TokenSecret = accessToken.TokenSecret
            };
            var request = session.Request();
            request = request.Get();
            request = request.ForUrl(url);
            request = request.SignWithToken();
            var uri = request.Context.GenerateUri();

            return uri.AbsoluteUri;
        }

        public static void SaveSettings()
        {
            Settings.Default.Save();
        }

        internal static IOAuthSession CreateSession()
        {
            var consumerContext = new OAuthConsumerContext
            {
                ConsumerKey = Settings.Default.CONSUMER_KEY,
                ConsumerSecret = Settings.Default.CONSUMER_SECRET,
                SignatureMethod = "HMAC-SHA1"
            };

            return new OAuthSession
                (
                    consumerContext,
                    Settings.Default.URL_REQUEST_TOKEN,
                    Settings.Default.URL_AUTHORIZE_REQUEST,
                    Settings.Default.URL_ACCESS_TOKEN
                );
        }

        /// <summary>
        /// Expects at least two name=value pairs joined by '&amp;', with the secret first. For
        /// example, "s=abc&amp;k=xyz" gives secret "abc" and key "xyz"; the names before '=' are
        /// not checked. Fewer than two pairs, or a pair without '=', throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal static void GetConsumerKeyAndSecret(string response, out string consumerSecret, out string consumerKey)
        {
            string[] keyAndSecret = response.Split('&');
            string[] secret = keyAndSecret[0].Split('=');
            string[] key = keyAndSecret[1].Split('=');
            consumerSecret = secret[1];
            consumerKey = key[1];
        }
    }
}
