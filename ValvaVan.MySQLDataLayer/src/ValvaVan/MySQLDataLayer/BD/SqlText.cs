/*
 * Prepares values for single-quoted MySQL literals: null becomes an empty string, and backslashes
 * and single quotes are doubled.
 */
namespace ValvaVan.MySQLDataLayer.BD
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
