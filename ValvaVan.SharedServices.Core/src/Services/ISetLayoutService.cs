using System.Threading.Tasks;

namespace ValvaVan.SharedServices.Core.Services
{
    public interface ISetLayoutService
    {
        Task<string> setBackColor(string element);
        Task<string> setFont(string element);
        Task<float> setFontSize(string element);
        Task<string> setForeColor(string element);
    }
}
