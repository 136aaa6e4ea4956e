// A small stand-in replacement for the DevDefined.OAuth library, with only the members this
// project calls.

namespace DevDefined.OAuth.Framework
{
    /// <summary>
    /// A request or access token with its secret and the consumer key it was issued to.
    /// </summary>
    public interface IToken
    {
        string Token { get; set; }

        string TokenSecret { get; set; }

        string ConsumerKey { get; set; }
    }
}
