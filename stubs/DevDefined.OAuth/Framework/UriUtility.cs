// A small stand-in replacement for the DevDefined.OAuth library, with only the members this
// project calls.

using System;
using System.Text;

namespace DevDefined.OAuth.Framework
{
    public static class UriUtility
    {
        private const string Unreserved = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789-._~";

        /// <summary>
        /// Percent-encodes the UTF-8 bytes of the value as OAuth 1.0a needs (RFC 5849 section
        /// 3.6): every byte except the unreserved characters, with upper-case hex. Null gives "".
        /// </summary>
        public static string UrlEncode(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            var result = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(value))
            {
                if (b < 128 && Unreserved.IndexOf((char)b) >= 0)
                {
                    result.Append((char)b);
                }
                else
                {
                    result.Append('%').Append(b.ToString("X2"));
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Decodes one name or value of an application/x-www-form-urlencoded string.
        /// </summary>
        internal static string FormDecode(string value)
        {
            return Uri.UnescapeDataString(value.Replace('+', ' '));
        }
    }
}
