// A small stand-in replacement for the DevDefined.OAuth library, with only the members this
// project calls.

namespace DevDefined.OAuth.Framework
{
    public class TokenBase : IToken
    {
        public string Token { get; set; }

        public string TokenSecret { get; set; }

        public string ConsumerKey { get; set; }
    }
}
