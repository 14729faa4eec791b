// Stand-in for the maker's library ZzSoftApi, written from what Form1 calls: time helpers.
using System;

namespace ZzSoftApi
{
    public static class ZzSoft
    {
        /// <summary>
        /// Seconds since 1970-01-01 UTC, now.
        /// </summary>
        public static long UnixTime()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }
    }
}
