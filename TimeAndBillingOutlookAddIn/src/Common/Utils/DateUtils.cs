/*
 * Converts between DateTime values and the two string forms used here: a UTC timestamp to the
 * millisecond and a plain calendar date. Empty input parses to DateTime.MinValue or null, and
 * those values format back to null, so an unset value survives a round trip.
 */
using System;

namespace TimeAndBillingOutlookAddIn.Common.Utils
{
    public static class DateUtils
    {
        // Outlook returns  UTC date value. We need to take this into account when 
        // sending value to the TAP API
        public const string UTC_FORMAT = "yyyyMMddTHHmmss.fffZ";
        public const string DATE_FORMAT = "yyyyMMdd";

        /// <summary>
        /// AssumeUniversal without AdjustToUniversal makes the parsed instant come back as local
        /// time; input that does not match UTC_FORMAT throws a FormatException.
        /// </summary>
        public static DateTime parseUTC(string timestamp)
        {
            if (String.IsNullOrEmpty(timestamp))
                return System.DateTime.MinValue;

            return System.DateTime.ParseExact(timestamp, UTC_FORMAT, null, System.Globalization.DateTimeStyles.AssumeUniversal);
        }
        
        public static string toStringUTC(DateTime timestamp)
        {
            // make sure DateTime is not uninitialized
            if (timestamp == System.DateTime.MinValue)
                return null;

            // A value of Unspecified kind is treated as local time before it is converted.
            return timestamp.ToUniversalTime().ToString(UTC_FORMAT);
        }

        public static string NowToStringUTC()
        {
            return toStringUTC(DateTime.Now); 
        }

        public static string toDateString(DateTime? date)
        {
            if (date == null) return null;
            return date.Value.ToString(DATE_FORMAT);
        }

        public static DateTime? parseDate(String value)
        {
            DateTime? ret = null;
            if (!String.IsNullOrEmpty(value))
            {
                ret = DateTime.ParseExact(value, DATE_FORMAT, null);
            }
            return ret;
        }
    }
}
