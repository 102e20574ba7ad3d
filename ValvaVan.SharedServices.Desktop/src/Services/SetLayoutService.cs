using System.Globalization;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.SharedServices.Desktop.Data;

namespace ValvaVan.SharedServices.Desktop.Services
{
    /// <summary>Reads style values (e.g. "label/BackColor") from a layout XML file through SetLayoutConfig.</summary>
    public class SetLayoutService : ISetLayoutService
    {
        private readonly string strXmlFile;
        private readonly SetLayoutConfig layoutConfig = new SetLayoutConfig();

        public SetLayoutService(string strXmlFile)
        {
            this.strXmlFile = strXmlFile;
        }

        public Task<string> setBackColor(string element) => Task.Run(() => layoutConfig.setElement(strXmlFile, element));

        public Task<string> setFont(string element) => Task.Run(() => layoutConfig.setElement(strXmlFile, element));

        public async Task<float> setFontSize(string element) =>
            float.Parse(await Task.Run(() => layoutConfig.setElement(strXmlFile, element)), CultureInfo.InvariantCulture);

        public Task<string> setForeColor(string element) => Task.Run(() => layoutConfig.setElement(strXmlFile, element));
    }
}
