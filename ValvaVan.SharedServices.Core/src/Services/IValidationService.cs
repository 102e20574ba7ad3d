using ValvaVan.SharedServices.Core.Models;

namespace ValvaVan.SharedServices.Core.Services
{
    public interface IValidationService
    {
        ValidationServiceMessage isText(string text, bool isRequired, string fieldName);
        ValidationServiceMessage isVoid(string text, bool isRequired, string fieldName);
        ValidationServiceMessage isEmail(string text, bool isRequired, string fieldName);
        ValidationServiceMessage isUrl(string text, bool isRequired, string fieldName);
        ValidationServiceMessage isDate(string text, bool isRequired, string fieldName);
        ValidationServiceMessage isHour(string text, bool isRequired, string fieldName);
        ValidationServiceMessage isTelephone(string text, bool isRequired, string fieldName);
        ValidationServiceMessage isDecimal(string text, bool isRequired, string fieldName);
        ValidationServiceMessage isEAN13(string text, bool isRequired, string fieldName);
        ValidationServiceMessage isUpc(string text, bool isRequired, string fieldName);
    }
}
