/*
 * Prepares any value for a single-quoted MySQL literal: null becomes empty, and backslashes and
 * quotes are doubled.
 */
using System;

namespace ValvaVan.MySQLDataLayer.Tables
{
     internal static class SqlText
     {
          public static string Escape(object value)
          {
               string text = Convert.ToString(value);
               return text.Replace("\\", "\\\\").Replace("'", "''");
          }
     }
}
