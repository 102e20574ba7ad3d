/*
 * Turns any value into text for placing between single quotes in the table classes' SQL, doubling
 * backslashes and single quotes.
 */
using System;

namespace ValvaVan.MySQLDataLayer.Tables
{
    internal static class SqlEscaper
    {
        public static string Escape(object value)
        {
            string text = Convert.ToString(value);
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            // For example, it's C:\x becomes it''s C:\\x. Convert.ToString has already turned null
            // into an empty string, which is returned as is.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
