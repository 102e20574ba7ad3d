using DataLayer.BD;
using Devart.Data.MySql;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValvaVan.Core;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.SharedServices.Desktop.Services;

namespace ValvaVan.Integration.Tests
{
    /// <summary>Points the settings at the local MariaDB of 001_ValvaVan/Database/start-db.sh and opens the data layer's shared connection.</summary>
    [TestClass]
    public class BaseDatos : AccesoBD
    {
        public static SettingsService Configurar()
        {
            var s = new SettingsService { strServer = "127.0.0.1", strBDPort = "3306", strBD = "valvavan", strUser = "valvavan", strPassword = "valvavan", strBDPrefix = "ps_", strIdLang = "1", intIdShop = 1, strTiendasSeleccionadas = "1", blIsEmbedded = false, blTunelHttp = false };
            return s;
        }

        public static MySqlConnection Abrir()
        {
            var s = Configurar();
            return new BaseDatos { server = s.strServer, port = s.strBDPort, bdName = s.strBD, user = s.strUser, password = s.strPassword }.abrirConexion();
        }

        // CustomerTabla_Select expects a first customer whose email is "50"; on an empty ps_customer that row is made here.
        [AssemblyInitialize]
        public static void Preparar(TestContext context)
        {
            var tabla = new PsCustomerTable(Configurar()) { Conexion = Abrir() };
            if (tabla.Select().Result.Count > 0) return;
            var cliente = Initializer<ps_customerDTO>.Initilize(new ps_customerDTO { Email = "50" });
            cliente.Last_passwd_gen = cliente.Birthday = cliente.Newsletter_date_add = cliente.Date_add = cliente.Date_upd = System.DateTime.Now.ToMySQLDateTime();
            tabla.Insert(cliente).Wait();
        }
    }
}
