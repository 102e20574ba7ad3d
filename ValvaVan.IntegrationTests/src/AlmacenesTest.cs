using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValvaVan.Controller.Proveedores;
using ValvaVan.View.Almacenes;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.TPV;
using ValvaVan.Core;
using ValvaVan.Model.Object;
using S = ValvaVan.Properties.Settings;

namespace ValvaVan.Integration.Tests
{
    /// <summary>Warehouses, stock movements and suppliers through the program's controllers against MariaDB.</summary>
    [TestClass]
    public class AlmacenesTest : Prueba
    {
        private class Bd : ValvaVan.Model.BD.Accesobd
        {
            public DataTable q(string sql) => ejecutarConsulta(sql);
            public string v(string sql) { var t = q(sql); return t.Rows.Count == 0 ? null : Convert.ToString(t.Rows[0][0]); }
        }
        private static Bd bd;
        private static string almacenA, almacenB;
        private string producto;
        private static string Nombre() => "Prueba " + Guid.NewGuid().ToString("N").Substring(0, 8);

        [ClassInitialize]
        public static void Iniciar(TestContext c)
        {
            var s = S.Default;
            s.strServer = "127.0.0.1"; s.strBDPort = "3306"; s.strUser = s.strPassword = "valvavan"; s.strBD = BaseDatos.Nombre; s.strBDPrefix = "ps_";
            s.strVersionPrestashop = "1.6.1.25"; s.intIdShop = 1; s.intIdShopGroup = 1; s.strIdLang = "1"; s.strTiendasSeleccionadas = "1";
            s.blIsEmbedded = s.blTunelHttp = false; s.strIdEmpleado = "1"; s.strNombreEmpleado = "admin";
            bd = new Bd();
            almacenA = CrearAlmacen(); almacenB = CrearAlmacen();
        }

        private static string CrearAlmacen(string nombre = null)
        {
            var a = new CAlmacenes();
            a.obWarehouseDTO = Initializer<ps_warehouseDTO>.Initilize(new ps_warehouseDTO { Name = nombre ?? Nombre(), Id_currency = "1", Id_employee = "1", Management_type = "FIFO", Deleted = "0" });
            a.lstWarehouseShopDTO.Add(new ps_warehouse_shopDTO { Id_shop = "1" });
            a.obAddressDTO = Initializer<ps_addressDTO>.Initilize(new ps_addressDTO { Id_country = "6", Alias = "almacen", Lastname = "A", Firstname = "A", Address1 = "C/ 1", City = "Madrid", Date_add = DateTime.Now.ToMySQLDateTime(), Date_upd = DateTime.Now.ToMySQLDateTime(), Active = "1", Deleted = "0" });
            Assert.IsTrue(a.guardar(), Avisos.Tomar());
            return a.obWarehouseDTO.Id_warehouse;
        }

        /// <summary>A product with advanced stock, created as the product form does with initial stock in warehouse A.</summary>
        private static string CrearProducto(int unidades, decimal coste = 2)
        {
            var p = new CProducto();
            p.obProductDTO = Initializer<ps_productDTO>.Initilize(new ps_productDTO { Available_date = DateTime.Today.ToString("yyyy-MM-dd"), Id_supplier = "0", Id_category_default = "2", Id_shop_default = "1", Id_tax_rules_group = "0", Quantity = unidades.ToString(), Minimal_quantity = "1", Price = 10, Wholesale_price = coste, Active = "1", Condition = "new", Visibility = "both", Out_of_stock = "2", Available_for_order = "1", Show_price = "1", Advanced_stock_management = "1", Date_add = DateTime.Now.ToMySQLDateTime(), Date_upd = DateTime.Now.ToMySQLDateTime() });
            p.obProductShopDTO = Initializer<ps_product_shopDTO>.Initilize(new ps_product_shopDTO { Available_date = DateTime.Today.ToString("yyyy-MM-dd"), Id_category_default = "2", Id_tax_rules_group = "0", Price = 10, Wholesale_price = coste, Active = "1", Visibility = "both", Condition = "new", Advanced_stock_management = "1", Date_add = DateTime.Now.ToMySQLDateTime(), Date_upd = DateTime.Now.ToMySQLDateTime() });
            p.lstProductLangDTO = new List<ps_product_langDTO> { Initializer<ps_product_langDTO>.Initilize(new ps_product_langDTO { Id_lang = "1", Name = Nombre(), Link_rewrite = "prueba" }) };
            p.lstCategoryProduct = new List<ps_category_productDTO> { new ps_category_productDTO { Id_category = "2", Position = "0" } };
            p.lstWarehouseProductLocation.Add(Initializer<ps_warehouse_product_locationDTO>.Initilize(new ps_warehouse_product_locationDTO { Id_warehouse = almacenA }));
            Assert.IsTrue(p.guardarNew("1", false, almacenA), Avisos.Tomar());
            return p.obProductDTO.Id_product;
        }

        private static CProveedores CrearProveedor()
        {
            var p = new CProveedores();
            p.obSupplierDTO = Initializer<ps_supplierDTO>.Initilize(new ps_supplierDTO { Name = Nombre(), Active = "1", Date_add = DateTime.Now.ToMySQLDateTime(), Date_upd = DateTime.Now.ToMySQLDateTime() });
            p.lstSupplierLangDTO.Add(Initializer<ps_supplier_langDTO>.Initilize(new ps_supplier_langDTO { Id_lang = "1", Description = "desc" }));
            p.lstSupplierShopDTO.Add(new ps_supplier_shopDTO { Id_shop = "1" });
            p.obAdressDTO = Initializer<ps_addressDTO>.Initilize(new ps_addressDTO { Id_country = "6", Alias = "proveedor", Lastname = "P", Firstname = "P", Address1 = "C/ 2", City = "Madrid", Date_add = DateTime.Now.ToMySQLDateTime(), Date_upd = DateTime.Now.ToMySQLDateTime(), Active = "1", Deleted = "0" });
            Assert.IsTrue(p.guardar(), Avisos.Tomar());
            return p;
        }

        [TestInitialize]
        public void Preparar() => producto = CrearProducto(10);

        private decimal Stock(string almacen, string id = null) => Convert.ToDecimal(bd.v("SELECT COALESCE(SUM(physical_quantity),0) FROM ps_stock WHERE id_product=" + (id ?? producto) + " AND id_warehouse=" + almacen));

        private CMercancia Linea(bool aumentar, string almacen, int unidades, decimal precio = 2, string combinacion = "0")
        {
            var m = new CMercancia { aumentar = aumentar };
            m.lstMercancia.Add(new LineaTicket { StrIdProducto = producto, StrIdCombinacion = combinacion, StrProducto = almacen, StrUnidades = unidades.ToString(), DblPrecioSinIva = precio });
            return m;
        }

        [TestMethod, Timeout(60000)]
        public void CrearAlmacen_GuardaTiendaYDireccion()
        {
            var w = bd.q("SELECT w.name, ws.id_shop, a.id_warehouse FROM ps_warehouse w JOIN ps_warehouse_shop ws ON ws.id_warehouse = w.id_warehouse JOIN ps_address a ON a.id_address = w.id_address WHERE w.id_warehouse = " + almacenA).Rows[0];
            Assert.AreEqual("1", Convert.ToString(w[1]));
            Assert.AreEqual(almacenA, Convert.ToString(w[2]));
        }

        /// <summary>A warehouse named with an apostrophe is saved, and renamed with another, under its names.</summary>
        [TestMethod, Timeout(60000)]
        public void Almacen_NombreConApostrofo_SeGuardaYSeRenombra()
        {
            string almacen = CrearAlmacen("Almacén d'Olot " + Nombre()), otro = "Magatzem l'Estany " + Nombre();
            var a = new CAlmacenes();
            a.cargarIdToDTO(almacen);
            a.obWarehouseDTO.Name = otro;
            Assert.IsTrue(a.actualizar(), Avisos.Tomar());
            Assert.AreEqual(otro, bd.v("SELECT name FROM ps_warehouse WHERE id_warehouse = " + almacen));
        }

        /// <summary>Almacenar (frmModalProductosSinAlmacenar, shown after login) with warehouse A checked, for a product already located in A (as another till may have done): the insert fails, and the product stays in the list.</summary>
        [TestMethod, Timeout(60000)]
        public void ProductosSinAlmacenar_AlmacenarFallido_SigueEnLaLista()
        {
            var lista = new List<ps_order_detailDTONew> { new ps_order_detailDTONew { product_id = producto, product_attribute_id = "0", product_name = Nombre() } };
            using (var f = new ValvaVan.View.Tpv.frmModalProductosSinAlmacenar(lista))
            {
                f.Show();
                foreach (TreeNode n in ((TreeView)Control(f, "trvAlmacenes")).Nodes) n.Checked = n.Tag.ToString() == almacenA;
                ((DataGridView)Control(f, "dgvCombinaciones")).Rows[0].Selected = true;
                Llamar(f, "btnAlmacenar_Click");
            }
            Assert.AreEqual(1, lista.Count, Avisos.Tomar());
        }

        [TestMethod, Timeout(60000)]
        public void StockAlmacen_ListaElProductoConSuCantidad()
        {
            Assert.AreEqual(10m, Stock(almacenA), Avisos.Tomar());
            DataRow fila = new CAlmacenes().cargarResumenAlmacenNew(almacenA, "Todos").Select("id_product = " + producto)[0];
            Assert.AreEqual(10m, Convert.ToDecimal(fila["pQuantity"]));
        }

        /// <summary>frmModalProductos' search by category and supplier, with several warehouses: the product shows the 10 units of the default warehouse, once.</summary>
        [TestMethod, Timeout(60000)]
        public void BuscarPorCategoriaYProveedor_VariosAlmacenes_DaElStockDelAlmacen()
        {
            string proveedor = CrearProveedor().obSupplierDTO.Id_supplier, almacen = S.Default.strDefaultWarehouse;
            bd.q("UPDATE ps_product_shop SET id_tax_rules_group = 1 WHERE id_product = " + producto + "; INSERT INTO ps_product_supplier (id_product, id_product_attribute, id_supplier) VALUES (" + producto + ", 0, " + proveedor + ")");
            S.Default.strDefaultWarehouse = almacenA;
            try
            {
                DataRow fila = new CProducto().cargarProductosFiltroEspecialCategoriaProveedor("", "2", proveedor).Select("id_product = " + producto + " AND id_warehouse = '" + almacenA + "'")[0];
                Assert.AreEqual(10m, Convert.ToDecimal(fila["quantity"]), Avisos.Tomar());
            }
            finally { S.Default.strDefaultWarehouse = almacen; }
        }

        /// <summary>With lots of 1 at 10 and 3 at 20 in B, the product search's "St Alm" column of B shows the 4 units at the weighted cost 17.50.</summary>
        [TestMethod, Timeout(60000)]
        public void BuscarPorCodigo_DosLotesEnElAlmacen_DaElCosteMedioPonderado()
        {
            bd.q("INSERT INTO ps_stock (id_warehouse, id_product, id_product_attribute, physical_quantity, usable_quantity, price_te) VALUES (" + almacenB + ", " + producto + ", 0, 1, 1, 10), (" + almacenB + ", " + producto + ", 0, 3, 3, 20)");
            DataTable t = new CProducto().cargarProductosFiltro("", "1", almacenB);
            Assert.IsNotNull(t, Avisos.Tomar());
            DataColumn stAlm = t.Columns.Cast<DataColumn>().First(c => c.ColumnName.StartsWith("St Alm"));
            Assert.AreEqual("4 (17.50)", Convert.ToString(t.Select("id_product = " + producto)[0][stAlm]));
        }

        [TestMethod, Timeout(60000)]
        public void AumentarStock_SubeCantidadYAnotaMovimiento()
        {
            Assert.IsTrue(Linea(true, almacenA, 5).guardar("0", false, 0, "0", "0"), Avisos.Tomar());
            Assert.AreEqual(15m, Stock(almacenA));
            var mvt = bd.q("SELECT m.physical_quantity, m.sign, m.id_stock_mvt_reason FROM ps_stock_mvt m JOIN ps_stock s ON s.id_stock=m.id_stock WHERE s.id_product=" + producto + " ORDER BY m.id_stock_mvt DESC LIMIT 1").Rows[0];
            Assert.AreEqual("5", Convert.ToString(mvt[0])); Assert.AreEqual("1", Convert.ToString(mvt[1])); Assert.AreEqual("1", Convert.ToString(mvt[2]));
            Assert.AreEqual("15", bd.v("SELECT quantity FROM ps_stock_available WHERE id_product=" + producto + " AND id_product_attribute=0 AND id_shop=1"));
        }

        [TestMethod, Timeout(60000)]
        public void AumentarStock_UnaLineaFallida_DeshaceElLote()
        {
            var m = Linea(true, almacenA, 5);
            m.lstMercancia.Add(new LineaTicket { StrIdProducto = "x", StrIdCombinacion = "0", StrProducto = almacenA, StrUnidades = "1", DblPrecioSinIva = 2 });
            Assert.IsFalse(m.guardar("0", false, 0, "0", "0"));
            Assert.AreEqual(10m, Stock(almacenA), Avisos.Tomar());
            Assert.AreEqual("1", bd.v("SELECT COUNT(*) FROM ps_stock_mvt m JOIN ps_stock s ON s.id_stock=m.id_stock WHERE s.id_product=" + producto));
        }

        [TestMethod, Timeout(60000)]
        public void ReducirStock_FifoGastaPrimeroElLoteMasAntiguo()
        {
            Assert.IsTrue(Linea(true, almacenA, 5, 3).guardar("0", false, 0, "0", "0"), Avisos.Tomar());
            var m = Linea(false, almacenA, 12);
            m.strGestion = "FIFO";
            Assert.IsTrue(m.guardar("0", false, 0, "0", "0"), Avisos.Tomar());
            var salidas = bd.q("SELECT m.physical_quantity, m.price_te, m.id_stock_mvt_reason FROM ps_stock_mvt m JOIN ps_stock s ON s.id_stock=m.id_stock WHERE s.id_product=" + producto + " AND m.sign='-1' ORDER BY m.id_stock_mvt");
            Assert.AreEqual(2, salidas.Rows.Count);
            Assert.AreEqual("10|2|2", salidas.Rows[0][0] + "|" + Convert.ToDecimal(salidas.Rows[0][1]).ToString("0") + "|" + salidas.Rows[0][2]);
            Assert.AreEqual("2|3", salidas.Rows[1][0] + "|" + Convert.ToDecimal(salidas.Rows[1][1]).ToString("0"));
            Assert.AreEqual(3m, Stock(almacenA));
        }

        /// <summary>An exit line of -2 units (a returned item, as an invoice line with negative units gives) puts 2 back in A and logs them as -2, not as 2 taken out.</summary>
        [TestMethod, Timeout(60000)]
        public void ReducirStock_LineaNegativa_DevuelveAlAlmacenYLoAnota()
        {
            Assert.IsTrue(Linea(false, almacenA, -2).guardar("0", false, 0, "0", "0"), Avisos.Tomar());
            Assert.AreEqual(12m, Stock(almacenA), Avisos.Tomar());
            Assert.AreEqual("-2|-1", bd.v("SELECT CONCAT(m.physical_quantity, '|', m.sign) FROM ps_stock_mvt m JOIN ps_stock s ON s.id_stock=m.id_stock WHERE s.id_product=" + producto + " ORDER BY m.id_stock_mvt DESC LIMIT 1"));
        }

        [TestMethod, Timeout(60000)]
        public void MoverStock_PasaDeUnAlmacenAOtro()
        {
            var m = Linea(false, almacenA, 4);
            Assert.IsTrue(m.guardar("0", true, 0, "0", "0"), Avisos.Tomar());
            m.lstMercancia.Clear();
            m.lstMercancia.Add(new LineaTicket { StrIdProducto = producto, StrIdCombinacion = "0", StrProducto = almacenB, StrUnidades = "4", DblPrecioSinIva = 2 });
            m.aumentar = true;
            Assert.IsTrue(m.guardar("0", true, 0, "0", "0"), Avisos.Tomar());
            Assert.AreEqual(6m, Stock(almacenA));
            Assert.AreEqual(4m, Stock(almacenB));
            Assert.AreEqual("6,7", bd.v("SELECT GROUP_CONCAT(m.id_stock_mvt_reason ORDER BY m.id_stock_mvt) FROM ps_stock_mvt m JOIN ps_stock s ON s.id_stock=m.id_stock WHERE s.id_product=" + producto + " AND m.id_stock_mvt_reason IN (6,7)"));
        }

        private static object Control(Form f, string nombre) => f.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        [TestMethod, Timeout(90000)]
        public void MovimientosAlmacen_AumentarStock_SeVeEnElListado()
        {
            var f = new frmGeneralMovimientosAlmacen();
            try
            {
                f.Show(); Application.DoEvents();
                using (Responder("frmModalAumentarStock", m =>
                {
                    var almacen = (ComboBox)Control(m, "cmbAlmacen");
                    almacen.SelectedIndex = ((DataTable)almacen.DataSource).Rows.IndexOf(((DataTable)almacen.DataSource).Select("id_warehouse = " + almacenA)[0]);
                    // What picking the product in the search leaves: its line and ids.
                    m.GetType().GetField("lntProducto", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(m, new LineaTicket());
                    m.GetType().GetField("strIdProduct", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(m, producto);
                    m.GetType().GetField("strIdProductAttribute", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(m, "0");
                    ((NumericUpDown)Control(m, "nudCantidadProducto")).Value = 5;
                    ((Button)Control(m, "btnGuardar")).PerformClick();
                }))
                    ((ToolStripItem)Control(f, "btnAumentarStock")).PerformClick();
                Assert.AreEqual(15m, Stock(almacenA), Avisos.Tomar());
                DataRow fila = ((DataTable)((DevComponents.DotNetBar.SuperGrid.SuperGridControl)Control(f, "dgvPedidos")).PrimaryGrid.DataSource).Rows[0];
                Assert.AreEqual(bd.v("SELECT name FROM ps_product_lang WHERE id_product=" + producto) + "|5", fila["product_name"] + "|" + fila["physical_quantity"]);
            }
            finally { f.Dispose(); }
        }

        [TestMethod, Timeout(120000)]
        public void ConsolidarStock_DesdeAlmacenes_LaTiendaTomaElStockDelAlmacen()
        {
            bd.q("UPDATE ps_stock_available SET quantity = 3 WHERE id_product = " + producto + " AND id_shop = 1");
            using (var principal = new ValvaVan.View.frmPrincipalInterfaz())
            using (Responder("frmModalConsolidarStock", c =>
            {
                ((DevComponents.DotNetBar.SuperTabControl)Control(c, "SuperTabControl1")).SelectedTabIndex = 1;
                ((RadioButton)Control(c, "rdConsolidarTiendas")).Checked = true;
                ((Button)Control(c, "button1")).PerformClick();
                c.Close();
            }))
                typeof(System.Windows.Forms.Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Control(principal, "btnConsolidarStock"), new object[] { EventArgs.Empty });
            StringAssert.Contains(Avisos.Tomar(), "Proceso finalizado");
            Assert.AreEqual("10", bd.v("SELECT quantity FROM ps_stock_available WHERE id_product=" + producto + " AND id_product_attribute=0 AND id_shop=1"));
        }

        /// <summary>With one more warehouse that no shop depends on, Consolidar stock still ends and shop 1 takes A's stock.</summary>
        [TestMethod, Timeout(120000)]
        public void ConsolidarStock_AlmacenSinTiendas_TerminaElProceso()
        {
            string sinTiendas = CrearAlmacen(), error = null;
            bd.q("DELETE FROM ps_warehouse_shop WHERE id_warehouse = " + sinTiendas);
            bd.q("UPDATE ps_stock_available SET quantity = 3 WHERE id_product = " + producto + " AND id_shop = 1");
            try
            {
                using (var principal = new ValvaVan.View.frmPrincipalInterfaz())
                using (Responder("frmModalConsolidarStock", c =>
                {
                    ((DevComponents.DotNetBar.SuperTabControl)Control(c, "SuperTabControl1")).SelectedTabIndex = 1;
                    ((RadioButton)Control(c, "rdConsolidarTiendas")).Checked = true;
                    try { ((Button)Control(c, "button1")).PerformClick(); } catch (Exception e) { error = e.Message; }
                    c.Close();
                }))
                    typeof(System.Windows.Forms.Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Control(principal, "btnConsolidarStock"), new object[] { EventArgs.Empty });
            }
            finally { bd.q("UPDATE ps_warehouse SET deleted = 1 WHERE id_warehouse = " + sinTiendas); }
            Assert.IsNull(error, error);
            StringAssert.Contains(Avisos.Tomar(), "Proceso finalizado");
            Assert.AreEqual("10", bd.v("SELECT quantity FROM ps_stock_available WHERE id_product=" + producto + " AND id_product_attribute=0 AND id_shop=1"));
        }

        [TestMethod, Timeout(90000)]
        public void PedidoProveedorRecibido_SubeStockDelAlmacenDestino()
        {
            string proveedor = CrearProveedor().obSupplierDTO.Id_supplier;
            var f = new frmModalCrearMovimientoMasivo("0", false);
            try
            {
                f.Show(); Application.DoEvents();
                ((dynamic)Control(f, "chkAlmacenDestino")).Checked = true;
                ((ComboBox)Control(f, "cmbAlmacenDestino")).SelectedValue = almacenA;
                ((ComboBox)Control(f, "cmbProveedor")).SelectedValue = proveedor;
                ((dynamic)Control(f, "chkYaTraspasado")).Checked = true;
                f.nuevaLinea(producto, "0", "linea", 5, 3);
                f.GetType().GetMethod("btnGuardar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            }
            finally { f.Dispose(); }
            Assert.AreEqual(15m, Stock(almacenA), Avisos.Tomar());
            var op = bd.q("SELECT Id, tipo, yaTraspasado, id_supplier FROM ps_in_warehouse_movement_master WHERE Id = (SELECT MAX(id_warehouse_master_movement) FROM ps_in_warehouse_movement_detail WHERE id_product = " + producto + ")").Rows[0];
            Assert.AreEqual("Entrada|1|" + proveedor, op[1] + "|" + op[2] + "|" + op[3]);
            Assert.AreEqual("1", bd.v("SELECT COUNT(*) FROM ps_in_warehouse_movement_associations a JOIN ps_stock_mvt m ON m.id_stock_mvt = a.id_stock_movement JOIN ps_stock s ON s.id_stock = m.id_stock WHERE s.id_product = " + producto + " AND a.id_warehouse_master_movement = " + op[0]));
        }

        [TestMethod, Timeout(90000)]
        public void MovimientoMasivoTraspaso_SacaDelOrigenYEntraEnDestino()
        {
            var f = new frmModalCrearMovimientoMasivo("0", false);
            try
            {
                f.Show(); Application.DoEvents();
                ((dynamic)Control(f, "chkAlmacenOrigen")).Checked = true;
                ((dynamic)Control(f, "chkAlmacenDestino")).Checked = true;
                ((ComboBox)Control(f, "cmbAlmacenOrigen")).SelectedValue = almacenA;
                ((ComboBox)Control(f, "cmbAlmacenDestino")).SelectedValue = almacenB;
                ((dynamic)Control(f, "chkYaTraspasado")).Checked = true;
                f.nuevaLinea(producto, "0", "linea", 4, 2);
                f.GetType().GetMethod("btnGuardar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            }
            finally { f.Dispose(); }
            Assert.AreEqual("6|4", Stock(almacenA).ToString("0") + "|" + Stock(almacenB).ToString("0"), Avisos.Tomar());
        }

        private static T Ver<T>(Form f, string nombre) where T : System.Windows.Forms.Control { var c = (T)Control(f, nombre); Assert.IsTrue(c.Visible, nombre + " no se ve"); return c; }
        private static void Llamar(Form f, string metodo, EventArgs e = null) => f.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, e ?? EventArgs.Empty });
        private static void Almacen(Form f, string combo, string id) { var c = (ComboBox)Control(f, combo); c.SelectedIndex = ((DataTable)c.DataSource).Rows.IndexOf(((DataTable)c.DataSource).Select("id_warehouse = " + id)[0]); }

        /// <summary>Reducir stock opened in the warehouse with the product picked.</summary>
        private frmModalReducirStock Reducir(string almacen, int fila = 0)
        {
            var r = new frmModalReducirStock();
            r.Show();
            Almacen(r, "cmbAlmacen", almacen);
            using (Elegir(bd.v("SELECT name FROM ps_product_lang WHERE id_product=" + producto), fila)) Llamar(r, "btnSeleccionarProductoInicial_Click");
            return r;
        }
        private static void Quitar(Form r, int cantidad) { ((NumericUpDown)Control(r, "nudCantidadProducto")).Value = cantidad; Llamar(r, "btnGuardar_Click"); }

        /// <summary>Answers frmBuscadorProductosNuevo as the user does: types the name, Enter, picks the row found, Aceptar.</summary>
        private static Timer Elegir(string nombre, int fila = 0) => Responder("frmBuscadorProductosNuevo", b =>
        {
            ((TextBox)Control(b, "TextBoxX1")).Text = nombre;
            Llamar(b, "TextBoxX1_KeyDown", new KeyEventArgs(Keys.Return));
            ((DevComponents.DotNetBar.SuperGrid.GridRow)((DevComponents.DotNetBar.SuperGrid.SuperGridControl)Control(b, "SuperGridControl6")).PrimaryGrid.Rows[fila]).IsSelected = true;
            Llamar(b, "ButtonX1_Click");
        });

        /// <summary>
        /// A new product with "Gestión avanzada de stock" shows Almacenar and the warehouse tree and is stored in A; Aumentar stock's
        /// Guardar with no product does nothing, then adds 5; Mover stock shows each warehouse's own stock and moves 4 to B;
        /// "Un traspaso" in the bulk-movement form shows both warehouse combos and moves 2 more from A to B.
        /// </summary>
        [TestMethod, Timeout(180000)]
        public void ProductoNuevoEnAlmacen_AumentarMoverYTraspasar()
        {
            string nombre = Nombre();
            var p = new ValvaVan.View.Catalogo.frmModalCrearProductoNew(false, "1");
            p.Show();
            ((TextBox)Control(p, "txtNombreProducto")).Text = nombre;
            foreach (TreeNode n in ((TreeView)Control(p, "trvCategorias")).Nodes) n.Checked = true;
            ((TabControl)Control(p, "ntcPestanas")).SelectedTab = (TabPage)Control(p, "tbpCantidadAlmacenes");
            ((CheckBox)Control(p, "chkGestionAvanzadaStock")).Checked = true;
            Ver<CheckBox>(p, "chkAlmacenar").Checked = true;
            Ver<TreeView>(p, "trvAlmacenes").Nodes.Cast<TreeNode>().First(n => n.Tag.ToString() == almacenA).Checked = true;
            ((DataGridView)Control(p, "dgvCantidades")).Rows[0].Cells[1].Value = "10";
            Llamar(p, "btnGuardar_Click");
            producto = bd.v("SELECT id_product FROM ps_product_lang WHERE name = '" + nombre + "'");
            Assert.AreEqual("10|0", Stock(almacenA).ToString("0") + "|" + Stock(almacenB).ToString("0"), Avisos.Tomar());

            using (var a = new frmModalAumentarStock())
            {
                a.Show();
                Llamar(a, "btnGuardar_Click");
                Almacen(a, "cmbAlmacen", almacenA);
                using (Elegir(nombre)) Llamar(a, "btnSeleccionarProductoInicial_Click");
                ((NumericUpDown)Control(a, "nudCantidadProducto")).Value = 5;
                Llamar(a, "btnGuardar_Click");
            }
            Assert.AreEqual(15m, Stock(almacenA), Avisos.Tomar());

            using (var m = new frmModalMoverStock())
            {
                m.Show();
                Almacen(m, "cmbAlmacen", almacenA);
                Almacen(m, "cmbAlmacenDest", almacenB);
                using (Elegir(nombre)) Llamar(m, "btnSeleccionarProductoInicial_Click");
                Assert.AreEqual("15|0", ((NumericUpDown)Control(m, "nudExistenciasTotalesAlmacenOrigen")).Value.ToString("0") + "|" + ((NumericUpDown)Control(m, "nudExistenciasTotalesAlmacenDestino")).Value.ToString("0"), Avisos.Tomar());
                ((NumericUpDown)Control(m, "nudCantidadProducto")).Value = 4;
                Llamar(m, "btnGuardar_Click");
            }
            Assert.AreEqual("11|4", Stock(almacenA).ToString("0") + "|" + Stock(almacenB).ToString("0"), Avisos.Tomar());

            using (var f = new frmModalCrearMovimientoMasivo("0", false))
            {
                f.Show(); Application.DoEvents();
                Llamar(f, "btnUnTraspaso_Click");
                Ver<ComboBox>(f, "cmbAlmacenOrigen").SelectedValue = almacenA;
                Ver<ComboBox>(f, "cmbAlmacenDestino").SelectedValue = almacenB;
                ((CheckBox)Control(f, "chkYaTraspasado")).Checked = true;
                f.nuevaLinea(producto, "0", "linea", 2, 2);
                Llamar(f, "btnGuardar_Click");
            }
            Assert.AreEqual("9|6", Stock(almacenA).ToString("0") + "|" + Stock(almacenB).ToString("0"), Avisos.Tomar());
        }

        /// <summary>With 10 in A and 20 in B, Reducir stock in B shows B's 20 and takes 15 from B.</summary>
        [TestMethod, Timeout(120000)]
        public void ReducirStock_EnElSegundoAlmacen_UsaSusExistencias()
        {
            bd.q("INSERT INTO ps_warehouse_product_location (id_product, id_product_attribute, id_warehouse, location) VALUES (" + producto + ", 0, " + almacenB + ", '')");
            Assert.IsTrue(Linea(true, almacenB, 20).guardar("0", false, 0, "0", "0"), Avisos.Tomar());
            using (var r = Reducir(almacenB))
            {
                Assert.AreEqual(20m, ((NumericUpDown)Control(r, "nudExistenciasTotales")).Value);
                Quitar(r, 15);
            }
            Assert.AreEqual("10|5", Stock(almacenA).ToString("0") + "|" + Stock(almacenB).ToString("0"), Avisos.Tomar());
        }

        /// <summary>With 10 in A and 5 in B, Reducir stock with the product picked in A and then B chosen shows B's 5, refuses 8 and takes 4 from B.</summary>
        [TestMethod, Timeout(120000)]
        public void ReducirStock_CambiarDeAlmacen_UsaLasExistenciasDelNuevo()
        {
            bd.q("INSERT INTO ps_warehouse_product_location (id_product, id_product_attribute, id_warehouse, location) VALUES (" + producto + ", 0, " + almacenB + ", '')");
            Assert.IsTrue(Linea(true, almacenB, 5).guardar("0", false, 0, "0", "0"), Avisos.Tomar());
            using (var r = Reducir(almacenA))
            {
                Almacen(r, "cmbAlmacen", almacenB);
                Assert.AreEqual(5m, ((NumericUpDown)Control(r, "nudExistenciasTotales")).Value);
                Quitar(r, 8);
                StringAssert.Contains(Avisos.Tomar(), "mayor que las existencias");
                Quitar(r, 4);
            }
            Assert.AreEqual("10|1", Stock(almacenA).ToString("0") + "|" + Stock(almacenB).ToString("0"), Avisos.Tomar());
        }

        /// <summary>With 5 in B but no location there, Reducir stock with the product picked in A and then picked again in B refuses it and saves nothing.</summary>
        [TestMethod, Timeout(120000)]
        public void ReducirStock_ProductoNoUbicadoEnElAlmacen_NoQuitaNada()
        {
            Assert.IsTrue(Linea(true, almacenB, 5).guardar("0", false, 0, "0", "0"), Avisos.Tomar());
            using (var r = Reducir(almacenA))
            {
                Almacen(r, "cmbAlmacen", almacenB);
                using (Elegir(bd.v("SELECT name FROM ps_product_lang WHERE id_product=" + producto))) Llamar(r, "btnSeleccionarProductoInicial_Click");
                Avisos.Tomar();
                Quitar(r, 4);
            }
            Assert.AreEqual("10|5", Stock(almacenA).ToString("0") + "|" + Stock(almacenB).ToString("0"), Avisos.Tomar());
        }

        /// <summary>With combinations M and L holding 6 and 8 in A, Reducir stock of L takes 3 from L's lot, not from the product's or M's, and from L's and the product's shop stock.</summary>
        [TestMethod, Timeout(120000)]
        public void ReducirStock_Combinacion_QuitaDeEsaCombinacion()
        {
            bd.q("INSERT INTO ps_product_attribute (id_product, reference) VALUES (" + producto + ", 'M'), (" + producto + ", 'L')");
            foreach (string t in new[] { "ps_product_attribute_shop (id_product_attribute, id_shop, id_product) SELECT id_product_attribute, 1, id_product", "ps_product_attribute_combination (id_attribute, id_product_attribute) SELECT 0, id_product_attribute", "ps_warehouse_product_location (id_product, id_product_attribute, id_warehouse, location) SELECT id_product, id_product_attribute, " + almacenA + ", ''", "ps_stock_available (id_product, id_product_attribute, id_shop, id_shop_group, quantity, depends_on_stock, out_of_stock) SELECT id_product, id_product_attribute, 1, 0, 0, 1, 2" })
                bd.q("INSERT INTO " + t + " FROM ps_product_attribute WHERE id_product = " + producto);
            string m = bd.v("SELECT MIN(id_product_attribute) FROM ps_product_attribute WHERE id_product = " + producto), l = bd.v("SELECT MAX(id_product_attribute) FROM ps_product_attribute WHERE id_product = " + producto);
            Assert.IsTrue(Linea(true, almacenA, 6, 2, m).guardar("0", false, 0, "0", "0") && Linea(true, almacenA, 8, 2, l).guardar("0", false, 0, "0", "0"), Avisos.Tomar());
            using (var r = Reducir(almacenA, 1)) Quitar(r, 3);
            string porCombinacion = "SELECT GROUP_CONCAT(q ORDER BY a) FROM (SELECT id_product_attribute a, SUM(physical_quantity) q FROM ps_stock WHERE id_product = " + producto + " GROUP BY a) t";
            Assert.AreEqual("10,6,5", bd.v(porCombinacion), Avisos.Tomar());
            Assert.AreEqual("5|11", bd.v("SELECT CONCAT(FORMAT(SUM(quantity * (id_product_attribute = " + l + ")), 0), '|', FORMAT(SUM(quantity * (id_product_attribute = 0)), 0)) FROM ps_stock_available WHERE id_product = " + producto));
        }

        /// <summary>With 508 in A, Mover stock from A to B shows 508|0; with B then chosen as source and A as target, 0|508 and A's lots.</summary>
        [TestMethod, Timeout(120000)]
        public void MoverStock_MasDe500YAlmacenesCambiados_MuestraLosElegidos()
        {
            Assert.IsTrue(Linea(true, almacenA, 498).guardar("0", false, 0, "0", "0"), Avisos.Tomar());
            using (var m = new frmModalMoverStock())
            {
                m.Show();
                Almacen(m, "cmbAlmacen", almacenA);
                Almacen(m, "cmbAlmacenDest", almacenB);
                using (Elegir(bd.v("SELECT name FROM ps_product_lang WHERE id_product=" + producto))) Llamar(m, "btnSeleccionarProductoInicial_Click");
                Func<string> cajas = () => ((NumericUpDown)Control(m, "nudExistenciasTotalesAlmacenOrigen")).Value.ToString("0") + "|" + ((NumericUpDown)Control(m, "nudExistenciasTotalesAlmacenDestino")).Value.ToString("0");
                Assert.AreEqual("508|0", cajas(), Avisos.Tomar());
                Almacen(m, "cmbAlmacen", almacenB);
                Almacen(m, "cmbAlmacenDest", almacenA);
                Assert.AreEqual("0|508", cajas(), Avisos.Tomar());
                Assert.AreEqual("508", ((DataTable)((DevComponents.DotNetBar.SuperGrid.SuperGridControl)Control(m, "dgvExistencias")).PrimaryGrid.DataSource).Compute("SUM(physical_quantity)", "").ToString());
            }
        }

        /// <summary>With 508 in A, Reducir stock shows 508 and takes 20.</summary>
        [TestMethod, Timeout(120000)]
        public void ReducirStock_MasDe500Existencias_QuitaLaCantidad()
        {
            Assert.IsTrue(Linea(true, almacenA, 498).guardar("0", false, 0, "0", "0"), Avisos.Tomar());
            using (var r = Reducir(almacenA))
            {
                Assert.AreEqual(508m, ((NumericUpDown)Control(r, "nudExistenciasTotales")).Value);
                Quitar(r, 20);
            }
            Assert.AreEqual(488m, Stock(almacenA), Avisos.Tomar());
        }

        /// <summary>"Una entrada" in A with two lines, the first deleted with Eliminar línea: only the kept line enters, logged with reason 1 (entry).</summary>
        [TestMethod, Timeout(120000)]
        public void MovimientoMasivoEntrada_LineaEliminada_NoEntraYSeAnotaComoEntrada()
        {
            string borrado = CrearProducto(10);
            using (var f = new frmModalCrearMovimientoMasivo("0", false))
            {
                f.Show(); Application.DoEvents();
                Llamar(f, "btnUnaEntrada_Click");
                Ver<ComboBox>(f, "cmbAlmacenDestino").SelectedValue = almacenA;
                ((CheckBox)Control(f, "chkYaTraspasado")).Checked = true;
                f.nuevaLinea(borrado, "0", "borrada", 3, 2);
                f.nuevaLinea(producto, "0", "linea", 5, 2);
                var dgv = (DataGridView)Control(f, "dgvProductos");
                dgv.CurrentCell = dgv.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Llamar(f, "btnEliminar_Click");
                Llamar(f, "btnGuardar_Click");
            }
            Assert.AreEqual("10|15", Stock(almacenA, borrado).ToString("0") + "|" + Stock(almacenA).ToString("0"), Avisos.Tomar());
            Assert.AreEqual("1", bd.v("SELECT m.id_stock_mvt_reason FROM ps_stock_mvt m JOIN ps_stock s ON s.id_stock=m.id_stock WHERE s.id_product=" + producto + " ORDER BY m.id_stock_mvt DESC LIMIT 1"));
        }

        /// <summary>frmModalCrearAlmacen, frmModalCrearProveedor and frmModalCrearPasillo opened on saved records select their stored ids; Guardar keeps them.</summary>
        [TestMethod, Timeout(90000)]
        public void EditarAlmacenProveedorYPasillo_MuestranYConservanLoGuardado()
        {
            string almacen = CrearAlmacen(), proveedor = CrearProveedor().obSupplierDTO.Id_supplier;
            bd.q("UPDATE ps_warehouse SET reference = 'R' WHERE id_warehouse = " + almacen); // the form requires one
            var u = new CUbicaciones { obInAisleDTO = new ps_in_aisleDTO { Id_warehouse = almacen, Reference = "P", Description = "pasillo" } };
            Assert.IsTrue(u.guardarPasillo(), Avisos.Tomar());
            foreach (Form f in new Form[] { new frmModalCrearAlmacen(almacen), new ValvaVan.View.Proveedores.frmModalCrearProveedor(proveedor), new frmModalCrearPasillo(u.obInAisleDTO.Id_aisle) })
                using (f)
                {
                    f.Show(); Application.DoEvents();
                    f.GetType().GetMethod("btnGuardar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                }
            Assert.AreEqual("6|1|1", bd.v("SELECT CONCAT(a.id_country, '|', w.id_currency, '|', w.id_employee) FROM ps_warehouse w JOIN ps_address a ON a.id_address = w.id_address WHERE w.id_warehouse = " + almacen), Avisos.Tomar());
            Assert.AreEqual("6", bd.v("SELECT id_country FROM ps_address WHERE id_supplier = " + proveedor));
            Assert.AreEqual(almacen, bd.v("SELECT id_warehouse FROM ps_in_aisle WHERE id_aisle = " + u.obInAisleDTO.Id_aisle));
        }

        /// <summary>frmModalCrearAlmacen opened on a warehouse served by two carriers and saved: both carriers stay linked.</summary>
        [TestMethod, Timeout(90000)]
        public void EditarAlmacen_ConDosTransportistas_LosConserva()
        {
            string almacen = CrearAlmacen();
            bd.q("UPDATE ps_warehouse SET reference = 'R' WHERE id_warehouse = " + almacen); // the form requires one
            var transportistas = new List<string>();
            for (int i = 0; i < 2; i++)
            {
                transportistas.Add(bd.v("INSERT INTO ps_carrier (id_reference, name, active, deleted, is_free, shipping_method, url) VALUES (0, '" + Nombre() + "', 1, 0, 0, 2, ''); SELECT LAST_INSERT_ID()"));
                bd.q("INSERT INTO ps_carrier_lang (id_carrier, id_shop, id_lang, delay) VALUES (" + transportistas[i] + ", 1, 1, '24h'); INSERT INTO ps_warehouse_carrier (id_carrier, id_warehouse) VALUES (" + transportistas[i] + ", " + almacen + ")");
            }
            using (var f = new frmModalCrearAlmacen(almacen))
            {
                f.Show(); Application.DoEvents();
                Llamar(f, "btnGuardar_Click");
            }
            Assert.AreEqual(string.Join(",", transportistas), bd.v("SELECT GROUP_CONCAT(id_carrier ORDER BY id_carrier) FROM ps_warehouse_carrier WHERE id_warehouse = " + almacen), Avisos.Tomar());
        }

        [TestMethod, Timeout(60000)]
        public void CrearProveedor_GuardaIdiomaTiendaYPlazo()
        {
            var p = CrearProveedor();
            string id = p.obSupplierDTO.Id_supplier;
            Assert.AreEqual("1|1|1", bd.v("SELECT CONCAT((SELECT COUNT(*) FROM ps_supplier_lang WHERE id_supplier=" + id + "),'|',(SELECT COUNT(*) FROM ps_supplier_shop WHERE id_supplier=" + id + "),'|',(SELECT COUNT(*) FROM ps_address WHERE id_supplier=" + id + "))"));
            p.obInSupplierAlertDTO = new ps_in_supplier_alertDTO { Id_supplier = id, Tiempo_transito = "7" };
            Assert.IsTrue(p.guardarSupplierAlert(), Avisos.Tomar());
            var otro = new CProveedores();
            otro.cargarSuplierAlertDTO(id);
            Assert.AreEqual("7", otro.obInSupplierAlertDTO.Tiempo_transito);
        }

        [TestMethod, Timeout(60000)]
        public void EditarProveedor_ConservaSuFechaDeAlta()
        {
            string id = CrearProveedor().obSupplierDTO.Id_supplier, alta = "SELECT CAST(date_add AS CHAR) FROM ps_supplier WHERE id_supplier=" + id, antes = bd.v(alta);
            var p = new CProveedores();
            p.cargarIdToDTO(id);
            Assert.IsTrue(p.actualizar(), Avisos.Tomar());
            Assert.AreEqual(antes, bd.v(alta));
        }

        [TestMethod, Timeout(60000)]
        public void EditarFabricante_ConservaSuFechaDeAlta()
        {
            string id = CrearFabricante().obManufacturerDTO.Id_manufacturer, alta = "SELECT CAST(date_add AS CHAR) FROM ps_manufacturer WHERE id_manufacturer=" + id, antes = bd.v(alta);
            var f = new CFabricantes();
            f.cargarIdToDTO(id);
            Assert.IsTrue(f.actualizar(), Avisos.Tomar());
            Assert.AreEqual(antes, bd.v(alta));
        }

        /// <summary>A manufacturer with no address row (as the shop's web makes them), edited in frmModalCrearFabricante with a city: the address is stored.</summary>
        [TestMethod, Timeout(60000)]
        public void EditarFabricanteSinDireccion_GuardaLaDireccion()
        {
            string id = CrearFabricante().obManufacturerDTO.Id_manufacturer;
            bd.q("DELETE FROM ps_address WHERE id_manufacturer = " + id);
            using (var f = new ValvaVan.View.Proveedores.frmModalCrearFabricante(id))
            {
                f.Show(); Application.DoEvents();
                ((TextBox)Control(f, "txtCiudad")).Text = "Sevilla";
                Llamar(f, "btnGuardar_Click");
            }
            Assert.AreEqual("Sevilla", bd.v("SELECT city FROM ps_address WHERE deleted = 0 AND id_manufacturer = " + id), Avisos.Tomar());
        }

        [TestMethod, Timeout(60000)]
        public void AlertaStock_SeAbreSinStockYSeCierraAlRecibir()
        {
            Assert.IsTrue(Linea(false, almacenA, 10).guardar("0", false, 0, "0", "0"), Avisos.Tomar());
            bd.q("INSERT INTO ps_idx_product_extra_info (id_product, alert) VALUES (" + producto + ", 1)");
            var alertas = new ValvaVan.Model.DAO.ps_in_supplier_alertDAO();
            alertas.checkAllAlerts();
            Assert.AreEqual(1, alertas.selectProducts().Select("product_id = " + producto).Length);
            alertas.setSupplierSent(int.Parse(producto), 0);
            alertas.cleanAlertProduct(producto, "0", 1);
            Assert.AreEqual(0, alertas.selectProducts().Select("product_id = " + producto).Length);
        }

        private static CFabricantes CrearFabricante()
        {
            var f = new CFabricantes();
            f.obManufacturerDTO = Initializer<ps_manufacturerDTO>.Initilize(new ps_manufacturerDTO { Name = Nombre(), Active = "1", Date_add = DateTime.Now.ToMySQLDateTime(), Date_upd = DateTime.Now.ToMySQLDateTime() });
            f.lstManufacturerLangDTO.Add(Initializer<ps_manufacturer_langDTO>.Initilize(new ps_manufacturer_langDTO { Id_lang = "1" }));
            f.lstManufacturerShopDTO.Add(new ps_manufacturer_shopDTO { Id_shop = "1" });
            f.obAdressDTO = Initializer<ps_addressDTO>.Initilize(new ps_addressDTO { Id_country = "6", Id_state = "0", Alias = "manufacturer", Lastname = "manufacturer", Firstname = "manufacturer", City = "Madrid", Date_add = DateTime.Now.ToMySQLDateTime(), Date_upd = DateTime.Now.ToMySQLDateTime(), Active = "1", Deleted = "0" });
            Assert.IsTrue(f.guardar(), Avisos.Tomar());
            return f;
        }

        [TestMethod, Timeout(60000)]
        public void CrearFabricante_GuardaIdiomaYTienda()
        {
            string id = CrearFabricante().obManufacturerDTO.Id_manufacturer;
            Assert.AreEqual("1|1|1", bd.v("SELECT CONCAT((SELECT COUNT(*) FROM ps_manufacturer_lang WHERE id_manufacturer=" + id + "),'|',(SELECT COUNT(*) FROM ps_manufacturer_shop WHERE id_manufacturer=" + id + "),'|',(SELECT COUNT(*) FROM ps_address WHERE id_manufacturer=" + id + "))"));
        }

        [TestMethod, Timeout(60000)]
        public void UbicarProducto_PasilloEstanteriaYPosicion()
        {
            string r = Guid.NewGuid().ToString("N").Substring(0, 4);
            var u = new CUbicaciones();
            u.obInAisleDTO = new ps_in_aisleDTO { Id_warehouse = almacenA, Reference = "P" + r, Description = "pasillo" };
            Assert.IsTrue(u.guardarPasillo(), Avisos.Tomar());
            u.obInShelvesDTO = new ps_in_shelvesDTO { Id_aisle = u.obInAisleDTO.Id_aisle, Reference = "E", Description = "estanteria" };
            Assert.IsTrue(u.guardarEstanteria(), Avisos.Tomar());
            u.obInShelvesShelfDTO = new ps_in_shelves_shelfDTO { Id_shelves = u.obInShelvesDTO.Id_shelves, Reference = "B", Description = "balda" };
            Assert.IsTrue(u.guardarPosicion(), Avisos.Tomar());
            var up = new CUbicacionProducto();
            up.obInProductUbicationDTO = new ps_in_product_ubicationDTO { Id_product = producto, Id_product_combination = "0", Id_warehouse = almacenA, Id_aisle = u.obInAisleDTO.Id_aisle, Id_shelves = u.obInShelvesDTO.Id_shelves, Id_shelf = u.obInShelvesShelfDTO.Id_shelf, Quantity = "10", Default_ubication = "1" };
            Assert.IsFalse(up.Existe());
            Assert.IsTrue(up.guardar(), Avisos.Tomar());
            Assert.IsTrue(up.Existe());
            Assert.AreEqual("P" + r + "EB", up.getUbicaciones(producto, "0", almacenA).Rows[0]["referencia"]);
            // Two products with a variant each in two more positions: getUbicacion of the second gives its own position, not the first's.
            string atributo = bd.v("INSERT INTO ps_attribute (id_attribute_group) VALUES (0); SELECT LAST_INSERT_ID()"), otro = CrearProducto(1), variante = null;
            bd.q("INSERT INTO ps_attribute_lang (id_attribute, id_lang, name) VALUES (" + atributo + ", 1, 'T')");
            foreach (string p in new[] { producto, otro })
            {
                variante = bd.v("INSERT INTO ps_product_attribute (id_product, reference) VALUES (" + p + ", 'T'); SELECT LAST_INSERT_ID()");
                bd.q("INSERT INTO ps_product_attribute_combination (id_attribute, id_product_attribute) VALUES (" + atributo + ", " + variante + ")");
                u.obInShelvesShelfDTO = new ps_in_shelves_shelfDTO { Id_shelves = u.obInShelvesDTO.Id_shelves, Reference = p, Description = "balda" };
                Assert.IsTrue(u.guardarPosicion(), Avisos.Tomar());
                up.obInProductUbicationDTO = new ps_in_product_ubicationDTO { Id_product = p, Id_product_combination = variante, Id_warehouse = almacenA, Id_aisle = u.obInAisleDTO.Id_aisle, Id_shelves = u.obInShelvesDTO.Id_shelves, Id_shelf = u.obInShelvesShelfDTO.Id_shelf, Quantity = "1", Default_ubication = "0" };
                Assert.IsTrue(up.guardar(), Avisos.Tomar());
            }
            Assert.AreEqual(bd.v("SELECT reference FROM ps_warehouse WHERE id_warehouse = " + almacenA) + "P" + r + "E" + otro, up.getUbicacion(otro, variante, almacenA));
        }

        [TestMethod, Timeout(60000)]
        public void Lote_AgotadoSaleDelListado()
        {
            var l = new CLotes();
            l.obBatchControlDTO = new ps_batch_controlDTO { Product_description = "lote", Id_product = producto, Id_combination = "0", Quantity = "10", Batch_description = "", Reference = Nombre(), Expiration_date = DateTime.Today.AddDays(30).ToMySQLDateTime(), Agotado = "0" };
            Assert.IsTrue(l.guardar(), Avisos.Tomar());
            string id = l.obBatchControlDTO.Id_batch_control;
            Assert.AreEqual(1, l.cargarResumen().Select("id_batch_control = " + id).Length);
            Assert.IsTrue(l.agotado(id), Avisos.Tomar());
            Assert.AreEqual(0, new CLotes().cargarResumen().Select("id_batch_control = " + id).Length);
        }

    }
}
