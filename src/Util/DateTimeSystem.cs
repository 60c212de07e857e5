/*
 * Converts UTC DateTime values to Peru local time, choosing the time-zone id that the running
 * operating system uses for Lima.
 */
using System;
using System.Runtime.InteropServices;

namespace WCF_Ixdato.Util
{
    public static class DateTimeSystem
    {
        /// <summary>
        /// Windows and Linux name the same zone differently, so the id is picked per platform
        /// before the lookup.
        /// </summary>
        public static DateTime Peru(this DateTime time)
        {
            string timeZoneId = "";
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                // Windows
                timeZoneId = "SA Pacific Standard Time";
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                // Linux   
                timeZoneId = "America/Lima";
            }

            TimeZoneInfo tzi = TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);
            return time.ToTimeZoneTime(tzi);
        }

        /// <summary>
        /// ConvertTimeFromUtc rejects a DateTime whose Kind is Local, so callers must pass Utc or
        /// Unspecified values.
        /// </summary>
        public static DateTime ToTimeZoneTime(this DateTime time, TimeZoneInfo tzi)
        {
            return TimeZoneInfo.ConvertTimeFromUtc(time, tzi);
        }
    }
}
