/*
 * Runs StandInServer.Server from data.xml in the test output folder and signs a user in through
 * OAuthUtils, so every class in the StandIn collection shares one server and one set of saved
 * OAuth settings. The constructor starts the server, points the OAuthHelper endpoint URLs at it
 * and signs in; Dispose stops the server when the collection is done. Tests that clear the
 * settings call SignIn again, and Session builds a platform context from whatever tokens were
 * saved last.
 */
using System;
using System.Net;
using System.Text.RegularExpressions;
using DevDefined.OAuth.Consumer;
using DevDefined.OAuth.Framework;
using Intuit.Platform.Client.Core;
using Intuit.Platform.Client.OAuth;
using OAuthHelper;
using OAuthHelper.Properties;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The stand-in server on the port the tests' App.config names, and a user signed in to it
    /// through OAuthUtils with the settings pointed at it (the grant page's part done here).
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// Base URL of the server; its port must match the one passed to Start here and in the
        /// tests that restart the server.
        /// </summary>
        public const string Url = "http://127.0.0.1:18081/";

        public readonly StandInServer.Server Server = new StandInServer.Server(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));

        public StandIn()
        {
            Server.Start(18081);
            // These are set before SignIn so its OAuth calls go to this server.
            Settings.Default.URL_REQUEST_TOKEN = Url + "oauth/v1/get_request_token";
            Settings.Default.URL_AUTHORIZE_REQUEST = Url + "AuthMgr/Authorize";
            Settings.Default.URL_ACCESS_TOKEN = Url + "oauth/v1/get_access_token";
            Settings.Default.URL_DYNAMIC_KEY = Url + "oauth/v1/create_consumer?appToken=";
            SignIn();
        }

        public static void SignIn()
        {
            // Clears earlier settings first, so each sign-in starts with a new consumer key and
            // new tokens.
            new OAuthLib().DisposeOAuthSettings();
            OAuthUtils.GetDynamicConsumerKeyAndSecret("test-app");
            IToken requestToken;
            IOAuthSession session = OAuthUtils.GetRequestToken(out requestToken);
            // Verifier does the grant page's step: it requests the authorization URL and takes the
            // verifier out of the redirect.
            string verifier = Verifier(session.GetUserAuthorizationUrlForToken(requestToken, UriUtility.UrlEncode("callback_oauth_verifier")));
            IToken accessToken = OAuthUtils.GetAccessToken(session, requestToken, verifier);
            // Token, secret and verifier are saved for OAuthLib instances made later;
            // OAuthHelperTests checks these values.
            Settings.Default.ACCESS_TOKEN = accessToken.Token;
            Settings.Default.ACCESS_TOKEN_SECRET = accessToken.TokenSecret;
            Settings.Default.VERIFIER_CODE = verifier;
            OAuthUtils.SaveSettings();
        }

        /// <summary>
        /// The verifier that the grant page hands to the callback.
        /// </summary>
        public static string Verifier(string grantPageUrl)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(grantPageUrl);
            // Redirects are not followed, so the Location header carrying oauth_verifier can be
            // read: a Location ending in ?oauth_verifier=abc1234&x=1 gives abc1234, and one with
            // no verifier gives an empty string.
            request.AllowAutoRedirect = false;
            using (WebResponse response = request.GetResponse())
            {
                return Regex.Match(response.Headers[HttpResponseHeader.Location], "oauth_verifier=([^&]+)").Groups[1].Value;
            }
        }

        public static PlatformSessionContext Session()
        {
            // The AppToken is the one SignIn used to get the consumer key; the authorizer signs
            // with the keys saved at the last SignIn.
            return new PlatformSessionContext
            {
                AppToken = "test-app",
                RequestAuthorizer = new OAuthConnector(new ProductionWorkplaceOAuthUrls(), new OAuthLib().getSimpleKeyStore())
            };
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    /// <summary>
    /// Ties the name in [Collection("StandIn")] to one StandIn instance, created before the
    /// collection's first test and disposed after its last.
    /// </summary>
    [CollectionDefinition("StandIn")]
    public class StandInCollection : ICollectionFixture<StandIn>
    {
    }
}
