using System;

namespace FENVIDEX_ContestLogger
{
    public static class GetAndSetSystemTime
    {
        /// <summary>The system's UTC date and time to the whole second, as contacts are logged.</summary>
        public static DateTime GetCurrentSystemDateAndTimeFormatted()
        {
            DateTime now = DateTime.UtcNow;
            return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
        }
    }
}
