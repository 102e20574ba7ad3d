namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Helper for building MySQL string literals by hand. Every table class wraps each value in
    /// single quotes and passes it through Escape first.
    /// </summary>
    internal static class SqlValue
    {
        // Escapes a value so it can be placed safely inside a quoted MySQL string literal
        public static string Escape(object value)
        {
            // A null value, or one that converts to null, becomes an empty string, so the literal
            // is '' rather than NULL.
            var text = System.Convert.ToString(value) ?? string.Empty;
            // Backslashes are doubled before quotes are escaped, so the backslash added for a
            // quote is not doubled again. For example, O'Ne\il becomes O\'Ne\\il.
            return text.Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
