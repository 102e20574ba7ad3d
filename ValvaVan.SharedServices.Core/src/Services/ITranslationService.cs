using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.SharedServices.Core.Services
{
    public interface ITranslationService
    {
        Task<string> Translate(string Constant, string Language, TranslationType translationType);
        string TranslateNonAsync(string Constant, string Language, TranslationType translationType);
        Task<List<string>> AvailableLanguages();
    }
}
