/*
 * Declares the callback contract for passing OAuth data to a browser step.
 */
namespace OAuthHelper
{
    using OAuthHelper;

    public interface IOAuthQBBridge
    {
        void browser(OAuthData authData);
    }
}
