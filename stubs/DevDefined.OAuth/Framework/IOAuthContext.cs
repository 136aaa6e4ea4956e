// A small stand-in replacement for the DevDefined.OAuth library, with only the members this
// project calls.

using System;

namespace DevDefined.OAuth.Framework
{
    /// <summary>
    /// The signed OAuth parameters of one request.
    /// </summary>
    public interface IOAuthContext
    {
        /// <summary>
        /// The value of the Authorization header: OAuth oauth_consumer_key="...", ...
        /// </summary>
        string GenerateOAuthParametersForHeader();

        /// <summary>
        /// The request URL with the OAuth parameters, signature included, added to its query.
        /// </summary>
        Uri GenerateUri();
    }
}
