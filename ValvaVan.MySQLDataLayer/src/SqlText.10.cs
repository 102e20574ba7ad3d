/*
 * Escapes a value for a single-quoted SQL literal; null becomes empty.
 */
namespace ValvaVan.MySQLDataLayer.Tables
{
	internal static class SqlText
	{
		public static string Escape(object value) {
			if (value == null) {
				return "";
			}
			return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
		}
	}
}
