/*
 * Turns any value into text for a single-quoted MySQL literal by doubling backslashes and single
 * quotes.
 */
using System;

namespace ValvaVan.MySQLDataLayer.Tables
{
    internal static class SqlText
    {
        public static string Escape(object value)
        {
            string text = Convert.ToString(value);
            if (text == null)
                return string.Empty;
            // Example: O'Neil\x becomes O''Neil\\x.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
