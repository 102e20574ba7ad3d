namespace ValvaVan.MySQLDataLayer.Tables
{
    internal static class SqlText
    {
        /// <summary>
        /// Escapa un valor para usarlo dentro de un literal de texto SQL.
        /// </summary>
        public static string Escape(object value)
        {
            // A null value becomes an empty string, so the column receives '' rather than SQL
            // NULL.
            if (value == null)
            {
                return string.Empty;
            }
            string text = value.ToString();
            if (text == null)
            {
                return string.Empty;
            }
            // Backslashes are doubled before quotes so the backslashes added for quotes are not
            // doubled again. For example, O'Brien becomes O''Brien and C:\x becomes C:\\x.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
