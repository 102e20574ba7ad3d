using System;
using System.Globalization;

namespace ValvaVan.Core
{
    public static class Initializer<T>
    {
        /// <summary>Sets every writable string property that is still null to "", and returns the object.</summary>
        public static T Initilize(T obj)
        {
            foreach (var p in typeof(T).GetProperties())
                if (p.PropertyType == typeof(string) && p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetValue(obj) == null)
                    p.SetValue(obj, "");
            return obj;
        }
    }

    public static class DateTimeExtensions
    {
        public static string ToMySQLDateTime(this DateTime date)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>The given text as a MySQL date-time; text that is no date gives this date instead.</summary>
        public static string ToMySQLDateTime(this DateTime date, string text)
        {
            DateTime parsed;
            return (DateTime.TryParse(text, out parsed) ? parsed : date).ToMySQLDateTime();
        }
    }
}
