// A small stand-in replacement for the DevDefined.OAuth library, with only the members this
// project calls.

using System;
using System.IO;
using System.Net;
using DevDefined.OAuth.Framework;

namespace DevDefined.OAuth.Consumer
{
    public class OAuthSession : IOAuthSession
    {
        private readonly string requestTokenUrl;
        private readonly string userAuthorizeUrl;
        private readonly string accessTokenUrl;

        public OAuthSession(IOAuthConsumerContext consumerContext, string requestTokenUrl, string userAuthorizeUrl,
            string accessTokenUrl)
        {
            ConsumerContext = consumerContext;
            this.requestTokenUrl = requestTokenUrl;
            this.userAuthorizeUrl = userAuthorizeUrl;
            this.accessTokenUrl = accessTokenUrl;
        }

        public IOAuthConsumerContext ConsumerContext { get; private set; }

        public IToken AccessToken { get; set; }

        public IConsumerRequest Request()
        {
            return new ConsumerRequest(this);
        }

        public IToken GetRequestToken()
        {
            var request = new ConsumerRequest(this);
            request.Post().ForUrl(requestTokenUrl);
            request.WithParameter("oauth_callback", "oob");
            return FetchToken(request, requestTokenUrl);
        }

        public IToken ExchangeRequestTokenForAccessToken(IToken requestToken, string verifier)
        {
            var request = new ConsumerRequest(this);
            request.Post().ForUrl(accessTokenUrl);
            request.SignWithToken(requestToken);
            request.WithParameter("oauth_verifier", verifier);
            return FetchToken(request, accessTokenUrl);
        }

        public string GetUserAuthorizationUrlForToken(IToken token)
        {
            return GetUserAuthorizationUrlForToken(token, null);
        }

        public string GetUserAuthorizationUrlForToken(IToken token, string callbackUrl)
        {
            string url = userAuthorizeUrl + (userAuthorizeUrl.IndexOf('?') < 0 ? "?" : "&")
                + "oauth_token=" + UriUtility.UrlEncode(token.Token);
            if (!string.IsNullOrEmpty(callbackUrl))
            {
                url += "&oauth_callback=" + callbackUrl;
            }
            return url;
        }

        /// <summary>
        /// Sends the signed POST and reads oauth_token and oauth_token_secret from the form-encoded
        /// answer. A non-2xx answer throws a WebException.
        /// </summary>
        private IToken FetchToken(ConsumerRequest request, string url)
        {
            HttpWebRequest http;
            if (ConsumerContext.UseHeaderForOAuthParameters)
            {
                http = (HttpWebRequest)WebRequest.Create(url);
                http.Headers[HttpRequestHeader.Authorization] = request.Context.GenerateOAuthParametersForHeader();
            }
            else
            {
                http = (HttpWebRequest)WebRequest.Create(request.Context.GenerateUri());
            }
            http.Method = "POST";
            http.ContentType = "application/x-www-form-urlencoded";
            http.ContentLength = 0;

            string body;
            using (var response = (HttpWebResponse)http.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                body = reader.ReadToEnd();
            }

            var token = new TokenBase { ConsumerKey = ConsumerContext.ConsumerKey };
            foreach (var pair in OAuthContext.ParseQuery("?" + body.Trim()))
            {
                if (pair.Key == "oauth_token")
                {
                    token.Token = pair.Value;
                }
                else if (pair.Key == "oauth_token_secret")
                {
                    token.TokenSecret = pair.Value;
                }
            }
            if (string.IsNullOrEmpty(token.Token))
            {
                throw new WebException("The answer from " + http.RequestUri + " holds no oauth_token: " + body);
            }
            return token;
        }
    }
}
