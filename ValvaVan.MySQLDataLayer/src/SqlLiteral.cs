using System;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Turns any value into text for a MySQL single-quoted literal. Every table class wraps each
    /// column value in quotes after passing it through here.
    /// </summary>
    internal static class SqlLiteral
    {
        // escapa un valor para usarlo dentro de comillas simples en MySQL
        public static string Escape(object value)
        {
            string text = Convert.ToString(value);
            if (string.IsNullOrEmpty(text))
            {
                // Null and empty both come out as an empty string, so the column receives '' and
                // never SQL NULL.
                return string.Empty;
            }
            // Backslashes are doubled first, then each quote is doubled. For example, O'Neil
            // becomes O''Neil and a\b becomes a\\b.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
