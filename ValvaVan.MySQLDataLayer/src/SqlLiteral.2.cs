/*
 * Turns any value into text for use inside a single-quoted SQL literal.
 */
using System;

namespace ValvaVan.MySQLDataLayer.Tables
{
	internal static class SqlLiteral
	{
		public static string Escape(object value)
		{
			string text = Convert.ToString(value) ?? string.Empty;
			// Doubles backslashes and quotes, so O'Brien becomes O''Brien.
			return text.Replace("\\", "\\\\").Replace("'", "''");
		}
	}
}
