/*
 * Converts any value to text with Convert.ToString and escapes it for quoted MySQL literals.
 */
using System;
using MySql.Data.MySqlClient;

namespace ValvaVan.Model.DAO
{
	internal static partial class SqlTexto
	{
		public static string escapar(object valor)
		{
			return MySqlHelper.EscapeString(Convert.ToString(valor));
		}
	}
}
