// A small stand-in replacement for the DevDefined.OAuth library, with only the members this
// project calls.

namespace DevDefined.OAuth.Consumer
{
    /// <summary>
    /// The consumer's credentials and how its token requests carry the OAuth parameters.
    /// </summary>
    public interface IOAuthConsumerContext
    {
        string ConsumerKey { get; set; }

        string ConsumerSecret { get; set; }

        /// <summary>
        /// Only "HMAC-SHA1" is supported; null or empty means the same.
        /// </summary>
        string SignatureMethod { get; set; }

        /// <summary>
        /// When true the session's token requests send the OAuth parameters in the Authorization
        /// header, else in the query string.
        /// </summary>
        bool UseHeaderForOAuthParameters { get; set; }
    }
}
