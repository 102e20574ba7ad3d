/*
 * Converts between DateTime values, Unix-epoch seconds and fixed text formats: "yyyy-MM-dd
 * HH:mm:ss", "yyyy-MM-dd" and "yyyyMMdd". The string overloads replace an all-zero date with year
 * 1 before parsing.
 */
using System;

namespace ValvaVan.AppResources.Operations
{
    static class CTime
    {
        public static decimal timestamp()
        {
            // Moves the current time to UTC before subtracting the epoch, and the cast to long
            // drops fractional seconds.
            return (decimal)(long)DateTime.Now.ToUniversalTime().Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
        }

        public static decimal timestamp(DateTime dt)
        {
            // Keeps only the date and skips any UTC conversion, so any time on 1970-01-02 gives
            // 86400.
            return (long)new DateTime(dt.Year, dt.Month, dt.Day).Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
        }

        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
            // The result is in the machine's local time zone.
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dtDateTime;
        }

        public static string toMysqlDateTime(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string toMysqlDateTime(string dt)
        {
            if (dt == "0000-00-00 00:00:00" || dt == "0000-00-00")
            {
                dt = "0001-01-01 00:00:00";
            }
            // A string that cannot be parsed makes Convert.ToDateTime throw.
            return Convert.ToDateTime(dt).ToString("yyyy-MM-dd HH:mm:ss");
        }
        
        public static string toMysqlDate(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd");
        }

        public static string toMysqlDate(string dt)
        {
            if (dt == "0000-00-00 00:00:00" || dt == "0000-00-00")
            {
                dt = "0001-01-01";
            }
            return Convert.ToDateTime(dt).ToString("yyyy-MM-dd");
        }

        public static string toSageDate(DateTime dt)
        {
            return dt.ToString("yyyyMMdd");
        }
    }
}
