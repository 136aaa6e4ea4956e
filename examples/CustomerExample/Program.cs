/*
 * Runs the OAuth 1.0 sign-in and then calls the data service on its behalf. SignIn downloads a
 * consumer key and secret, takes a request token, reads the verifier from the grant page's
 * redirect and trades it for an access token. Value pulls single fields out of those replies. Main
 * wraps the four keys in an OAuthConnector, so each CustomerService call made with the context is
 * signed.
 */
using System;
using System.Configuration;
using System.Net;
using System.Text.RegularExpressions;
using DevDefined.OAuth.Consumer;
using DevDefined.OAuth.Framework;
using Intuit.Platform.Client.Core;
using Intuit.Platform.Client.Core.IDS;
using Intuit.Platform.Client.OAuth;
using Intuit.Sb.Cdm;

namespace CustomerExample
{
    /// <summary>
    /// Signs in against the server named in App.config, adds two customers to a company and lists
    /// the company's customers.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // With no argument the company is realm "100".
            string realmId = args.Length > 0 ? args[0] : "100";
            SimpleKeyStore keys = SignIn(new ProductionWorkplaceOAuthUrls());
            PlatformSessionContext context = new PlatformSessionContext
            {
                AppToken = "example",
                RequestAuthorizer = new OAuthConnector(new ProductionWorkplaceOAuthUrls(), keys)
            };

            CustomerService customers = new CustomerService();
            customers.AddCustomer(context, realmId, new Customer { Name = "Alder Landscaping" });
            customers.AddCustomer(context, realmId, new Customer { Name = "Birch Bakery" });
            // FindAll runs after both adds, so the two new customers should be among those listed.
            foreach (Customer customer in customers.FindAll(context, realmId))
            {
                Console.WriteLine(customer.Id.Value + " " + customer.Name);
            }
        }

        /// <summary>
        /// Gets a consumer key, a request token, the verifier the grant page gives, and the access
        /// token.
        /// </summary>
        private static SimpleKeyStore SignIn(IOAuthUrls urls)
        {
            string consumer;
            using (WebClient client = new WebClient())
            {
                // The reply is form-encoded text holding oauth_consumer_key and
                // oauth_consumer_secret, which Value extracts.
                consumer = client.DownloadString(ConfigurationManager.AppSettings["OAuthCreateConsumerUrl"] + "example");
            }
            OAuthConsumerContext consumerContext = new OAuthConsumerContext
            {
                ConsumerKey = Value(consumer, "oauth_consumer_key"),
                ConsumerSecret = Value(consumer, "oauth_consumer_secret"),
                SignatureMethod = "HMAC-SHA1"
            };
            OAuthSession session = new OAuthSession(consumerContext, urls.RequestTokenUrl, urls.UserAuthorizeUrl, urls.AccessTokenUrl);
            IToken requestToken = session.GetRequestToken();

            // The callback is the same marker that WebBrowserWindow watches for, so the server's
            // redirect points at a path ending in it.
            HttpWebRequest grant = (HttpWebRequest)WebRequest.Create(session.GetUserAuthorizationUrlForToken(requestToken, "callback_oauth_verifier"));
            // With redirects off, the callback URL stays in the Location header instead of being
            // fetched, and the verifier is read from its query.
            grant.AllowAutoRedirect = false;
            string verifier;
            using (WebResponse response = grant.GetResponse())
            {
                verifier = Value(response.Headers[HttpResponseHeader.Location], "oauth_verifier");
            }

            IToken accessToken = session.ExchangeRequestTokenForAccessToken(requestToken, verifier);
            return new SimpleKeyStore
            {
                ConsumerKey = consumerContext.ConsumerKey,
                ConsumerSecret = consumerContext.ConsumerSecret,
                AccessToken = accessToken.Token,
                AccessTokenSecret = accessToken.TokenSecret
            };
        }

        /// <summary>
        /// The value of name in form-encoded text or a query string.
        /// </summary>
        private static string Value(string text, string name)
        {
            // For "a=1&oauth_verifier=x%2By", the pattern captures "x%2By", which unescapes to
            // "x+y". A missing name yields an empty string.
            return Uri.UnescapeDataString(Regex.Match(text, "(?:^|[?&])" + name + "=([^&]*)").Groups[1].Value);
        }
    }
}
