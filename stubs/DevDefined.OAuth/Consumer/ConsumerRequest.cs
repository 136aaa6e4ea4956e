// A small stand-in replacement for the DevDefined.OAuth library, with only the members this
// project calls.

using System;
using System.Collections.Generic;
using System.Globalization;
using DevDefined.OAuth.Framework;

namespace DevDefined.OAuth.Consumer
{
    internal class ConsumerRequest : IConsumerRequest
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private readonly IOAuthSession session;
        private readonly List<KeyValuePair<string, string>> extraParameters = new List<KeyValuePair<string, string>>();
        private string method = "GET";
        private string url;
        private IToken token;
        private IOAuthContext context;

        internal ConsumerRequest(IOAuthSession session)
        {
            this.session = session;
        }

        public IConsumerRequest Get()
        {
            method = "GET";
            context = null;
            return this;
        }

        public IConsumerRequest Post()
        {
            method = "POST";
            context = null;
            return this;
        }

        public IConsumerRequest ForUrl(string url)
        {
            this.url = url;
            context = null;
            return this;
        }

        public IConsumerRequest SignWithToken()
        {
            return SignWithToken(session.AccessToken);
        }

        internal IConsumerRequest SignWithToken(IToken token)
        {
            if (token == null)
            {
                throw new InvalidOperationException("There is no token to sign with.");
            }
            this.token = token;
            context = null;
            return this;
        }

        /// <summary>
        /// Adds an oauth_* parameter such as oauth_callback or oauth_verifier.
        /// </summary>
        internal ConsumerRequest WithParameter(string name, string value)
        {
            extraParameters.Add(new KeyValuePair<string, string>(name, value));
            context = null;
            return this;
        }

        public IOAuthContext Context
        {
            get
            {
                if (context == null)
                {
                    context = CreateContext();
                }
                return context;
            }
        }

        private IOAuthContext CreateContext()
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new InvalidOperationException("The request has no URL.");
            }
            IOAuthConsumerContext consumer = session.ConsumerContext;
            // Only HMAC-SHA1 signs in this stub, and any other method throws
            // NotSupportedException; the real DevDefined.OAuth library also signs with PLAINTEXT
            // and RSA-SHA1.
            string signatureMethod = string.IsNullOrEmpty(consumer.SignatureMethod) ? "HMAC-SHA1" : consumer.SignatureMethod;
            if (signatureMethod != "HMAC-SHA1")
            {
                throw new NotSupportedException("Only HMAC-SHA1 signing is supported, not " + signatureMethod + ".");
            }

            var parameters = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("oauth_consumer_key", consumer.ConsumerKey ?? ""),
                new KeyValuePair<string, string>("oauth_nonce", Guid.NewGuid().ToString("N")),
                new KeyValuePair<string, string>("oauth_signature_method", signatureMethod),
                new KeyValuePair<string, string>("oauth_timestamp",
                    ((long)(DateTime.UtcNow - Epoch).TotalSeconds).ToString(CultureInfo.InvariantCulture)),
                new KeyValuePair<string, string>("oauth_version", "1.0")
            };
            if (token != null && !string.IsNullOrEmpty(token.Token))
            {
                parameters.Add(new KeyValuePair<string, string>("oauth_token", token.Token));
            }
            parameters.AddRange(extraParameters);

            return new OAuthContext(method, url, parameters, consumer.ConsumerSecret, token == null ? null : token.TokenSecret);
        }
    }
}
