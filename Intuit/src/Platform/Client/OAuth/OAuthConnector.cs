namespace Intuit.Platform.Client.OAuth
{
    using System.Configuration;
    using System.Net;
    using DevDefined.OAuth.Consumer;
    using DevDefined.OAuth.Framework;

    /// <summary>
    /// Signs a request before it is sent.
    /// </summary>
    public interface IRequestAuthorizer
    {
        void AuthorizeRequest(HttpWebRequest request);
    }

    public interface IOAuthUrls
    {
        string RequestTokenUrl { get; }

        string UserAuthorizeUrl { get; }

        string AccessTokenUrl { get; }
    }

    public interface IOAuthKeyStore
    {
        string ConsumerKey { get; }

        string ConsumerSecret { get; }

        string AccessToken { get; }

        string AccessTokenSecret { get; }
    }

    /// <summary>
    /// The sign-in service's addresses, from the program's .config (appSettings), the production
    /// addresses by default.
    /// </summary>
    public class ProductionWorkplaceOAuthUrls : IOAuthUrls
    {
        public string RequestTokenUrl
        {
            get { return ConfigurationManager.AppSettings["OAuthRequestTokenUrl"] ?? "https://oauth.intuit.com/oauth/v1/get_request_token"; }
        }

        public string UserAuthorizeUrl
        {
            get { return ConfigurationManager.AppSettings["OAuthUserAuthorizeUrl"] ?? "https://workplace.intuit.com/AuthMgr/Authorize"; }
        }

        public string AccessTokenUrl
        {
            get { return ConfigurationManager.AppSettings["OAuthAccessTokenUrl"] ?? "https://oauth.intuit.com/oauth/v1/get_access_token"; }
        }
    }

    public class SimpleKeyStore : IOAuthKeyStore
    {
        public string ConsumerKey { get; set; }

        public string ConsumerSecret { get; set; }

        public string AccessToken { get; set; }

        public string AccessTokenSecret { get; set; }
    }

    /// <summary>
    /// Signs each request with OAuth 1.0a (HMAC-SHA1) in the Authorization header, with the
    /// stored consumer key and access token.
    /// </summary>
    public class OAuthConnector : IRequestAuthorizer
    {
        private readonly IOAuthUrls urls;
        private readonly IOAuthKeyStore keyStore;

        public OAuthConnector(IOAuthUrls urls, IOAuthKeyStore keyStore)
        {
            this.urls = urls;
            this.keyStore = keyStore;
        }

        public void AuthorizeRequest(HttpWebRequest request)
        {
            OAuthConsumerContext consumerContext = new OAuthConsumerContext
            {
                ConsumerKey = this.keyStore.ConsumerKey,
                ConsumerSecret = this.keyStore.ConsumerSecret,
                SignatureMethod = "HMAC-SHA1",
                UseHeaderForOAuthParameters = true
            };
            OAuthSession session = new OAuthSession(consumerContext, this.urls.RequestTokenUrl, this.urls.UserAuthorizeUrl, this.urls.AccessTokenUrl);
            session.AccessToken = new TokenBase
            {
                Token = this.keyStore.AccessToken,
                ConsumerKey = this.keyStore.ConsumerKey,
                TokenSecret = this.keyStore.AccessTokenSecret
            };
            var consumerRequest = session.Request();
            consumerRequest = request.Method == "GET" ? consumerRequest.Get() : consumerRequest.Post();
            request.Headers[HttpRequestHeader.Authorization] =
                consumerRequest.ForUrl(request.RequestUri.AbsoluteUri).SignWithToken().Context.GenerateOAuthParametersForHeader();
        }
    }
}
