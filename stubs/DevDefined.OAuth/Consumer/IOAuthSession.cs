// A small stand-in replacement for the DevDefined.OAuth library, with only the members this
// project calls.

using DevDefined.OAuth.Framework;

namespace DevDefined.OAuth.Consumer
{
    public interface IOAuthSession
    {
        IOAuthConsumerContext ConsumerContext { get; }

        /// <summary>
        /// The token that SignWithToken signs with.
        /// </summary>
        IToken AccessToken { get; set; }

        /// <summary>
        /// Asks the request token URL for a request token, with oauth_callback "oob".
        /// </summary>
        IToken GetRequestToken();

        IToken ExchangeRequestTokenForAccessToken(IToken requestToken, string verifier);

        string GetUserAuthorizationUrlForToken(IToken token);

        /// <param name="callbackUrl">Added as it is, so it must already be encoded.</param>
        string GetUserAuthorizationUrlForToken(IToken token, string callbackUrl);

        IConsumerRequest Request();
    }
}
