// A small stand-in replacement for the DevDefined.OAuth library, with only the members this
// project calls.

namespace DevDefined.OAuth.Consumer
{
    public class OAuthConsumerContext : IOAuthConsumerContext
    {
        public string ConsumerKey { get; set; }

        public string ConsumerSecret { get; set; }

        public string SignatureMethod { get; set; }

        public bool UseHeaderForOAuthParameters { get; set; }
    }
}
