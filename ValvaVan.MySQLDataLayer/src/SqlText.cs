/*
 * Makes a value fit inside a single-quoted MySQL literal: null gives empty text, and backslashes
 * and quotes are doubled, so O'Brien becomes O''Brien.
 */
namespace ValvaVan.MySQLDataLayer.Tables
{
    using System;
    using System.Globalization;

    internal static class SqlText
    {
        public static string Escape(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            // Numbers are written with a dot whatever the culture.
            return Convert.ToString(value, CultureInfo.InvariantCulture).Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
