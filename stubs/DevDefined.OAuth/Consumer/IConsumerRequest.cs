// A small stand-in replacement for the DevDefined.OAuth library, with only the members this
// project calls.

using DevDefined.OAuth.Framework;

namespace DevDefined.OAuth.Consumer
{
    /// <summary>
    /// A request being described, then signed. Each call returns the same request.
    /// </summary>
    public interface IConsumerRequest
    {
        IConsumerRequest Get();

        IConsumerRequest Post();

        IConsumerRequest ForUrl(string url);

        /// <summary>
        /// Signs with the session's access token as it is now.
        /// </summary>
        IConsumerRequest SignWithToken();

        /// <summary>
        /// The request's OAuth parameters, signed with a fresh nonce and timestamp when first read
        /// after a change (without a token unless SignWithToken was called).
        /// </summary>
        IOAuthContext Context { get; }
    }
}
