using System;

namespace DTG_LIB
{
    /// <summary>
    /// Date-time-group texts for log file names and time stamps.
    /// </summary>
    public static class DTG
    {
        /// <summary>
        /// The current local date and time as yyyyMMdd, the separator, HHmmss, then the suffix:
        /// ("_", "") gives e.g. 20261213_145204.
        /// </summary>
        public static string Create_Filename_DTG_Suffix(string theSeparator, string theSuffix)
        {
            DateTime theNow = DateTime.Now;
            return theNow.ToString("yyyyMMdd") + theSeparator + theNow.ToString("HHmmss") + theSuffix;
        }

        /// <summary>
        /// The current date-time group in UTC, day hour minute Z month year: e.g. 131452ZDEC26.
        /// </summary>
        public static string Get_Current_DTG_Marker()
        {
            DateTime theNow = DateTime.UtcNow;
            return theNow.ToString("ddHHmm") + "Z" + theNow.ToString("MMMyy", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant();
        }
    }
}
