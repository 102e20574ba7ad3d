using System;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Makes values safe to place inside quoted SQL string literals.
    /// </summary>
    internal static class SqlText
    {
        public static string Escape(object value)
        {
            // Null converts to an empty string here, so a missing value is written as '' rather
            // than SQL NULL.
            string text = Convert.ToString(value);
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            // Backslashes are doubled before quotes are doubled; reversing the order would not
            // change quotes, but skipping the backslash step lets a trailing backslash escape the
            // closing quote in MySQL.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
