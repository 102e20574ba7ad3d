/*
 * Escapes a value for a single-quoted SQL literal: null becomes empty, and backslashes and single
 * quotes are doubled, so a'b becomes a''b.
 */
using System;

namespace ValvaVan.MySQLDataLayer.Tables
{
    internal static class SqlValue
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
