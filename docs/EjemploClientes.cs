// A caller of ValvaVan.MySQLDataLayer and ValvaVan.ViewModel, which the program's forms don't use:
// opens the local database through the data layer, lists the customers with PsCustomerTable and saves one
// through CreateOrEditCustomerViewModel. Run as the README says (Mono's csharp, which brings in System and System.Linq itself).
using System.Text;
using System.Threading;
using DataLayer.BD;
using Devart.Data.MySql;
using ValvaVan.Core.Services;
using ValvaVan.MySQLDataLayer;
using ValvaVan.MySQLDataLayer.DataAccess;
using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.SharedServices.Desktop.Services;
using ValvaVan.ViewModel.ViewModel;

class BaseDatosLocal : AccesoBD
{
    public MySqlConnection Abrir(SettingsService s)
    {
        server = s.strServer; port = s.strBDPort; bdName = s.strBD; user = s.strUser; password = s.strPassword;
        return abrirConexion();
    }
}

// shop passwords are MD5(cookie key + password), as the program's CCrypto.MD5 makes them
class CriptografiaMD5 : ICryptographyService
{
    public string MD5(string texto)
    {
        using (var md5 = System.Security.Cryptography.MD5.Create())
            return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(texto)).Select(b => b.ToString("x2")));
    }
}

var settings = new SettingsService { strServer = "127.0.0.1", strBDPort = "3306", strBD = Environment.GetEnvironmentVariable("VALVAVAN_BD") ?? "valvavan",
    strUser = "valvavan", strPassword = "valvavan", strBDPrefix = "ps_", strIdLang = "1", intIdShop = 1, intIdShopGroup = 1,
    strCookieId = "Lc7Xq2mZ9vR4tB8nW1yH6pK3sD5fG0jA2eU7iO9lC4xV8bN1mQ6wE3rT", blIsEmbedded = false, blTunelHttp = false };
var clientes = new PsCustomerTable(settings) { Conexion = new BaseDatosLocal().Abrir(settings) };
foreach (var c in clientes.Select().Result)
    Console.WriteLine(c.Id_customer + "  " + c.Email);

var vm = new CreateOrEditCustomerViewModel(new GroupDataAccess(settings), new CustomerDataAccess(settings), null, settings, new CriptografiaMD5());
var nuevo = vm.Customer.PsCustomerDTO;
nuevo.Firstname = "Ana"; nuevo.Lastname = "Ejemplo"; nuevo.Email = "ana." + DateTime.Now.Ticks + "@example.com"; nuevo.Passwd = "secreto";
nuevo.Id_default_group = "3"; nuevo.Active = "1";
vm.IsValidated = true;
vm.SaveCommand.Execute(null);
while (!vm.IsFinalized) Thread.Sleep(50);

var guardado = clientes.Select().Result.Single(c => c.Email == nuevo.Email);
Console.WriteLine("guardado: " + guardado.Id_customer + "  " + guardado.Email + "  " + guardado.Passwd);
