using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using ValvaVan.SharedServices.Core.Models;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.SharedService.Desktop.Services
{
    /// <summary>
    /// Field validators. An empty field is valid only when it is not required; otherwise the text
    /// must pass the check of its kind.
    /// </summary>
    public class ValidationService : IValidationService
    {
        public ValidationServiceMessage isText(string text, bool isRequired, string fieldName) =>
            Check(text, isRequired, fieldName, t => Regex.IsMatch(t, @"^[\p{L}\s.'-]+$"));

        public ValidationServiceMessage isVoid(string text, bool isRequired, string fieldName) =>
            Check(text, isRequired, fieldName, t => true);

        public ValidationServiceMessage isEmail(string text, bool isRequired, string fieldName) =>
            Check(text, isRequired, fieldName, t => Regex.IsMatch(t, @"^[^@\s]+@[^@\s]+\.[^@\s.]+$"));

        public ValidationServiceMessage isUrl(string text, bool isRequired, string fieldName) =>
            Check(text, isRequired, fieldName, t => Uri.TryCreate(t, UriKind.Absolute, out Uri u) && (u.Scheme == Uri.UriSchemeHttp || u.Scheme == Uri.UriSchemeHttps));

        public ValidationServiceMessage isDate(string text, bool isRequired, string fieldName) =>
            Check(text, isRequired, fieldName, t => DateTime.TryParse(t, CultureInfo.CurrentCulture, DateTimeStyles.None, out _));

        public ValidationServiceMessage isHour(string text, bool isRequired, string fieldName) =>
            Check(text, isRequired, fieldName, t => Regex.IsMatch(t, @"^([01]?\d|2[0-3]):[0-5]\d(:[0-5]\d)?$"));

        public ValidationServiceMessage isTelephone(string text, bool isRequired, string fieldName) =>
            Check(text, isRequired, fieldName, t => Regex.IsMatch(t, @"^\+?[\d\s()-]+$") && t.Count(char.IsDigit) >= 6 && t.Count(char.IsDigit) <= 15);

        // Both "," and "." are taken as the decimal separator.
        public ValidationServiceMessage isDecimal(string text, bool isRequired, string fieldName) =>
            Check(text, isRequired, fieldName, t => decimal.TryParse(t.Trim().Replace(',', '.'), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out _));

        public ValidationServiceMessage isEAN13(string text, bool isRequired, string fieldName) =>
            Check(text, isRequired, fieldName, t => CheckDigit(t.Trim(), 13, 1));

        public ValidationServiceMessage isUpc(string text, bool isRequired, string fieldName) =>
            Check(text, isRequired, fieldName, t => CheckDigit(t.Trim(), 12, 3));

        private static ValidationServiceMessage Check(string text, bool isRequired, string fieldName, Func<string, bool> rule) =>
            new ValidationServiceMessage
            {
                Result = string.IsNullOrWhiteSpace(text) ? !isRequired : rule(text),
                IsRequired = isRequired,
                FieldValidated = fieldName
            };

        // GS1 check digit: the first digit weighs firstWeight, then weights alternate between 1 and 3.
        private static bool CheckDigit(string code, int length, int firstWeight)
        {
            if (code.Length != length || !code.All(char.IsDigit)) return false;
            int sum = 0;
            for (int i = 0; i < length - 1; i++)
                sum += (code[i] - '0') * (i % 2 == 0 ? firstWeight : 4 - firstWeight);
            return (10 - sum % 10) % 10 == code[length - 1] - '0';
        }
    }
}
