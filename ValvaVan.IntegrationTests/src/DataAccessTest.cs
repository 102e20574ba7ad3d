using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValvaVan.Core;
using ValvaVan.Model.Entities;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer;
using ValvaVan.MySQLDataLayer.DataAccess;
using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.SharedServices.Desktop.Services;

namespace ValvaVan.Integration.Tests
{
    /// <summary>The data-access classes the view models drive, each saving one row and loading it back from MariaDB.</summary>
    [TestClass]
    public class DataAccessTest : Prueba
    {
        private SettingsService settings;
        private readonly string ahora = DateTime.Now.ToMySQLDateTime();
        private readonly string nombre = "Prueba " + Guid.NewGuid().ToString("N").Substring(0, 8);

        [TestInitialize]
        public void Configurar() => settings = BaseDatos.Configurar();

        private ps_customerDTO NuevoCliente()
        {
            var cliente = Initializer<ps_customerDTO>.Initilize(new ps_customerDTO { Email = nombre + "@example.com", Firstname = nombre });
            cliente.Last_passwd_gen = cliente.Birthday = cliente.Newsletter_date_add = cliente.Date_add = cliente.Date_upd = ahora;
            return cliente;
        }

        [TestMethod]
        public async Task Customer_SaveAndLoad()
        {
            var cliente = NuevoCliente();
            var datos = new CustomerDataAccess(settings) { ThisEntity = new CustomerEntity { PsCustomerDTO = cliente, LstPsCustomerGroupDTO = new List<ps_customer_groupDTO> { new ps_customer_groupDTO { Id_group = "3" } } } };

            Assert.IsTrue(await datos.Save());
            string id = (await new PsCustomerTable(settings) { Conexion = BaseDatos.Abrir() }.Select()).Single(c => c.Email == cliente.Email).Id_customer;
            var cargado = await new CustomerDataAccess(settings).Load(id);

            Assert.AreEqual(nombre, cargado.PsCustomerDTO.Firstname);
            Assert.AreEqual("3", cargado.LstPsCustomerGroupDTO.Single().Id_group);
            Assert.IsNull(await new CustomerDataAccess(settings).Load("0"));
        }

        [TestMethod]
        public async Task Group_SaveAndLoad()
        {
            var datos = new GroupDataAccess(settings);
            datos.ThisEntity = new GroupsEntity
            {
                PsGroupDTO = new ps_groupDTO { Reduction = "0", Price_display_method = "0", Show_prices = "1", Date_add = ahora, Date_upd = ahora },
                LstPsGroupLangDTO = new List<ps_group_langDTO> { new ps_group_langDTO { Id_lang = "1", Name = nombre + " d'Or" } },
                LstPsGroupShopDTO = new List<ps_group_shopDTO> { new ps_group_shopDTO { Id_shop = "1" } }
            };

            Assert.IsTrue(await datos.Save());
            var cargado = await new GroupDataAccess(settings).Load(datos.ThisEntity.PsGroupDTO.Id_group);

            Assert.AreEqual(nombre + " d'Or", cargado.LstPsGroupLangDTO.Single().Name);
            Assert.AreEqual("1", cargado.LstPsGroupShopDTO.Single().Id_shop);
        }

        [TestMethod]
        public async Task Manufacturer_SaveAndLoadAll()
        {
            var conexion = BaseDatos.Abrir();
            string id = (await new PsManufacturerTable(settings) { Conexion = conexion }.Insert(new ps_manufacturerDTO { Name = nombre, Date_add = ahora, Date_upd = ahora, Active = "1" })).ToString();
            await new PsManufacturerShopTable(settings) { Conexion = conexion }.Insert(new ps_manufacturer_shopDTO { Id_manufacturer = id, Id_shop = "1" });
            await new PsManufacturerLangTable(settings) { Conexion = conexion }.Insert(new ps_manufacturer_langDTO { Id_manufacturer = id, Id_lang = "1", Description = nombre, Short_description = "", Meta_title = "", Meta_keywords = "", Meta_description = "" });

            var cargado = (await new ManufacturerDataAccess(settings).LoadAll()).Single(m => m.PsManufacturerDTO.Id_manufacturer == id);

            Assert.AreEqual(nombre, cargado.PsManufacturerDTO.Name);
            Assert.AreEqual(nombre, cargado.LstPsManufacturerLangDTO.Single().Description);
        }

        [TestMethod]
        public async Task Access_UpdateOneTab_KeepsTheOtherTabs()
        {
            var accesos = new PsAccessTable(settings) { Conexion = BaseDatos.Abrir() };
            string perfil = new Random().Next(1000, int.MaxValue).ToString();
            foreach (string tab in new[] { "1", "2" })
                await accesos.Insert(new ps_accessDTO { Id_profile = perfil, Id_tab = tab, View = "0", Add = "0", Edit = "0", Delete = "0" });

            await accesos.Update(new ps_accessDTO { Id_profile = perfil, Id_tab = "2", View = "1", Add = "1", Edit = "1", Delete = "1" });

            var filas = await accesos.Select(perfil);
            Assert.AreEqual("0", filas.Single(f => f.Id_tab == "1").Edit);
            Assert.AreEqual("1", filas.Single(f => f.Id_tab == "2").Edit);
        }

        [TestMethod]
        public async Task AttributeGroupLang_UpdateOneLanguage_KeepsTheOther()
        {
            var idiomas = new PsAttributeGroupLangTable(settings) { Conexion = BaseDatos.Abrir() };
            string grupo = new Random().Next(1000, int.MaxValue).ToString();
            await idiomas.Insert(new ps_attribute_group_langDTO { Id_attribute_group = grupo, Id_lang = "1", Name = "Talla", Public_name = "Talla" });
            await idiomas.Insert(new ps_attribute_group_langDTO { Id_attribute_group = grupo, Id_lang = "2", Name = "Size", Public_name = "Size" });

            await idiomas.Update(new ps_attribute_group_langDTO { Id_attribute_group = grupo, Id_lang = "2", Name = "Sizes", Public_name = "Sizes" });

            var filas = await idiomas.Select(grupo);
            Assert.AreEqual("Talla", filas.Single(f => f.Id_lang == "1").Name);
            Assert.AreEqual("Sizes", filas.Single(f => f.Id_lang == "2").Name);
        }

        [TestMethod]
        public async Task CustomerCredit_Delete_KeepsTheCustomer()
        {
            var conexion = BaseDatos.Abrir();
            var clientes = new PsCustomerTable(settings) { Conexion = conexion };
            string id = (await clientes.Insert(NuevoCliente())).ToString();
            var creditos = new PsCustomerCreditTable(settings) { Conexion = conexion };
            await creditos.Insert(new ps_customer_creditDTO { Id_customer = id, Credit_max = "500", Balance_actual = "0" });

            await creditos.Delete(new ps_customer_creditDTO { Id_customer = id });

            Assert.AreEqual(0, (await creditos.Select(id)).Count);
            Assert.AreEqual(1, (await clientes.Select(id)).Count);
        }

        [TestMethod]
        public async Task CartRule_DeleteDirectly_RemovesTheRow()
        {
            var reglas = new PsCartRuleTable(settings) { Conexion = BaseDatos.Abrir() };
            var regla = Initializer<ps_cart_ruleDTO>.Initilize(new ps_cart_ruleDTO { Code = nombre, Date_from = ahora, Date_to = ahora, Date_add = ahora, Date_upd = ahora });
            regla.Id_cart_rule = (await reglas.Insert(regla)).ToString();

            await reglas.DeleteDirectly(regla, null, null);

            Assert.AreEqual(0, (await reglas.Select(regla.Id_cart_rule)).Count);
        }

        [TestMethod]
        public async Task Orders_UpdateWithoutShippingCarrierTaxOrWrapping_Saves()
        {
            var pedidos = new PsOrdersTable(settings) { Conexion = BaseDatos.Abrir() };
            var pedido = Initializer<ps_ordersDTO>.Initilize(new ps_ordersDTO { Reference = "ANTES", Date_add = ahora, Date_upd = ahora });
            pedido.Total_shipping = pedido.Carrier_tax_rate = pedido.Total_wrapping = null;
            pedido.Id_order = (await pedidos.Insert(pedido)).ToString();
            pedido.Reference = "DESPUES";

            await pedidos.Update(pedido);

            Assert.AreEqual("DESPUES", (await pedidos.Select(pedido.Id_order)).Single().Reference);
        }

        [TestMethod]
        public async Task TpvConnectionOrders_UpdateOneLink_KeepsTheOthers()
        {
            var conexion = BaseDatos.Abrir();
            var enlaces = new PsTpvConnectionOrdersTable(settings) { Conexion = conexion };
            string sesion = new Random().Next(1000, int.MaxValue).ToString();
            foreach (string pedido in new[] { "1", "2" })
                await enlaces.Insert(new ps_tpv_connection_ordersDTO { Id_tpv_connection = sesion, Id_order = pedido });

            await enlaces.Update(new ps_tpv_connection_ordersDTO { Id_tpv_connection = sesion, Id_order = "2" });

            // Read with SQL: the table's Select can't fill the DTO's int columns.
            using (var orden = conexion.CreateCommand())
            {
                orden.CommandText = "SELECT GROUP_CONCAT(id_order ORDER BY id_order) FROM " + settings.strBDPrefix + "tpv_connection_orders WHERE id_tpv_connection = " + sesion;
                Assert.AreEqual("1,2", Convert.ToString(orden.ExecuteScalar()));
            }
        }

        [TestMethod]
        public async Task TpvSpecificConfig_Delete_RemovesTheStoredRow()
        {
            var conexion = BaseDatos.Abrir();
            var configuraciones = new PsTpvSpecificConfigTable(settings) { Conexion = conexion };
            var configuracion = Initializer<ps_tpv_specific_configDTO>.Initilize(new ps_tpv_specific_configDTO { Id_tpv = new Random().Next(1000, int.MaxValue).ToString(), Id_equipo_tpv = "1", Id_shop = "1" });
            // Counted with SQL: the table's Select can't fill the DTO's int columns.
            long Filas()
            {
                using (var orden = conexion.CreateCommand())
                {
                    orden.CommandText = "SELECT COUNT(*) FROM " + settings.strBDPrefix + "tpv_specific_config_shop WHERE id_tpv = " + configuracion.Id_tpv;
                    return Convert.ToInt64(orden.ExecuteScalar());
                }
            }
            await configuraciones.Insert(configuracion);
            Assert.AreEqual(1, Filas());

            await configuraciones.Delete(configuracion);

            Assert.AreEqual(0, Filas());
        }

        [TestMethod]
        public async Task ProductLang_DeleteOneLanguage_KeepsTheOther()
        {
            var idiomas = new PsProductLangTable(settings) { Conexion = BaseDatos.Abrir() };
            string producto = new Random().Next(1000, int.MaxValue).ToString(), tienda = settings.intIdShop.ToString();
            foreach (string idioma in new[] { "1", "2" })
                await idiomas.Insert(Initializer<ps_product_langDTO>.Initilize(new ps_product_langDTO { Id_product = producto, Id_shop = tienda, Id_lang = idioma, Name = nombre }));

            await idiomas.Delete(new ps_product_langDTO { Id_product = producto, Id_shop = tienda, Id_lang = "2" });

            Assert.AreEqual("1", (await idiomas.Select(producto)).Single().Id_lang);
        }

        [TestMethod]
        public async Task ProductShop_InsertUnderCommaCulture_KeepsTheDecimals()
        {
            var conexion = BaseDatos.Abrir();
            var tiendas = new PsProductShopTable(settings) { Conexion = conexion };
            string producto = new Random().Next(1000, int.MaxValue).ToString();
            var cultura = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                await tiendas.Insert(Initializer<ps_product_shopDTO>.Initilize(new ps_product_shopDTO { Id_product = producto, Id_shop = "1", Price = 12.5m, Date_add = ahora, Date_upd = ahora }));
            }
            finally
            {
                CultureInfo.CurrentCulture = cultura;
            }

            using (var orden = conexion.CreateCommand())
            {
                orden.CommandText = "SELECT price FROM " + settings.strBDPrefix + "product_shop WHERE id_product = " + producto;
                Assert.AreEqual(12.5m, Convert.ToDecimal(orden.ExecuteScalar()));
            }
        }

        [TestMethod]
        public async Task Supplier_SaveAndLoad()
        {
            var conexion = BaseDatos.Abrir();
            var proveedores = new PsSupplierTable(settings) { Conexion = conexion };
            var idiomas = new PsSupplierLangTable(settings) { Conexion = conexion };
            string id = (await proveedores.Insert(new ps_supplierDTO { Name = nombre, Date_add = ahora, Date_upd = ahora, Active = "1" })).ToString();
            await new PsSupplierShopTable(settings) { Conexion = conexion }.Insert(new ps_supplier_shopDTO { Id_supplier = id, Id_shop = "1" });
            await idiomas.Insert(new ps_supplier_langDTO { Id_supplier = id, Id_lang = "1", Description = "O'Brien", Meta_title = "", Meta_keywords = "", Meta_description = "" });

            Assert.AreEqual(nombre, (await proveedores.Select(id)).Single().Name);
            Assert.IsTrue((await proveedores.Select()).Any(p => p.Id_supplier == id));
            Assert.AreEqual("O'Brien", (await idiomas.Select(id)).Single().Description);
        }
    }
}
