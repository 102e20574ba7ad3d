using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValvaVan.SharedServices.Core.Classes;

namespace SharedServiceTests
{
    [TestClass]
    public class IniArrayUnitTests
    {
        [TestMethod]
        public void WrittenValuesAreReadBackAndMissingKeysGiveTheDefault()
        {
            string path = Path.GetTempFileName();
            var ini = new cIniArray();
            ini.IniWrite(path, "global_options", "skip_table_comprobations", "true");
            ini.IniWrite(path, "ServerVersion", "version", "1.2.3.4");
            ini.IniWrite(path, "global_options", "skip_table_comprobations", "false");

            Assert.AreEqual("false", ini.IniGet(path, "global_options", "skip_table_comprobations", "x"));
            Assert.AreEqual("1.2.3.4", ini.IniGet(path, "ServerVersion", "version", "0.0.0.0"));
            Assert.AreEqual("0.0.0.0", ini.IniGet(path, "global_options", "version", "0.0.0.0"));
            Assert.AreEqual("d", ini.IniGet(path + ".none", "ServerVersion", "version", "d"));
            File.Delete(path);
        }
    }
}
