/*
 * Turns any value into SQL literal text: null becomes empty, and backslashes and single quotes are
 * doubled.
 */
namespace ValvaVan.MySQLDataLayer.Tables
{
    internal static class SqlText
    {
        public static string Escape(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
