using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Transporte;
using ValvaVan.Controller.Vendendores;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View;
using S = ValvaVan.Properties.Settings;

namespace ValvaVan.Integration.Tests
{
    /// <summary>Back-office jobs (sellers, transport, localization and taxes, reports, tools, employees and permissions) through the program's controllers and forms.</summary>
    [TestClass]
    public class BackofficeTest : Prueba
    {
        static string Nombre() => "Bo" + Guid.NewGuid().ToString("N").Substring(0, 8);
        static DataTable Sql(string q) => new ps_productDAO().ejecutarMainSQL(q);
        static string Valor(string q) { var t = Sql(q); return t.Rows.Count == 0 ? null : Convert.ToString(t.Rows[0][0]); }
        static object Campo(object o, string n) => o.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        static object Llamar(object o, string m, params object[] a) => o.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, a);
        static void Elegir(ComboBox c, string valor) { for (int i = 0; i < c.Items.Count; i++) { c.SelectedIndex = i; if (Convert.ToString(c.SelectedValue) == valor) return; } Assert.Fail(c.Name + " sin " + valor); }
        static void Pulsar(Form f, string boton) => Llamar(f, boton + "_Click", null, EventArgs.Empty);

        [TestInitialize]
        public void Antes() { S.Default.strIdEmpleado = "1"; S.Default.blSuperUser = true; }

        [ClassInitialize]
        public static void Iniciar(TestContext c)
        {
            var s = S.Default;
            s.strServer = "127.0.0.1"; s.strBDPort = "3306"; s.strUser = s.strPassword = "valvavan"; s.strBD = BaseDatos.Nombre; s.strBDPrefix = "ps_";
            s.strVersionPrestashop = "1.6.1.25"; s.intIdShop = 1; s.intIdShopGroup = 1; s.strIdLang = "1"; s.strTiendasSeleccionadas = "1";
            s.blIsEmbedded = s.blTunelHttp = s.blDebug = false; s.strCookieId = "Lc7Xq2mZ9vR4tB8nW1yH6pK3sD5fG0jA2eU7iO9lC4xV8bN1mQ6wE3rT";
            s.strIdCountry = "6"; s.strDefaultCurrency = "1"; s.strIdNombreConexion = "backoffice";
        }

        /// <summary>A rules group with one rule per "rate" or "rate@state" for country 6, each tax saved as frmModalCrearImpuesto and the group as frmModalCrearGrupoReglaImpuesto do.</summary>
        static string CrearGrupoImpuesto(params string[] reglas)
        {
            var grupo = new CReglasImpuestos();
            grupo.obTaxRulesGroupDTO.Name = Nombre(); grupo.obTaxRulesGroupDTO.Active = "1";
            foreach (string regla in reglas)
            {
                var impuesto = new CReglasImpuestos();
                impuesto.obTaxDTO.Rate = regla.Split('@')[0]; impuesto.obTaxDTO.Active = "1"; impuesto.obTaxDTO.Deleted = "0";
                impuesto.lstTaxLangDTO.Add(new ps_tax_langDTO { Id_lang = "1", Name = Nombre() });
                Assert.IsTrue(impuesto.guardarImpuesto());
                grupo.lstTaxRuleDTO.Add(new ps_tax_ruleDTO { Id_country = "6", Id_state = regla.Contains("@") ? regla.Split('@')[1] : "0", Zipcode_from = "0", Zipcode_to = "0", Id_tax = impuesto.obTaxDTO.Id_tax, Behavior = "0", Description = "" });
            }
            Assert.IsTrue(grupo.guardarGrupoReglaImpuesto());
            return grupo.obTaxRulesGroupDTO.Id_tax_rules_group;
        }

        static string CrearProducto(string grupoImpuesto, string precio)
        {
            Sql("INSERT INTO ps_product (id_tax_rules_group, price, active, date_add, date_upd) VALUES (" + grupoImpuesto + ", " + precio + ", 1, NOW(), NOW())");
            string id = Valor("SELECT MAX(id_product) FROM ps_product");
            Sql("INSERT INTO ps_product_shop (id_product, id_shop, id_tax_rules_group, price, active, date_add, date_upd) VALUES (" + id + ", 1, " + grupoImpuesto + ", " + precio + ", 1, NOW(), NOW())");
            Sql("INSERT INTO ps_product_lang (id_product, id_shop, id_lang, name, link_rewrite) VALUES (" + id + ", 1, 1, '" + Nombre() + "', 'p')");
            Sql("INSERT INTO ps_stock_available (id_product, id_shop, quantity) VALUES (" + id + ", 1, 10)");
            return id;
        }

        [TestMethod]
        public void GrupoReglasImpuesto_CreadoYAsignado_DaElPrecioConImpuestoDelProducto()
        {
            string producto = CrearProducto(CrearGrupoImpuesto("7.5"), "100");

            var linea = new CProducto().precioBrutoProducto(producto, "1", "6", "0", "1", "0", 1, 0, "1");

            Assert.AreEqual(7.5m, linea.DblIva);
            Assert.AreEqual(107.5m, Math.Round(linea.DblPrecioIva, 2));
        }

        /// <summary>A profile and an employee of it, saved as frmModalCrearPerfil and frmModalCrearEmpleado do; returns the employee id.</summary>
        static string CrearEmpleadoConPerfil(out string perfil)
        {
            var acceso = new CAcceso();
            acceso.lstProfileLangDTO.Add(new ps_profile_langDTO { Id_lang = "1", Name = Nombre() });
            Assert.IsTrue(acceso.guardarPerfil());
            perfil = acceso.obProfileDTO.Id_profile;
            acceso.obEmployeeDTO = new ps_employeeDTO { Id_profile = perfil, Id_lang = "1", Firstname = "Ana", Lastname = Nombre(), Email = Nombre() + "@example.com", Passwd = CCrypto.MD5(S.Default.strCookieId + "clave1234"), Active = "1", Bo_width = "0", Id_last_order = "0", Id_last_customer_message = "0", Id_last_customer = "0" };
            acceso.lstEmployeeShopDTO.Add(new ps_employee_shopDTO { Id_shop = "1" });
            Assert.IsTrue(acceso.guardarEmpleado());
            return acceso.obEmployeeDTO.Id_employee;
        }

        /// <summary>frmGeneralPerfil's edit opens frmModalCrearPerfil on the profile; Guardar keeps the new name.</summary>
        [TestMethod]
        public void EditarPerfil_GuardaElNuevoNombre()
        {
            CrearEmpleadoConPerfil(out string perfil);
            string nombre = Nombre();
            using (var f = new ValvaVan.View.Avanzado.frmModalCrearPerfil(perfil))
            {
                f.Show();
                ((TextBox)Campo(f, "txtNombreGrupo")).Text = nombre;
                Pulsar(f, "btnGuardar");
            }
            Assert.AreEqual(nombre, Valor("SELECT name FROM ps_profile_lang WHERE id_lang = 1 AND id_profile = " + perfil));
        }

        /// <summary>frmModalCrearPerfil's Guardar on a name with an apostrophe saves it as typed.</summary>
        [TestMethod]
        public void CrearPerfil_NombreConApostrofo_SeGuarda()
        {
            var acceso = new CAcceso();
            acceso.lstProfileLangDTO.Add(new ps_profile_langDTO { Id_lang = "1", Name = "Dependiente d'Oro" });
            Assert.IsTrue(acceso.guardarPerfil(), Avisos.Tomar());
            Assert.AreEqual("Dependiente d'Oro", Valor("SELECT name FROM ps_profile_lang WHERE id_lang = 1 AND id_profile = " + acceso.obProfileDTO.Id_profile));
        }

        [TestMethod]
        public void PerfilSinPermiso_EmpleadoNoSuper_NoPuedeVerYConPermisoSi()
        {
            string empleado = CrearEmpleadoConPerfil(out string perfil);
            var permisos = new CAcceso();
            permisos.lstPermissionsToSaveDTO.Add(new ps_in_permissionsDTO { Id_profile = perfil, Funcionalidad = "--Clientes", Ver = "0", Crear = "0", tpv = "0" });
            permisos.lstPermissionsToSaveDTO.Add(new ps_in_permissionsDTO { Id_profile = perfil, Funcionalidad = "--Grupos", Ver = "1", Crear = "0", tpv = "0" });
            Assert.IsTrue(permisos.GuardarPermisos());
            S.Default.strIdEmpleado = empleado; S.Default.blSuperUser = false;

            Assert.IsFalse(Tools.TienePermiso("--Clientes", false, true));
            Assert.IsTrue(Tools.TienePermiso("--Grupos", false, true));
            Assert.IsFalse(Tools.TienePermiso("--Grupos", true, true));
            // The rows are for the back office: the till asks for its own (tpv = 1) and, having none, is not limited.
            Assert.IsTrue(Tools.TienePermiso("--Clientes", false, true, true));
            using (var principal = new frmPrincipalInterfaz())
            {
                Assert.IsFalse(principal.permisoParaVer("--Clientes"));
                Assert.IsTrue(principal.permisoParaVer("--Grupos"));
            }
        }

        /// <summary>In frmModalPermisos, "Entrada de Mercancia" ticked in the back-office grid (the TPV grid lists the same text) is stored as granted.</summary>
        [TestMethod]
        public void Permisos_EntradaDeMercanciaMarcadaEnBackoffice_SeGuardaConcedida()
        {
            CrearEmpleadoConPerfil(out string perfil);
            using (var f = new ValvaVan.View.Avanzado.frmModalPermisos(perfil))
            {
                f.Show();
                ((DataGridView)Campo(f, "dgvPermisos")).Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "---Entrada de Mercancia").Cells[1].Value = true;
                Pulsar(f, "btnGuardar");
            }
            Assert.AreEqual("1", Valor("SELECT MAX(ver) FROM ps_in_permissions WHERE id_profile = " + perfil + " AND funcionalidad = '---Entrada de Mercancia'"));
        }

        [TestMethod]
        public void CopiaSeguridad_VolcadaYRestaurada_DevuelveLosDatos()
        {
            string tabla = "ps_bo_copia_" + Nombre().ToLowerInvariant();
            Sql("CREATE TABLE " + tabla + " (id INT PRIMARY KEY, nombre VARCHAR(20), fecha DATETIME NULL)");
            try
            {
                Sql("INSERT INTO " + tabla + " VALUES (1, 'O''Neil', '2020-01-02 03:04:05'), (2, NULL, NULL)");
                string fichero = COperations.copiaSeguridad(new List<string> { tabla });
                Assert.AreNotEqual("fail", fichero);
                Sql("DELETE FROM " + tabla + " WHERE id = 2"); Sql("UPDATE " + tabla + " SET nombre = 'x'");

                Assert.IsTrue(COperations.restaurarCopiaSeguridad(Path.GetPathRoot(Directory.GetCurrentDirectory()) + "ValvaVan/backups/" + fichero, false));

                Assert.AreEqual("O'Neil|2020-01-02 03:04:05", Valor("SELECT CONCAT(nombre, '|', fecha) FROM " + tabla + " WHERE id = 1"));
                Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM " + tabla + " WHERE id = 2 AND nombre IS NULL"));
            }
            finally { Sql("DROP TABLE IF EXISTS " + tabla); }
            Assert.AreEqual("fail", COperations.copiaSeguridad(new List<string> { tabla }));
            Assert.IsFalse(COperations.restaurarCopiaSeguridad(Path.Combine(Path.GetTempPath(), Nombre() + ".sql"), false));
        }

        static string CrearCliente()
        {
            Sql("INSERT INTO ps_customer (id_shop, id_shop_group, id_default_group, id_lang, firstname, lastname, email, passwd, secure_key, active, date_add, date_upd) VALUES (1, 1, 3, 1, 'Cli', '" + Nombre() + "', '" + Nombre() + "@example.com', 'x', 'k', 1, NOW(), NOW())");
            return Valor("SELECT MAX(id_customer) FROM ps_customer");
        }

        static string CrearPedido(string cliente, string total, string totalConIva)
        {
            Sql("INSERT INTO ps_orders (reference, id_shop, id_shop_group, id_customer, id_cart, id_currency, id_lang, id_carrier, id_address_delivery, id_address_invoice, current_state, secure_key, payment, module, total_paid, total_paid_tax_incl, total_paid_tax_excl, total_products, total_products_wt, conversion_rate, valid, date_add, date_upd) VALUES ('BO', 1, 1, " + cliente + ", 0, 1, 1, 0, 0, 0, 2, 'k', 'x', 'x', " + totalConIva + ", " + totalConIva + ", " + total + ", " + total + ", " + totalConIva + ", 1, 1, NOW(), NOW())");
            return Valor("SELECT MAX(id_order) FROM ps_orders");
        }

        static string CrearVendedor(string cliente, string porcentaje, string hijo = null, string porcentajeHijo = null)
        {
            var v = new CVendedores();
            Assert.IsTrue(v.tablas());
            v.obSellerDTO = new ps_sellerDTO { nombre = "Vend", apellidos = Nombre(), _CIF = "B1", email = "v@example.com", direccion1 = "", direccion2 = "", id_country = "6", id_state = "0", cp = "", ciudad = "", telefono = "", delete = "0" };
            if (cliente != null) v.lstSellersCustomersDTO.Add(new ps_seller_customersDTO { Id_customer = cliente, Is_tax_include = "1", Percentage = porcentaje, Delete = "0" });
            if (hijo != null) v.lstSellersChildSellersDTO.Add(new ps_seller_child_sellersDTO { Id_child_seller = hijo, Is_tax_include = "1", Percentage = porcentajeHijo, Delete = "0" });
            Assert.IsTrue(v.guardar());
            return v.obSellerDTO.id_seller;
        }

        [TestMethod]
        public void Vendedor_ConClienteYSubvendedor_ComisionSumaLaParteDelSubvendedor()
        {
            string cliente = CrearCliente(), clienteHijo = CrearCliente();
            CrearPedido(cliente, "100", "121"); CrearPedido(cliente, "100", "121"); CrearPedido(clienteHijo, "200", "200");
            string hijo = CrearVendedor(clienteHijo, "10");
            string vendedor = CrearVendedor(cliente, "10", hijo, "50");

            // 10 % of 242 with tax, plus half of the sub-seller's 10 % of 200.
            Assert.AreEqual(34.2m, new CVendedores().calcularComisiones(vendedor));
        }

        /// <summary>The seller list (frmModalVendedores) shows a seller who has no customers yet, with 0 customers.</summary>
        [TestMethod]
        public void ListaDeVendedores_VendedorSinClientes_SeListaConCero()
        {
            string vendedor = CrearVendedor(null, null);
            DataRow[] filas = new CVendedores().cargarResumen().Select("id_seller = " + vendedor);
            Assert.AreEqual(1, filas.Length, Avisos.Tomar());
            Assert.AreEqual(0L, Convert.ToInt64(filas[0]["customers"]));
        }

        [TestMethod, Timeout(60000)]
        public void AsociarVendedor_ElegidoEnLaLista_EntraConSuComisionConDecimales()
        {
            string vendedor = CrearVendedor(CrearCliente(), "10");
            using var f = new ValvaVan.View.Vendedores.frmCrearVendedor();
            f.Show();
            using var reloj = Responder("frmModalVendedores", lista =>
                ((DevComponents.DotNetBar.SuperGrid.SuperGridControl)Campo(lista, "dgvClientes")).PrimaryGrid.Rows.Cast<DevComponents.DotNetBar.SuperGrid.GridRow>().First(r => r.Cells[0].Value.ToString() == vendedor).IsSelected = true);
            Pulsar(f, "btnAsociarVendedor");
            var vendedores = (DataGridView)Campo(f, "dgvVendedores");
            Assert.AreEqual(vendedor, vendedores.Rows[0].Cells[0].Value.ToString());
            vendedores.CurrentCell = vendedores.Rows[0].Cells[4];
            vendedores.BeginEdit(true);
            vendedores.EditingControl.Text = "7" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "5";
            vendedores.EndEdit();
            Assert.AreEqual(7.5m, Tools.ConvertToDecimal(vendedores.Rows[0].Cells[4].Value.ToString(), false));
        }

        /// <summary>frmCrearVendedor: a seller moved from España to a country without provinces (the list hidden, still holding Spain's) is saved with id_state 0.</summary>
        [TestMethod, Timeout(60000)]
        public void Vendedor_EnPaisSinProvincias_SeGuardaSinProvincia()
        {
            var pais = new CCountry();
            pais.obCountryDTO = new ps_countryDTO { Id_zone = "1", Id_currency = "1", Iso_code = "QP", Call_prefix = "98", Active = "1", Contains_states = "0", Need_identification_number = "0", Need_zip_code = "0", Zip_code_format = "", Display_tax_label = "1" };
            pais.lstCountryLangDTO.Add(new ps_country_langDTO { Id_lang = "1", Name = Nombre() });
            Assert.IsTrue(pais.guardar());
            string apellidos = Nombre();
            using (var f = new ValvaVan.View.Vendedores.frmCrearVendedor())
            {
                f.Show();
                ((TextBox)Campo(f, "txtNombre")).Text = "Vend";
                ((TextBox)Campo(f, "txtApellidos")).Text = apellidos;
                Elegir((ComboBox)Campo(f, "cmbPais"), "6");
                Elegir((ComboBox)Campo(f, "cmbPais"), pais.obCountryDTO.Id_country);
                Pulsar(f, "btnGuardar");
            }
            Assert.AreEqual("0", Valor("SELECT id_state FROM ps_seller WHERE apellidos = '" + apellidos + "'"));
        }

        /// <summary>frmCrearVendedor, frmModalCrearFabricante and frmModalCrearProveedor saved with a province while another tab is selected (the list not on screen) keep it.</summary>
        [TestMethod, Timeout(60000)]
        public void VendedorFabricanteYProveedor_GuardadosDesdeOtraPestana_ConservanLaProvincia()
        {
            string provincia = Valor("SELECT MAX(id_state) FROM ps_state WHERE id_country = 6"), apellidos = Nombre(), fabricante = Nombre(), proveedor = Nombre();
            using (var f = new ValvaVan.View.Vendedores.frmCrearVendedor())
            {
                f.Show();
                ((TextBox)Campo(f, "txtNombre")).Text = "Vend";
                ((TextBox)Campo(f, "txtApellidos")).Text = apellidos;
                Elegir((ComboBox)Campo(f, "cmbPais"), "6");
                Elegir((ComboBox)Campo(f, "cmbEstados"), provincia);
                ((TabControl)Campo(f, "ntcPestanas")).SelectedIndex = 1;
                Pulsar(f, "btnGuardar");
            }
            foreach (var (f, nombre) in new (Form, string)[] { (new ValvaVan.View.Proveedores.frmModalCrearFabricante(), fabricante), (new ValvaVan.View.Proveedores.frmModalCrearProveedor(), proveedor) })
                using (f)
                {
                    f.Show();
                    ((TextBox)Campo(f, "txtNombre")).Text = nombre;
                    Elegir((ComboBox)Campo(f, "cmbPais"), "6");
                    Elegir((ComboBox)Campo(f, "cmbEstado"), provincia);
                    ((TabControl)Campo(f, "ntcPestanas")).SelectedIndex = 1;
                    foreach (TreeNode n in ((TreeView)Campo(f, "trvMultitienda")).Nodes) n.Checked = true;
                    Pulsar(f, "btnGuardar");
                }
            Assert.AreEqual(provincia, Valor("SELECT a.id_state FROM ps_address a JOIN ps_supplier s USING (id_supplier) WHERE s.name = '" + proveedor + "'"));
            Assert.AreEqual(provincia, Valor("SELECT id_state FROM ps_seller WHERE apellidos = '" + apellidos + "'"));
            Assert.AreEqual(provincia, Valor("SELECT a.id_state FROM ps_address a JOIN ps_manufacturer m USING (id_manufacturer) WHERE m.name = '" + fabricante + "'"), Avisos.Tomar());
        }

        /// <summary>A carrier billed by order price with one range [0, 100) costing 5 (or precio, as typed) in zone 1, saved as frmModalCrearTransportista does.</summary>
        static string CrearTransportista(string gratuito = "0", string precio = "5", string plazo = "24h", string nombre = null)
        {
            var t = new CTransportistas();
            t.obCarrierDTO = new ps_carrierDTO { Name = nombre ?? Nombre(), Url = "", Active = "1", Deleted = "0", Shipping_handling = "0", Range_behavior = "0", Is_module = "0", Is_free = gratuito, Shipping_external = "0", Need_range = "1", External_module_name = "", Shipping_method = "2", Max_width = "0", Max_height = "0", Max_depth = "0", Max_weight = "0", Grade = "0", Id_tax_rules_group = "0" };
            t.lstCarrierGroupDTO.Add(new ps_carrier_groupDTO { Id_group = "3" });
            t.lstCarrierShopDTO.Add(new ps_carrier_shopDTO { Id_shop = "1" });
            t.lstCarrierLangDTO.Add(new ps_carrier_langDTO { Id_lang = "1", Delay = plazo });
            t.lstCarrierZoneDTO.Add(new ps_carrier_zoneDTO { Id_zone = "1" });
            var rango = new ps_range_priceDTO { Delimiter1 = "0", Delimiter2 = "100" };
            rango.lstDeliveryDTO.Add(new ps_deliveryDTO { Id_zone = "1", Price = precio });
            t.lstRangePriceDTO.Add(rango);
            Assert.IsTrue(t.guardar());
            return t.obCarrierDTO.Id_carrier;
        }

        [TestMethod]
        public void Transportista_PorPrecio_CobraSuRangoYFueraDelRangoSoloSeOfreceElGratuito()
        {
            string transportista = CrearTransportista(), gratuito = CrearTransportista("1");
            var t = new CTransportistas();

            Assert.AreEqual(5m, Tools.ConvertToDecimal(t.precioTransportistasPedido(transportista, "1", "50", "1"), false));
            Assert.AreEqual("0", t.precioTransportistasPedido(transportista, "1", "150", "1"));
            var ofrecidos = t.listaTransportistasPedido("3", "1", "150", "1").Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
            Assert.IsFalse(ofrecidos.Any(r => r[0].ToString() == transportista));
            // A free carrier is offered outside its ranges and costs nothing.
            Assert.IsTrue(ofrecidos.Any(r => r[0].ToString() == gratuito));
            Assert.AreEqual("0", t.precioTransportistasPedido(gratuito, "1", "50", "1"));
            Assert.IsTrue(t.listaTransportistasPedido("3", "1", "50", "1").Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && r[0].ToString() == transportista));
        }

        [TestMethod]
        public void Transportista_PrecioDeRangoConComa_SeGuardaConSusDecimales()
        {
            string transportista = CrearTransportista(precio: "12,5");
            Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_delivery WHERE price = 12.5 AND id_carrier = " + transportista));
        }

        [TestMethod]
        public void Transportista_NombreYPlazoConApostrofo_SeGuardanTalCual()
        {
            string transportista = CrearTransportista(plazo: "Entrega l'endemà", nombre: "Transports d'Osona");
            Assert.AreEqual("Entrega l'endemà", Valor("SELECT delay FROM ps_carrier_lang WHERE id_carrier = " + transportista));
            Assert.AreEqual("Transports d'Osona", Valor("SELECT name FROM ps_carrier WHERE id_carrier = " + transportista));
        }

        /// <summary>A carrier saved through frmModalCrearTransportista with one range from 0 to hasta, by weight or price (the radio button); its name.</summary>
        static string TransportistaConRango(string rango, string hasta)
        {
            string nombre = Nombre();
            using (var f = new ValvaVan.View.Transporte.frmModalCrearTransportista())
            {
                f.Show(); Application.DoEvents();
                ((TextBox)Campo(f, "txtNombre")).Text = nombre;
                ((TextBox)Campo(f, "txtTiempoTransito")).Text = "24h";
                ((RadioButton)Campo(f, rango)).Checked = true;
                foreach (TreeNode n in ((TreeView)Campo(f, "trvMultitienda")).Nodes) n.Checked = true;
                ((TextBox)Campo(f, "txtDesde")).Text = "0"; ((TextBox)Campo(f, "txtHasta")).Text = hasta;
                Pulsar(f, "btnAnadir");
                Pulsar(f, "btnGuardar");
            }
            return nombre;
        }

        /// <summary>frmModalCrearTransportista: a weight range typed 0 to 2,5 is stored up to 2.5.</summary>
        [TestMethod]
        public void Transportista_RangoDePesoConComa_SeGuardaConSusDecimales()
        {
            string nombre = TransportistaConRango("rbtRangoPeso", "2,5");
            Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_range_weight w JOIN ps_carrier c USING (id_carrier) WHERE w.delimiter2 = 2.5 AND c.name = '" + nombre + "'"));
        }

        /// <summary>frmModalCrearTransportista: a carrier saved with price ranges opens again for editing with price ranges.</summary>
        [TestMethod]
        public void Transportista_GuardadoPorPrecio_SeEditaPorPrecio()
        {
            string nombre = TransportistaConRango("rbtRangoPrecio", "100");
            string id = Valor("SELECT id_carrier FROM ps_carrier WHERE name = '" + nombre + "'");
            using (var f = new ValvaVan.View.Transporte.frmModalCrearTransportista(id))
            {
                f.Show(); Application.DoEvents();
                Assert.IsTrue(((RadioButton)Campo(f, "rbtRangoPrecio")).Checked);
            }
        }

        [TestMethod]
        public void ZonaPaisYEstado_Guardados_ElPaisQuedaEnSuZonaConSuEstado()
        {
            string nombreZona = Nombre();
            using (var f = new ValvaVan.View.Localizacion.frmModalCrearZona())
            {
                f.Show();
                ((TextBox)Campo(f, "txtNombre")).Text = nombreZona;
                Pulsar(f, "btnGuardar");
            }
            string zona = Valor("SELECT id_zone FROM ps_zone WHERE active = 1 AND name = '" + nombreZona + "'");
            Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_zone_shop WHERE id_shop = 1 AND id_zone = " + zona));
            var pais = new CCountry();
            pais.obCountryDTO = new ps_countryDTO { Id_zone = zona, Id_currency = "1", Iso_code = "QZ", Call_prefix = "99", Active = "1", Contains_states = "1", Need_identification_number = "0", Need_zip_code = "1", Zip_code_format = "NNNNN", Display_tax_label = "1" };
            string nombrePais = Nombre();
            pais.lstCountryLangDTO.Add(new ps_country_langDTO { Id_lang = "1", Name = nombrePais });
            Assert.IsTrue(pais.guardar());
            var estado = new CStates();
            estado.obStateDTO = new ps_stateDTO { Id_country = pais.obCountryDTO.Id_country, Id_zone = zona, Name = Nombre(), Iso_code = "QZ1", Tax_behavior = "0", Active = "1" };
            Assert.IsTrue(estado.guardar());

            var leido = new CCountry();
            Assert.IsTrue(leido.cargarIdToDTO(pais.obCountryDTO.Id_country));
            Assert.AreEqual(zona, leido.obCountryDTO.Id_zone);
            Assert.AreEqual(nombrePais, leido.lstCountryLangDTO.Single().Name);
            Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_country_shop WHERE id_country = " + pais.obCountryDTO.Id_country));
            var estados = new CStates();
            estados.obStateDTO.Id_country = pais.obCountryDTO.Id_country;
            Assert.AreEqual(estado.obStateDTO.Id_state, estados.cargarNombre().Rows.Cast<DataRow>().Single()["id_state"].ToString());
        }

        /// <summary>frmModalCrearPais: a country named with an apostrophe is saved, and renamed with another, under its names.</summary>
        [TestMethod]
        public void Pais_NombreConApostrofo_SeGuardaYSeRenombra()
        {
            string nombre = "Côte d'Ivoire " + Nombre(), otro = "Costa d'Ivori " + Nombre();
            using (var f = new ValvaVan.View.Localizacion.frmModalCrearPais())
            {
                f.Show();
                ((TextBox)Campo(f, "txtNombre")).Text = nombre;
                Pulsar(f, "btnGuardar");
            }
            string pais = Valor("SELECT id_country FROM ps_country_lang WHERE id_lang = 1 AND name = '" + nombre.Replace("'", "''") + "'");
            Assert.IsNotNull(pais, Avisos.Tomar());
            using (var f = new ValvaVan.View.Localizacion.frmModalCrearPais(pais))
            {
                f.Show();
                ((TextBox)Campo(f, "txtNombre")).Text = otro;
                Pulsar(f, "btnGuardar");
            }
            Assert.AreEqual(otro, Valor("SELECT name FROM ps_country_lang WHERE id_lang = 1 AND id_country = " + pais), Avisos.Tomar());
        }

        [TestMethod]
        public void Moneda_GuardadaSeListaEnLaTiendaYEliminadaNo()
        {
            var moneda = new CCurrency();
            moneda.obCurrencyDTO = new ps_currencyDTO { Name = Nombre(), Iso_code = "QQQ", Iso_code_num = "999", Sign = "Q", Blank = "1", Format = "2", Decimals = "1", Conversion_rate = "1.5", Deleted = "0", Active = "1" };
            Assert.IsTrue(moneda.guardar());
            string id = moneda.obCurrencyDTO.Id_currency;
            Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_currency_shop WHERE id_shop = 1 AND id_currency = " + id));
            Assert.IsTrue(new CCurrency().cargarResumen().Rows.Cast<DataRow>().Any(r => r["id_currency"].ToString() == id));

            Assert.IsTrue(new CCurrency().eliminar(id));
            Assert.IsFalse(new CCurrency().cargarResumen().Rows.Cast<DataRow>().Any(r => r["id_currency"].ToString() == id));
        }

        [TestMethod]
        public void ConfiguracionPorDefecto_GuardadaDesdeElFormulario_CambiaLaUnidadYConservaLoDemas()
        {
            var configuracion = new CConfiguration();
            string peso = configuracion.getValue("PS_WEIGHT_UNIT"), medida = configuracion.getValue("PS_DIMENSION_UNIT");
            try
            {
                using (var f = new ValvaVan.View.Localizacion.frmModalConfiguracionPorDefecto())
                {
                    f.Show();
                    ((TextBox)Campo(f, "txtPeso")).Text = "lb";
                    ((TextBox)Campo(f, "txtMedida")).Text = "'";
                    Pulsar(f, "btnGuardar");
                }
                Assert.AreEqual("lb", configuracion.getValue("PS_WEIGHT_UNIT"));
                Assert.AreEqual("'", configuracion.getValue("PS_DIMENSION_UNIT"));
                Assert.AreEqual("6", configuracion.getValue("PS_COUNTRY_DEFAULT"));
                Assert.AreEqual("1", configuracion.getValue("PS_CURRENCY_DEFAULT"));
                Assert.AreEqual("Europe/Madrid", configuracion.getValue("PS_TIMEZONE"));
            }
            finally { configuracion.setValue("PS_WEIGHT_UNIT", peso); configuracion.setValue("PS_DIMENSION_UNIT", medida); }
        }

        [TestMethod]
        public void ConfiguracionPorDefecto_SinZonaHorariaGuardada_GuardaLaUnidad()
        {
            var configuracion = new CConfiguration();
            string peso = configuracion.getValue("PS_WEIGHT_UNIT"), zona = configuracion.getValue("PS_TIMEZONE");
            try
            {
                configuracion.setValue("PS_TIMEZONE", "");
                using (var f = new ValvaVan.View.Localizacion.frmModalConfiguracionPorDefecto())
                {
                    f.Show();
                    ((TextBox)Campo(f, "txtPeso")).Text = "lb";
                    Pulsar(f, "btnGuardar");
                }
                Assert.AreEqual("lb", configuracion.getValue("PS_WEIGHT_UNIT"));
                Assert.AreEqual("", configuracion.getValue("PS_TIMEZONE"));
            }
            finally { configuracion.setValue("PS_WEIGHT_UNIT", peso); configuracion.setValue("PS_TIMEZONE", zona); }
        }

        // The templates the program copies into X:\ValvaVan\<connection>\Templates when it connects.
        static void CopiarPlantillas(string destino, [CallerFilePath] string fuente = "")
        {
            string origen = Path.Combine(Path.GetDirectoryName(fuente), "..", "..", "ValvaVan", "ValvaVan", "Templates");
            Directory.CreateDirectory(destino);
            foreach (string f in Directory.GetFiles(origen)) File.Copy(f, Path.Combine(destino, Path.GetFileName(f)), true);
        }

        [TestMethod]
        public void InformeClientes_AArchivo_ExportaLosClientesDelFiltro()
        {
            CopiarPlantillas(Tools.getDirectorioConexion("Templates").Replace('\\', '/'));
            string cliente = CrearCliente(), otro = CrearCliente(), apellido = Valor("SELECT lastname FROM ps_customer WHERE id_customer = " + cliente);
            foreach (string c in new[] { cliente, otro })
            {
                Sql("INSERT INTO ps_customer_group (id_customer, id_group) VALUES (" + c + ", 3)");
                Sql("INSERT INTO ps_address (id_country, id_customer, alias, lastname, firstname, address1, postcode, city, active, date_add, date_upd) VALUES (6, " + c + ", 'a', 'x', 'y', 'Calle 1', '28001', 'Madrid', 1, NOW(), NOW())");
            }
            // Two visits: the sales data gives the later one as the last connection.
            string visita = Valor("INSERT INTO ps_guest (id_customer) VALUES (" + cliente + "); SELECT LAST_INSERT_ID()");
            Sql("INSERT INTO ps_connections (id_guest, date_add) VALUES (" + visita + ", '2020-01-01'), (" + visita + ", '2024-05-05')");
            string fichero = Path.Combine(Path.GetTempPath(), Nombre() + ".pdf");
            using (var f = new ValvaVan.View.Informes.frmModalInformeClientes())
            {
                f.Show();
                foreach (string n in new[] { "intCodDesde", "intCodHasta" }) { object c = Campo(f, n); c.GetType().GetProperty("Value", typeof(int)).SetValue(c, int.Parse(cliente)); }
                ((RadioButton)Campo(f, "rdArchivo")).Checked = true;
                ((TextBox)Campo(f, "txtNombreArchivo")).Text = fichero;
                Pulsar(f, "btnImprimir");
            }

            string[] lineas = File.ReadAllLines(fichero);
            StringAssert.EndsWith(lineas[0], "informe_clientes_datos_generales.mrt");
            var clientes = lineas.SkipWhile(l => l != "[Clientes]").Skip(2).TakeWhile(l => l != "").ToList();
            Assert.AreEqual(1, clientes.Count);
            StringAssert.Contains(clientes[0], apellido);
            StringAssert.Contains(lineas.SkipWhile(l => l != "[Clientes y ventas]").First(l => l.Contains(apellido)), "2024");
        }

        /// <summary>Informes → Precios por cliente to a file, in a shop without specific-price priorities: the customer's products are written.</summary>
        [TestMethod]
        public void InformePreciosPorCliente_AArchivo_SinPrioridadesLlevaLosProductos()
        {
            Assert.AreEqual("0", Valor("SELECT COUNT(*) FROM ps_specific_price_priority"));
            string producto = CrearProducto("0", "12"), cliente = CrearCliente(), fichero = Path.Combine(Path.GetTempPath(), Nombre() + ".pdf");
            Sql("INSERT INTO ps_category_product (id_category, id_product, position) VALUES (2, " + producto + ", 0)");
            Sql("INSERT INTO ps_address (id_country, id_customer, alias, lastname, firstname, address1, postcode, city, active, date_add, date_upd) VALUES (6, " + cliente + ", 'a', 'x', 'y', 'Calle 1', '28001', 'Madrid', 1, NOW(), NOW())");
            using (var f = new ValvaVan.View.Informes.frmInformePreciosProductosCliente())
            {
                f.Show(); Avisos.Tomar();
                f.GetType().GetField("clienteSeleccionado", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, new ps_customerDAO().GetCustomerById(cliente));
                Llamar(f, "cambioCliente");
                ((RadioButton)Campo(f, "rdArchivo")).Checked = true;
                ((TextBox)Campo(f, "txtNombreArchivo")).Text = fichero;
                Pulsar(f, "btnImprimir");
            }
            StringAssert.Contains(File.ReadAllText(fichero), Valor("SELECT name FROM ps_product_lang WHERE id_product = " + producto));
        }

        [TestMethod]
        public void PlantillaHtml_Listado_RellenaSusMarcasYPartePorPaginas()
        {
            CopiarPlantillas(Path.GetPathRoot(Directory.GetCurrentDirectory()) + "ValvaVan/Templates");
            var tabla = new DataTable();
            tabla.Columns.Add("Referencia");
            foreach (string r in new[] { "R1", "R2", "R3" }) tabla.Rows.Add(r);
            S.Default.strUrlShop = "http://tienda.test";
            ValvaVan.View.Herramientas.Plantillas.Default.intQuantityBreak = 2;

            string html = ValvaVan.AppResources.Validations.CParser.ParseInformeToTemplateHTML("listado-default", "Pedidos pendientes", tabla);

            StringAssert.Contains(html, "<h2>Pedidos pendientes</h2>");
            StringAssert.Contains(html, "<p>http://tienda.test</p>");
            Assert.IsFalse(System.Text.RegularExpressions.Regex.IsMatch(html, "{[A-Za-z_]+}"), html);
            // Two rows per page: R3 opens a second table with the header repeated.
            Assert.AreEqual(1, html.Split(new[] { "pagebreak" }, StringSplitOptions.None).Length - 1);
            Assert.AreEqual(2, html.Split(new[] { "<th>Referencia</th>" }, StringSplitOptions.None).Length - 1);
            StringAssert.Contains(html, "<td>R3</td>");
        }

        [TestMethod]
        public void EjecutarSQL_MuestraLasFilasYUnErrorSeAvisaSinFilas()
        {
            string zona = Nombre();
            Sql("INSERT INTO ps_zone (name, active) VALUES ('" + zona + "', 1)");
            using (var f = new ValvaVan.View.Herramientas.frmModalEjecutarSQL())
            {
                f.Show();
                ((TextBox)Campo(f, "txtSQL")).Text = "SELECT id_zone, name FROM ps_zone WHERE name = '" + zona + "'";
                Pulsar(f, "btnEjecutar");
                var rejilla = (DataGridView)Campo(f, "dgvResultado");
                Assert.AreEqual("1", ((Label)Campo(f, "lblResultado")).Text);
                Assert.AreEqual(zona, ((DataTable)rejilla.DataSource).Rows[0]["name"]);

                ((TextBox)Campo(f, "txtSQL")).Text = "SELECT * FROM tabla_que_no_existe";
                Pulsar(f, "btnEjecutar");
                Assert.AreEqual("", ((Label)Campo(f, "lblResultado")).Text);
                Assert.IsNull(rejilla.DataSource);
                StringAssert.Contains(Avisos.Tomar(), "Error en la consulta");
            }
        }

        /// <summary>Herramientas → Explorador de tablas with editing on: a ps_product_lang name changed in the grid is written to its row, found by the table's primary key.</summary>
        [TestMethod]
        public void ExploradorDeTablas_CeldaEditada_SeGuardaEnSuFila()
        {
            string producto = CrearProducto("1", "10"), nombre = Nombre();
            using (var f = new ValvaVan.View.Herramientas.frmTableExplorer())
            {
                f.Show();
                ((ListBox)Campo(f, "lstTablas")).SelectedItem = "ps_product_lang";
                f.GetType().GetField("editActive", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, true); // "Sí" to the warning
                var rejilla = (DataGridView)Campo(f, "dgvTableView");
                var fila = rejilla.Rows.Cast<DataGridViewRow>().First(r => r.Cells["id_product"].Value.ToString() == producto);
                fila.Cells["name"].Value = nombre;
                Llamar(f, "dgvTableView_CellEndEdit", rejilla, new DataGridViewCellEventArgs(rejilla.Columns["name"].Index, fila.Index));
            }
            Assert.AreEqual(nombre, Valor("SELECT name FROM ps_product_lang WHERE id_product = " + producto), Avisos.Tomar());
        }

        /// <summary>A category under Home in shop 1, named in language 1; returns its id.</summary>
        static string CrearCategoria(string nombre)
        {
            Sql("INSERT INTO ps_category (id_parent, id_shop_default, level_depth, active, date_add, date_upd) VALUES (2, 1, 2, 1, NOW(), NOW())");
            string id = Valor("SELECT MAX(id_category) FROM ps_category");
            Sql("INSERT INTO ps_category_lang (id_category, id_shop, id_lang, name, link_rewrite, meta_title) VALUES (" + id + ", 1, 1, '" + nombre + "', 'c', 'Titulo')");
            Sql("INSERT INTO ps_category_shop (id_category, id_shop) VALUES (" + id + ", 1)");
            return id;
        }

        /// <summary>Gestor SEO → Productos → Resetear SEO on the category chosen in that group (the top selector left at "Todas"): only that category's products lose their title.</summary>
        [TestMethod]
        public void GestorSeo_ResetearProductos_SoloLosDeLaCategoriaElegida()
        {
            string elegida = CrearCategoria(Nombre()), otra = CrearCategoria(Nombre()), a = CrearProducto("0", "10"), b = CrearProducto("0", "10");
            Sql("INSERT INTO ps_category_product (id_category, id_product, position) VALUES (" + elegida + ", " + a + ", 0), (" + otra + ", " + b + ", 0)");
            Sql("UPDATE ps_product_lang SET meta_title = 'Titulo' WHERE id_product IN (" + a + ", " + b + ")");
            using (var f = new ValvaVan.View.Herramientas.frmModalGeneradorSEO())
            {
                f.Show();
                ((ComboBox)Campo(f, "cat2")).SelectedIndex = ((ListBox)Campo(f, "ListBox1")).Items.Cast<object>().Select(Convert.ToString).ToList().IndexOf(elegida);
                ((CheckBox)Campo(f, "CheckBoxX1")).Checked = true;
                Avisos.Respuesta = DialogResult.Yes;
                Pulsar(f, "ButtonX9");
                Avisos.Tomar();
            }
            Assert.AreEqual("", Valor("SELECT meta_title FROM ps_product_lang WHERE id_product = " + a));
            Assert.AreEqual("Titulo", Valor("SELECT meta_title FROM ps_product_lang WHERE id_product = " + b));
        }

        /// <summary>Gestor SEO → Categorías: title and friendly URL made from the category's name are stored in its row.</summary>
        [TestMethod]
        public void GestorSeo_GenerarCategoria_GuardaTituloYUrlAmigable()
        {
            string nombre = Nombre(), categoria = CrearCategoria(nombre);
            using (var f = new ValvaVan.View.Herramientas.frmModalGeneradorSEO())
            {
                f.Show();
                ((ComboBox)Campo(f, "cat1")).SelectedIndex = ((ListBox)Campo(f, "ListBox1")).Items.Cast<object>().Select(Convert.ToString).ToList().IndexOf(categoria);
                ((TextBox)Campo(f, "cat_title")).Text = "Comprar {category_name}";
                ((TextBox)Campo(f, "cat_linkrewrite")).Text = "{category_name} online";
                Pulsar(f, "ButtonX11");
                StringAssert.Contains(Avisos.Tomar(), "SEO");
            }
            Assert.AreEqual("Comprar " + nombre, Valor("SELECT meta_title FROM ps_category_lang WHERE id_lang = 1 AND id_category = " + categoria));
            Assert.AreEqual(nombre.ToLower() + "-online", Valor("SELECT link_rewrite FROM ps_category_lang WHERE id_lang = 1 AND id_category = " + categoria));
        }

        [TestMethod]
        public void TicketCliente_RespondidoCerradoYEliminado()
        {
            string cliente = CrearCliente();
            Sql("INSERT INTO ps_customer_thread (id_shop, id_lang, id_contact, id_customer, id_order, id_product, status, email, token, date_add, date_upd) VALUES (1, 1, 0, " + cliente + ", 0, 0, 'open', 'c@example.com', 't', NOW(), NOW())");
            string hilo = Valor("SELECT MAX(id_customer_thread) FROM ps_customer_thread");
            var mensajes = new CMensajesClientes();
            mensajes.obCustomerMessageDTO = new ps_customer_messageDTO { Id_customer_thread = hilo, Id_employee = "1", Message = "Le respondemos hoy", File_name = "", Ip_address = "", User_agent = "", Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now), Isprivate = "0", Read = "0" };
            Assert.IsTrue(mensajes.guardar());
            Func<DataRow> fila = () => mensajes.cargarHilos("Todos").Rows.Cast<DataRow>().SingleOrDefault(r => r["id_customer_thread"].ToString() == hilo);

            Assert.AreEqual("open", fila()["status"]);
            StringAssert.EndsWith(fila()["employee"].ToString(), Valor("SELECT lastname FROM ps_employee WHERE id_employee = 1"));
            Assert.IsTrue(mensajes.actualizarCierre(hilo));
            Assert.AreEqual("closed", fila()["status"]);
            Assert.IsTrue(mensajes.eliminarConversacion(hilo));
            Assert.IsNull(fila());
            Assert.AreEqual("0", Valor("SELECT COUNT(*) FROM ps_customer_message WHERE id_customer_thread = " + hilo));
        }

        /// <summary>Tickets → Ver ticket on two selected conversations: the reply window opens for each, the second after the first is sent.</summary>
        [TestMethod, Timeout(60000)]
        public void Tickets_VerDosSeleccionados_AbreLaRespuestaDeCadaUno()
        {
            var hilos = new List<string>();
            for (int i = 0; i < 2; i++)
            {
                Sql("INSERT INTO ps_customer_thread (id_shop, id_lang, id_contact, id_customer, id_order, id_product, status, email, token, date_add, date_upd) VALUES (1, 1, 0, " + CrearCliente() + ", 0, 0, 'open', '', 't', NOW(), NOW())");
                hilos.Add(Valor("SELECT MAX(id_customer_thread) FROM ps_customer_thread"));
                Sql("INSERT INTO ps_customer_message (id_customer_thread, message, date_add) VALUES (" + hilos[i] + ", 'Hola', NOW())");
            }
            S.Default.intSelectorProductos = 5; // "Todos"
            var abiertos = new List<string>();
            Action<Form> enviar = null;
            enviar = m => { abiertos.Add((string)Campo(m, "strIdHilo")); m.DialogResult = DialogResult.OK; if (abiertos.Count < hilos.Count) Responder("frmModalCrearMensaje", enviar); };
            using (var f = new ValvaVan.View.Herramientas.frmGeneralTickets())
            {
                f.Show();
                Llamar(f, "frmGeneralClientes_load", f, EventArgs.Empty);
                var rejilla = (DataGridView)Campo(f, "dgvTickets");
                foreach (DataGridViewRow r in rejilla.Rows) r.Selected = hilos.Contains(r.Cells["id_customer_thread"].Value.ToString());
                Responder("frmModalCrearMensaje", enviar);
                Pulsar(f, "tsbVerTicket");
            }
            CollectionAssert.AreEquivalent(hilos, abiertos, Avisos.Tomar());
        }

        /// <summary>frmModalCrearMensaje: a reply with an apostrophe is sent and kept with its text.</summary>
        [TestMethod]
        public void TicketCliente_RespuestaConApostrofo_SeGuardaConSuTexto()
        {
            Sql("INSERT INTO ps_customer_thread (id_shop, id_lang, id_contact, id_customer, id_order, id_product, status, email, token, date_add, date_upd) VALUES (1, 1, 0, " + CrearCliente() + ", 0, 0, 'open', '', 't', NOW(), NOW())");
            string hilo = Valor("SELECT MAX(id_customer_thread) FROM ps_customer_thread"), texto = "Le enviamos l'albarán mañana";
            using (var f = new ValvaVan.View.Almacenes.frmModalCrearMensaje(hilo))
            {
                f.Show();
                ((TextBox)Campo(f, "txtMensaje")).Text = texto;
                Pulsar(f, "btnEnviar");
                Assert.AreEqual(DialogResult.OK, f.DialogResult, Avisos.Tomar());
            }
            Assert.AreEqual(texto, Valor("SELECT message FROM ps_customer_message WHERE id_customer_thread = " + hilo));
        }

        [TestMethod]
        public void ImportarCsvDeProductos_CreaCadaProductoConSuNombreEnLaTienda()
        {
            string a = Nombre(), b = Nombre(), fichero = Path.Combine(Path.GetTempPath(), a + ".csv");
            File.WriteAllText(fichero, a + ";R-" + a + "\r\n" + b + ";R-" + b + "\r\n");
            using (var f = new ValvaVan.View.Herramientas.frmModalImportaciones())
            {
                f.Show();
                Llamar(f, "cargar_plantilla", fichero, true);
                // What clicking a file column header with a field row active does: the field takes the column.
                var campos = (DevComponents.DotNetBar.SuperGrid.SuperGridControl)Campo(f, "dgvCamposDisponibles");
                foreach (DevComponents.DotNetBar.SuperGrid.GridRow fila in campos.PrimaryGrid.Rows)
                {
                    if (fila.GetCell(4).Value.ToString() == "name:1") fila.GetCell(1).Value = "0";
                    if (fila.GetCell(4).Value.ToString() == "reference") fila.GetCell(1).Value = "1";
                }
                Pulsar(f, "btnEjecutarAhora");
            }

            foreach (string nombre in new[] { a, b })
            {
                string producto = Valor("SELECT id_product FROM ps_product_lang WHERE id_lang = 1 AND id_shop = 1 AND name = '" + nombre + "'");
                Assert.IsNotNull(producto, nombre + " " + Avisos.Tomar());
                Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_product_shop WHERE id_shop = 1 AND id_product = " + producto));
                Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_category_product WHERE id_category = 1 AND id_product = " + producto));
            }
        }

        [TestMethod]
        public void ImportadorClientes_Csv_CreaClientesConGrupoYDireccion()
        {
            string apellido = Nombre(), correo = apellido + "@example.com";
            using (var f = new ValvaVan.View.Extras.frmModalImportadorClientes())
            {
                f.Show();
                using (ElegirFichero(f, "nombre;apellidos;email;ciudad\r\nLuis;" + apellido + ";" + correo + ";Soria\r\n")) Pulsar(f, "btnSeleccionarFichero");
                ((CheckBox)Campo(f, "chkIgnorarPrimerItem")).Checked = true;
                Elegir((ComboBox)Campo(f, "cmbNombre"), "0"); Elegir((ComboBox)Campo(f, "cmbApellidos"), "1"); Elegir((ComboBox)Campo(f, "cmbEmail"), "2");
                Elegir((ComboBox)Campo(f, "cmbCiudad"), "3"); Elegir((ComboBox)Campo(f, "cmbGrupoDef"), "cus"); Elegir((ComboBox)Campo(f, "cmbActivo"), "act");
                Pulsar(f, "btnGuardar");
            }

            string cliente = Valor("SELECT id_customer FROM ps_customer WHERE email = '" + correo + "' AND firstname = 'Luis' AND lastname = '" + apellido + "' AND active = 1 AND id_default_group = 3");
            Assert.IsNotNull(cliente, Avisos.Tomar());
            Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_customer_group WHERE id_group = 3 AND id_customer = " + cliente));
            Assert.AreEqual("Soria", Valor("SELECT city FROM ps_address WHERE id_customer = " + cliente));
        }

        /// <summary>Extras → Importar clientes: a row short of a chosen column stops the import with a message and the window does not end in OK; the rows before it are saved.</summary>
        [TestMethod]
        public void ImportadorClientes_FilaSinUnaColumna_LoDiceYNoTerminaEnOk()
        {
            string apellido = Nombre();
            using (var f = new ValvaVan.View.Extras.frmModalImportadorClientes())
            {
                f.Show();
                using (ElegirFichero(f, "Luis;" + apellido + ";" + apellido + "@example.com\r\nAna;" + apellido + "\r\n")) Pulsar(f, "btnSeleccionarFichero");
                Elegir((ComboBox)Campo(f, "cmbNombre"), "0"); Elegir((ComboBox)Campo(f, "cmbApellidos"), "1"); Elegir((ComboBox)Campo(f, "cmbEmail"), "2");
                Elegir((ComboBox)Campo(f, "cmbGrupoDef"), "cus"); Elegir((ComboBox)Campo(f, "cmbActivo"), "act");
                Pulsar(f, "btnGuardar");
                Assert.AreNotEqual(DialogResult.OK, f.DialogResult);
            }
            Assert.AreNotEqual("", Avisos.Tomar());
            Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_customer WHERE lastname = '" + apellido + "'"));
        }

        [TestMethod]
        public void CrearEmpleado_DesdeElFormulario_EntraConSuClaveYSinClaveLargaNoSeGuarda()
        {
            CrearEmpleadoConPerfil(out string perfil);
            Func<string, string, string> crear = (correo, clave) =>
            {
                using (var f = new ValvaVan.View.Avanzado.frmModalCrearEmpleado())
                {
                    f.Show();
                    ((TextBox)Campo(f, "txtNombre")).Text = "Eva"; ((TextBox)Campo(f, "txtApellidos")).Text = "O'Neill";
                    ((TextBox)Campo(f, "txtEmail")).Text = correo; ((TextBox)Campo(f, "txtContrasena")).Text = clave;
                    Elegir((ComboBox)Campo(f, "cmbPerfil"), perfil); Elegir((ComboBox)Campo(f, "cmbIdioma"), "1");
                    foreach (TreeNode n in ((TreeView)Campo(f, "trvMultitienda")).Nodes) n.Checked = true;
                    Pulsar(f, "btnGuardar");
                }
                return Valor("SELECT id_employee FROM ps_employee WHERE email = '" + correo + "'");
            };

            Assert.IsNull(crear(Nombre() + "@example.com", "corta"));
            string email = Nombre() + "@example.com", empleado = crear(email, "clave12345");
            Assert.IsNotNull(empleado, Avisos.Tomar());
            Assert.AreEqual(perfil, Valor("SELECT id_profile FROM ps_employee WHERE id_employee = " + empleado));
            Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_employee_shop WHERE id_shop = 1 AND id_employee = " + empleado));
            var acceso = new CAcceso();
            Assert.IsFalse(acceso.Autenticar(email, "otra-clave"));
            Assert.IsTrue(acceso.Autenticar(email, "clave12345"));
            Assert.AreEqual(empleado, S.Default.strIdEmpleado);
            Assert.IsFalse(acceso.isSuperAdmin(email));
        }

        /// <summary>Informes → Ventas: the buttons beside the customer codes pick each end of the range in the customer list.</summary>
        [TestMethod]
        public void InformeVentas_RangoDeClientes_SeEligeEnLaListaDeClientes()
        {
            string cliente = CrearCliente();
            using (var f = new ValvaVan.View.Informes.frmModalInformeVentasNew())
            {
                f.Show();
                foreach (string boton in new[] { "btnCliDesde", "btnCliHasta" })
                    using (Responder("frmModalUsuarios", u =>
                    {
                        var lista = (DataGridView)Campo(u, "dgvClientes");
                        lista.ClearSelection();
                        lista.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == cliente).Selected = true;
                        Pulsar(u, "btnSeleccionarCliente");
                    }))
                        ((Button)Campo(f, boton)).PerformClick();
                foreach (string codigo in new[] { "intCodDesde", "intCodHasta" })
                    Assert.AreEqual(int.Parse(cliente), Campo(f, codigo).GetType().GetProperty("Value", typeof(int)).GetValue(Campo(f, codigo)));
            }
        }

        /// <summary>Extras → Tracking ecológico, choosing the trackings of a product to withdraw: Nuevo tracking saves one for the product's reference.</summary>
        [TestMethod]
        public void TrackingEcologico_NuevoAlRetirar_SeGuarda()
        {
            string producto = CrearProducto("0", "10"), referencia = Nombre(), lote = Nombre();
            Sql("UPDATE ps_product SET reference = '" + referencia + "' WHERE id_product = " + producto);
            Sql("INSERT INTO ps_supplier (name, active, date_add, date_upd) VALUES ('" + Nombre() + "', 1, NOW(), NOW())");
            Sql("INSERT INTO ps_supplier_shop (id_supplier, id_shop) VALUES (LAST_INSERT_ID(), 1)");
            using (var f = new ValvaVan.View.Pedidos.frmMovimientoTrackingEcologicoDelete(producto, "0", "1"))
            using (Responder("frmModalTrackingEcologico", t =>
            {
                ((TextBox)Campo(t, "txtReferencia")).Text = referencia;
                ((TextBox)Campo(t, "txtEntryLot")).Text = lote;
                ((Button)Campo(t, "btnGuardar")).PerformClick();
            }))
            {
                f.Show();
                ((ToolStripItem)Campo(f, "tsbNuevoCliente")).PerformClick();
            }
            Assert.AreEqual(producto, Valor("SELECT id_product FROM ps_deluxetracking WHERE entry_lot = '" + lote + "'"), Avisos.Tomar());
        }

        /// <summary>Tracking ecológico with its PrestaShop module installed (a ps_module row of the module's name): ExisteModulo finds it.</summary>
        [TestMethod]
        public void TrackingEcologico_ModuloInstalado_ExisteModulo()
        {
            string modulo = new ps_deluxetrackingDAO().tableName;
            Sql("INSERT INTO ps_module (name, active, version) VALUES ('" + modulo + "', 1, '1.0')");
            try { Assert.IsTrue(new CTrackingEcologico().ExisteModulo(), Avisos.Tomar()); }
            finally { Sql("DELETE FROM ps_module WHERE name = '" + modulo + "'"); }
        }

        /// <summary>Informes → Stock with two shop columns (the shop twice) and no warehouse: the windowed loader (COperations.pre_carga_productos_en_dataview), one product a window, loads a product that ends a window once.</summary>
        [TestMethod]
        public void InformeStock_DosTiendas_CargaLosProductos()
        {
            string id = CrearProducto("0", "10");
            CrearProducto("0", "10");
            DataTable tiendas = Sql("SELECT * FROM ps_shop WHERE id_shop = 1 UNION ALL SELECT * FROM ps_shop WHERE id_shop = 1");
            DataView vista = COperations.pre_carga_productos_en_dataview(tiendas, new DataTable(), "", "", "", "name", true, false, 1, false);
            Assert.IsNotNull(vista.Table, Avisos.Tomar());
            Assert.AreEqual(1, vista.Table.Select("id_product = " + id).Length);
        }

        /// <summary>Opciones opens the ERP printer configuration, which saves the printers the invoicing and order lists print to.</summary>
        [TestMethod]
        public void Opciones_ConfiguracionImpresoras_GuardaLaImpresoraGeneral()
        {
            string antes = S.Default.strNombreImpresoraERP, impresora = Nombre();
            try
            {
                using (var f = new frmModalOpcionesGenerales(false))
                using (Responder("frmModalConfiguracionImpresoras", i => { ((TextBox)Campo(i, "txtImpresoraGeneral")).Text = impresora; Pulsar(i, "btnGuardar"); }))
                {
                    f.Show();
                    ((Button)Campo(f, "btnImpresoras")).PerformClick();
                }
                Assert.AreEqual(impresora, S.Default.strNombreImpresoraERP);
            }
            finally { S.Default.strNombreImpresoraERP = antes; S.Default.Save(); }
        }

        [TestMethod]
        public void EditarEmpleado_AbreConSusDatosYGuardaElCambio()
        {
            string empleado = CrearEmpleadoConPerfil(out string perfil);
            using (var f = new ValvaVan.View.Avanzado.frmModalCrearEmpleado(empleado))
            {
                f.Show();
                Assert.AreEqual("Ana|" + perfil, ((TextBox)Campo(f, "txtNombre")).Text + "|" + ((ComboBox)Campo(f, "cmbPerfil")).SelectedValue, Avisos.Tomar());
                ((TextBox)Campo(f, "txtNombre")).Text = "D'Arcy";
                Pulsar(f, "btnGuardar");
            }
            Assert.AreEqual("D'Arcy|" + perfil + "|1", Valor("SELECT CONCAT(firstname, '|', id_profile, '|', id_lang) FROM ps_employee WHERE id_employee = " + empleado), Avisos.Tomar());
        }

        [TestMethod]
        public void ReglaDeProvincia_PrevaleceSobreLaDelPais()
        {
            string producto = CrearProducto(CrearGrupoImpuesto("10", "4@12345"), "100");
            var catalogo = new CProducto();

            Assert.AreEqual(4m, catalogo.precioBrutoProducto(producto, "1", "6", "12345", "1", "0", 1, 0, "1").DblIva);
            Assert.AreEqual(10m, catalogo.precioBrutoProducto(producto, "1", "6", "999", "1", "0", 1, 0, "1").DblIva);
        }

        /// <summary>frmModalCrearGrupoReglaImpuesto → Nueva regla: the default country's province list is filled, so the group is saved with the province chosen in it.</summary>
        [TestMethod, Timeout(60000)]
        public void ReglaImpuesto_ConProvinciaDeLaLista_SeGuardaConElla()
        {
            string nombre = Nombre(), provincia = Valor("SELECT MAX(id_state) FROM ps_state WHERE id_country = 6");
            using (var f = new ValvaVan.View.Localizacion.frmModalCrearGrupoReglaImpuesto())
            {
                f.Show();
                ((TextBox)Campo(f, "txtNombre")).Text = nombre;
                using (Responder("frmModalCrearReglaImpuesto", r => { Tools.seleccionarValor((ComboBox)Campo(r, "cmbEstado"), provincia); Pulsar(r, "btnGuardar"); }))
                    Pulsar(f, "btnNuevaRegla");
                Pulsar(f, "btnGuardar");
            }
            Assert.AreEqual(provincia, Valor("SELECT r.id_state FROM ps_tax_rule r JOIN ps_tax_rules_group g USING (id_tax_rules_group) WHERE g.name = '" + nombre + "'"));
        }

        [TestMethod]
        public void RecargoEquivalencia_AsignadoAlImpuesto_SeSumaSoloAlClienteConRecargo()
        {
            string grupo = CrearGrupoImpuesto("13.7"), producto = CrearProducto(grupo, "100");
            string impuesto = Valor("SELECT id_tax FROM ps_tax_rule WHERE id_tax_rules_group = " + grupo);
            using (var f = new ValvaVan.View.Localizacion.frmModalAsignarREQ(impuesto))
            {
                f.Show();
                ((TextBox)Campo(f, "txtRate")).Text = "1,4";
                Campo(f, "swcActivo").GetType().GetProperty("Value").SetValue(Campo(f, "swcActivo"), true);
                Pulsar(f, "btnGuardar");
            }
            string conRecargo = CrearCliente(), sinRecargo = CrearCliente();
            new ps_surchage_eq_customersDAO().insert(conRecargo, "1");

            var linea = new CProducto().precioBrutoProducto(producto, "3", "6", "0", "1", conRecargo, 1, 0, "1");
            Assert.AreEqual(1.4m, linea.DblRecargoEq);
            Assert.AreEqual(115.1m, Math.Round(linea.DblPrecioIva, 2));
            Assert.AreEqual(0m, new CProducto().precioBrutoProducto(producto, "3", "6", "0", "1", sinRecargo, 1, 0, "1").DblRecargoEq);
        }

        /// <summary>Informes → Productos: the report's product list ("Padres") has a product of the shop's catalogue.</summary>
        [TestMethod]
        public void InformeProductos_ListaLosProductos()
        {
            string id = CrearProducto("0", "10");
            Sql("INSERT INTO ps_category_product (id_category, id_product, position) VALUES (2, " + id + ", 0)");
            using (var f = new ValvaVan.View.Informes.frmModalInformeProductosNew())
            {
                f.Show();
                var lista = (List<ps_product_reportDTO>)Llamar(f, "pre_Carga_Combinaciones", "");
                Assert.IsTrue(lista.Exists(p => p.product_id.ToString() == id), Avisos.Tomar());
            }
        }

        /// <summary>Informes → Pedidos, IVA breakdown of two orders with different rates: each rate comes once, with its tax amount.</summary>
        [TestMethod]
        public void InformePedidos_DesgloseDeIva_CadaTipoUnaVezConSuImpuesto()
        {
            string cliente = CrearCliente();
            string primero = CrearPedido(cliente, "100", "121");
            string segundo = CrearPedido(cliente, "100", "110");
            Sql("INSERT INTO ps_order_detail (id_order, product_id, product_name, product_quantity, tax_rate, total_price_tax_excl, total_price_tax_incl) VALUES (" + primero + ", 1, 'a', 1, 21, 100, 121), (" + segundo + ", 1, 'b', 1, 10, 100, 110)");
            using (var f = new ValvaVan.View.Informes.frmModalInformePedidos())
            {
                f.Show();
                foreach (var (n, v) in new[] { ("intCodigosDesde", primero), ("intCodigosHasta", segundo), ("intClienteDesde", cliente), ("intClienteHasta", cliente) })
                { object c = Campo(f, n); c.GetType().GetProperty("Value", typeof(int)).SetValue(c, int.Parse(v)); }
                var filas = f.CargarDesgloses().Rows.Cast<DataRow>().Select(r => $"{Convert.ToDecimal(r["Porcentaje"]):0.##}:{Convert.ToDecimal(r["Importe"]):0.##}").ToList();
                CollectionAssert.AreEquivalent(new[] { "21:21", "10:10" }, filas, string.Join(" ", filas) + Avisos.Tomar());
            }
        }

        /// <summary>Informes → Ventas diario (frmModalInformeBase) by sales, a day whose orders are all in state 23: the day comes with its total in that column.</summary>
        [TestMethod]
        public void InformeVentasDiario_DiaSinPedidosEnEstado19o22_SaleConSuTotal()
        {
            Sql("UPDATE ps_orders SET current_state = 23, date_add = '2001-02-03 10:00:00' WHERE id_order = " + CrearPedido(CrearCliente(), "100", "121"));
            using (var f = new ValvaVan.View.Informes.frmModalInformeBase())
            {
                f.Show();
                ((DateTimePicker)Campo(f, "dtDesde")).Value = ((DateTimePicker)Campo(f, "dtHasta")).Value = new DateTime(2001, 2, 3);
                var dias = (List<ps_product_reportDTO>)Llamar(f, "carga_Productos", 1);
                Assert.AreEqual(1, dias.Count, Avisos.Tomar());
                Assert.AreEqual(Convert.ToDecimal(Sql("SELECT SUM(total_products_wt) FROM ps_orders WHERE valid = 1 AND DATE(date_add) = '2001-02-03'").Rows[0][0]), dias[0].tienda3);
                Assert.AreEqual(0m, dias[0].tienda1);
            }
        }
    }
}
