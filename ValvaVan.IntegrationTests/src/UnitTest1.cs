/*
 * Integration test that opens a database connection, selects customer rows through PsCustomerTable
 * with strIdLang set to "50", and checks the returned list.
 */
using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.SharedServices.Desktop.Services;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Linq;

namespace ValvaVan.Integration.Tests
{
    [TestClass]
    public class UnitTest1 : Prueba
    {
        [TestMethod]
        public void CustomerTabla_Select()
        {
            SettingsService oSettingsService = new SettingsService();
            oSettingsService.strIdLang = "50";

            var lst = new PsCustomerTable(oSettingsService) { Conexion = BaseDatos.Abrir() }.Select();
            // Blocks until Select finishes so Result can be read synchronously.
            lst.Wait();

            //ASSERT
            Assert.IsNotNull(lst.Result);
            Assert.IsTrue(lst.Result.Count > 0);
            // The Count check above ensures FirstOrDefault returns a row here rather than null.
            Assert.AreEqual(lst.Result.FirstOrDefault().Email, "50");
        }
    }
}
