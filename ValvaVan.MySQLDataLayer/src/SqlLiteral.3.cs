using System;

namespace ValvaVan.MySQLDataLayer.Tables
{
	/// <summary>
	/// Prepara valores para incluirlos entre comillas simples en una sentencia SQL.
	/// </summary>
	internal static class SqlLiteral
	{
		/// <summary>
		/// Null and empty input both give an empty string, so a null value is written into SQL as
		/// '' and not as NULL.
		/// </summary>
		public static string Escape(object value)
		{
			string text = Convert.ToString(value);
			if (string.IsNullOrEmpty(text))
			{
				return string.Empty;
			}
			// Backslashes are doubled before quotes are doubled, so a backslash in the input
			// cannot pair with a quote added by the second Replace.
			return text.Replace("\\", "\\\\").Replace("'", "''");
		}
	}
}
