/*
 * Turns any value into text for a single-quoted MySQL literal, doubling backslashes first and then
 * quotes, so O'Brien becomes O''Brien. A null value becomes an empty string.
 */
namespace ValvaVan.MySQLDataLayer.Tables
{
    internal static class SqlText
    {
        public static string Escape(object value)
        {
            if (value == null)
                return "";
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
