// A small stand-in replacement for the DevDefined.OAuth library, with only the members this
// project calls.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DevDefined.OAuth.Framework
{
    /// <summary>
    /// Signs a request with HMAC-SHA1 (RFC 5849 section 3.4) when it is made.
    /// </summary>
    internal class OAuthContext : IOAuthContext
    {
        private readonly string url;
        private readonly List<KeyValuePair<string, string>> oauthParameters;

        /// <param name="oauthParameters">The oauth_* parameters to send, without the signature.</param>
        internal OAuthContext(string method, string url, IEnumerable<KeyValuePair<string, string>> oauthParameters,
            string consumerSecret, string tokenSecret)
        {
            this.url = url;
            this.oauthParameters = oauthParameters.ToList();

            var signed = new List<KeyValuePair<string, string>>(this.oauthParameters);
            signed.AddRange(ParseQuery(url));
            string signature = ComputeSignature(GenerateSignatureBase(method, url, signed), consumerSecret, tokenSecret);
            this.oauthParameters.Add(new KeyValuePair<string, string>("oauth_signature", signature));
        }

        public string GenerateOAuthParametersForHeader()
        {
            return "OAuth " + string.Join(", ", oauthParameters.Select(
                p => UriUtility.UrlEncode(p.Key) + "=\"" + UriUtility.UrlEncode(p.Value) + "\""));
        }

        public Uri GenerateUri()
        {
            string query = string.Join("&", oauthParameters.Select(
                p => UriUtility.UrlEncode(p.Key) + "=" + UriUtility.UrlEncode(p.Value)));
            string separator = url.IndexOf('?') < 0 ? "?" : (url.EndsWith("?") || url.EndsWith("&") ? "" : "&");
            return new Uri(url + separator + query);
        }

        /// <summary>
        /// The signature base string: method, normalized URL and the sorted, encoded parameters,
        /// each encoded and joined by '&amp;'. The parameters must include the URL's query.
        /// </summary>
        internal static string GenerateSignatureBase(string method, string url, IEnumerable<KeyValuePair<string, string>> parameters)
        {
            var uri = new Uri(url);
            string baseUrl = uri.Scheme.ToLowerInvariant() + "://" + uri.Host.ToLowerInvariant()
                + (uri.IsDefaultPort ? "" : ":" + uri.Port) + uri.AbsolutePath;
            string normalized = string.Join("&", parameters
                .Select(p => new KeyValuePair<string, string>(UriUtility.UrlEncode(p.Key), UriUtility.UrlEncode(p.Value)))
                .OrderBy(p => p.Key, StringComparer.Ordinal)
                .ThenBy(p => p.Value, StringComparer.Ordinal)
                .Select(p => p.Key + "=" + p.Value));
            return method.ToUpperInvariant() + "&" + UriUtility.UrlEncode(baseUrl) + "&" + UriUtility.UrlEncode(normalized);
        }

        /// <summary>
        /// This stub signs with HMAC-SHA1 only; the real library chooses its signer from the
        /// context's oauth_signature_method.
        /// </summary>
        internal static string ComputeSignature(string signatureBase, string consumerSecret, string tokenSecret)
        {
            string key = UriUtility.UrlEncode(consumerSecret) + "&" + UriUtility.UrlEncode(tokenSecret);
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(key)))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(signatureBase)));
            }
        }

        /// <summary>
        /// The decoded name/value pairs of the URL's query, in order.
        /// </summary>
        internal static IEnumerable<KeyValuePair<string, string>> ParseQuery(string url)
        {
            int start = url.IndexOf('?');
            if (start < 0)
            {
                yield break;
            }
            string query = url.Substring(start + 1);
            int fragment = query.IndexOf('#');
            if (fragment >= 0)
            {
                query = query.Substring(0, fragment);
            }
            foreach (string pair in query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = pair.IndexOf('=');
                string name = equals < 0 ? pair : pair.Substring(0, equals);
                string value = equals < 0 ? "" : pair.Substring(equals + 1);
                yield return new KeyValuePair<string, string>(UriUtility.FormDecode(name), UriUtility.FormDecode(value));
            }
        }
    }
}
