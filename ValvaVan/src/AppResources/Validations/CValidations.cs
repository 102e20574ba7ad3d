using System.Globalization;
using System.Text.RegularExpressions;

namespace ValvaVan.AppResources.Validations
{
    /// <summary>
    /// Input checks used by the forms and controllers.
    /// </summary>
    public static class CValidations
    {
        /// <summary>Null, empty or only blanks.</summary>
        public static bool isVoid(string texto)
        {
            return string.IsNullOrWhiteSpace(texto);
        }

        /// <summary>A number in the current culture (combo values that are ids, prices typed in).</summary>
        public static bool isDecimal(string texto)
        {
            return decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out _);
        }

        /// <summary>Keeps only digits, decimal separators and the minus sign ("12,50 €" gives "12,50").</summary>
        public static string cleanNumbers(string texto)
        {
            return Regex.Replace(texto ?? "", @"[^0-9,.\-]", "");
        }

        /// <summary>True when the text holds anything that cannot be part of a number.</summary>
        public static bool isText(string texto)
        {
            return Regex.IsMatch(texto ?? "", @"[^0-9\s,.+\-]");
        }

        public static bool isInt(object valor)
        {
            return valor != null && int.TryParse(valor.ToString(), NumberStyles.Integer, CultureInfo.CurrentCulture, out _);
        }

        public static bool isEmail(string texto)
        {
            return texto != null && Regex.IsMatch(texto.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s.]+$");
        }
    }
}
