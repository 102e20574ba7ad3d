namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Utilidades para escribir valores dentro de literales SQL entre comillas simples
    /// </summary>
    internal static class SqlText
    {
        /// <summary>
        /// Escapa un valor para usarlo dentro de comillas simples en MySQL
        /// </summary>
        /// <param name="value">Valor a escapar</param>
        public static string Escape(object value)
        {
            // A null value becomes an empty string, so a null field is stored as '' rather than
            // SQL NULL.
            if (value == null)
            {
                return string.Empty;
            }
            // Backslashes are doubled because MySQL treats them as escapes inside quoted literals
            // by default, and single quotes are doubled to stay inside the literal. For example,
            // O'Brien\x becomes O''Brien\\x.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
