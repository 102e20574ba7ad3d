/*
 * Prepares a value for a single-quoted SQL literal: null gives an empty string, and backslashes
 * and quotes are doubled, so O'Brien becomes O''Brien.
 */
namespace ValvaVan.MySQLDataLayer.Tables
{
    internal static class SqlText
    {
        internal static string Escape(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
