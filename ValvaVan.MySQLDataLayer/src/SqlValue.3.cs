/*
 * Turns a value into text for a quoted SQL literal: null or empty gives empty; backslashes and
 * single quotes are doubled.
 */
namespace ValvaVan.MySQLDataLayer.Tables
{
    internal static class SqlValue
    {
        public static string Escape(object value)
        {
            string text = value == null ? null : value.ToString();
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
