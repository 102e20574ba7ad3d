using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.View;
using ValvaVan.View.Catalogo;
using ValvaVan.View.Clientes;
using ValvaVan.View.Localizacion;
using S = ValvaVan.Properties.Settings;

namespace ValvaVan.Integration.Tests
{
    /// <summary>Customers and catalog jobs through the program's forms and controllers against MariaDB.</summary>
    [TestClass]
    public class ClientesCatalogoTest : Prueba
    {
        const string Cookie = "Lc7Xq2mZ9vR4tB8nW1yH6pK3sD5fG0jA2eU7iO9lC4xV8bN1mQ6wE3rT";
        const string impuesto = "1"; // seeded "ES Standard Rate (21%)"
        static string Nombre() => "Prueba" + Guid.NewGuid().ToString("N").Substring(0, 8);
        static DataTable Sql(string q) => new ps_productDAO().ejecutarMainSQL(q);
        static string Valor(string q) { var t = Sql(q); return t.Rows.Count == 0 ? null : Convert.ToString(t.Rows[0][0]); }
        static T Campo<T>(object o, string n) => (T)o.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        static void Llamar(object o, string m) => o.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
        // A click on a button of a window that is not shown (the main window's menu).
        static void Pulsar(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

        static string cerrarTambien;
        // Dialogs the code under test opens modally, answered as the user would (by form type name).
        static readonly System.Collections.Generic.Dictionary<string, Action<Form>> modales = new System.Collections.Generic.Dictionary<string, Action<Form>>();
        static readonly Timer cierraAvisos = new Timer { Interval = 300 };

        // Dialogs named in modales are answered, and a form named in cerrarTambien is closed, as they open.
        static void Cerrar(object o, EventArgs e)
        {
            foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
            {
                Action<Form> responder;
                if (modales.TryGetValue(f.GetType().Name, out responder) && f.Visible) { modales.Remove(f.GetType().Name); responder(f); }
                if (f.GetType().Name == cerrarTambien) f.Close();
            }
        }

        [TestInitialize]
        public void Antes() { cerrarTambien = null; modales.Clear(); cierraAvisos.Tick -= Cerrar; cierraAvisos.Tick += Cerrar; cierraAvisos.Start(); }

        [TestCleanup]
        public void Despues() => cierraAvisos.Stop();

        [ClassInitialize]
        public static void Iniciar(TestContext c)
        {
            var s = S.Default;
            s.strServer = "127.0.0.1"; s.strBDPort = "3306"; s.strUser = s.strPassword = "valvavan"; s.strBD = BaseDatos.Nombre; s.strBDPrefix = "ps_";
            s.strVersionPrestashop = "1.6.1.25"; s.intIdShop = 1; s.intIdShopGroup = 1; s.strIdLang = "1"; s.strTiendasSeleccionadas = "1";
            s.blIsEmbedded = s.blTunelHttp = false; s.strIdEmpleado = "1"; s.strCookieId = Cookie; s.strIdCountry = "6"; s.strDefaultCurrency = "1";
            ValvaVan.View.Tools.DataBaseCheck();
        }

        // frmModalCrearCliente as the user fills it: name, password, group, address; OK pressed.
        static frmModalCrearCliente GuardarCliente(frmModalCrearCliente f, string nombre, string grupo, bool guardado = true)
        {
            f.Show();
            Campo<TextBox>(f, "txtNombre").Text = nombre;
            Campo<TextBox>(f, "txtApellidos").Text = "Apellido";
            Campo<TextBox>(f, "txtEmail").Text = nombre + "@example.com";
            Campo<TextBox>(f, "txtContrasena").Text = "secreto1";
            Campo<ComboBox>(f, "cmbGrupo").SelectedValue = grupo;
            Campo<TextBox>(f, "txtDireccion").Text = "C/ Mayor 1";
            Campo<TextBox>(f, "txtCiudad").Text = nombre;
            Campo<TextBox>(f, "txtCodigoPostal").Text = "28001";
            var fecha = Campo<DateTimePicker>(f, "dtpFechaNacimiento");
            fecha.Value = new DateTime(1990, 5, 5); fecha.Checked = true;
            Llamar(f, "btnGuardar_Click");
            Assert.AreEqual(guardado, f.DialogResult == DialogResult.OK, Avisos.Tomar());
            return f;
        }
        static void Marcar(TreeNodeCollection nodos) { foreach (TreeNode n in nodos) { n.Checked = true; Marcar(n.Nodes); } }
        const string Clientes = "3", Invitados = "2"; // seeded groups
        // frmGeneralClientes.cargar's query, "all groups" and "Todos" chosen.
        static bool Listado(string id)
        {
            DataTable t = new ps_customerDAO().selectShort(1, 1, "Todos", false);
            Assert.IsNotNull(t, Avisos.Tomar());
            return t.Select("id_customer = " + id).Length == 1;
        }

        [TestMethod, Timeout(60000)]
        public void CrearCliente_ConDireccionYGrupo_GuardadoYListado()
        {
            string nombre = Nombre(), grupo = Clientes;
            string id = GuardarCliente(new frmModalCrearCliente(), nombre, grupo).id_customer;

            var c = Sql("SELECT * FROM ps_customer WHERE id_customer = " + id).Rows[0];
            Assert.AreEqual(nombre + "@example.com", c["email"]);
            Assert.AreEqual(CCrypto.MD5(Cookie + "secreto1"), c["passwd"]);
            Assert.AreEqual(grupo, c["id_default_group"].ToString());
            Assert.AreEqual(grupo, Valor("SELECT GROUP_CONCAT(id_group) FROM ps_customer_group WHERE id_customer = " + id));
            Assert.AreEqual(nombre, Valor("SELECT city FROM ps_address WHERE id_customer = " + id));
            Assert.IsTrue(Listado(id), Avisos.Tomar());
        }

        /// <summary>frmGeneralClientes: edit opens frmModalCrearCliente(id); delete runs CClientes.borrar on the row's id.</summary>
        [TestMethod, Timeout(60000)]
        public void EditarYBorrarCliente_CambiaDatosYSaleDelListado()
        {
            string nombre = Nombre(), otro = Nombre(), grupo = Invitados;
            string id = GuardarCliente(new frmModalCrearCliente(), nombre, Clientes).id_customer;

            // 12.5 loyalty points, edited on a comma-decimal system, reach the shop's loyalty row (compatibility 1) as 13, not as 12500000 (the text "12.500000" read with the comma culture).
            Sql("UPDATE ps_tpv_loyalty_customer SET points = 12.5 WHERE id_customer = " + id);
            Sql("DELETE FROM ps_loyalty WHERE id_customer = " + id);
            var cultura = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
            try { GuardarCliente(new frmModalCrearCliente(id), otro, grupo); }
            finally { System.Globalization.CultureInfo.CurrentCulture = cultura; }
            Assert.AreEqual("13", Valor("SELECT points FROM ps_loyalty WHERE id_customer = " + id), Avisos.Tomar());
            Assert.AreEqual(otro + "|" + grupo, Valor("SELECT CONCAT(firstname, '|', id_default_group) FROM ps_customer WHERE id_customer = " + id));
            Assert.AreEqual(grupo, Valor("SELECT GROUP_CONCAT(id_group) FROM ps_customer_group WHERE id_customer = " + id));
            Assert.AreEqual(otro, Valor("SELECT GROUP_CONCAT(city) FROM ps_address WHERE id_customer = " + id));

            var clientes = new CClientes(false);
            clientes.obCustomerDTO.Id_customer = id;
            Assert.IsTrue(clientes.borrar());
            Assert.AreEqual("1", Valor("SELECT deleted FROM ps_customer WHERE id_customer = " + id));
            Assert.IsFalse(Listado(id), Avisos.Tomar());
        }

        // frmModalCrearProductoNew as the user fills it: name, price without tax, tax group, category "Inicio"; OK pressed.
        static string GuardarProducto(string nombre, decimal precio, string ean = "", Action<Form> antes = null, bool categoria = true)
        {
            var f = new frmModalCrearProductoNew(false, "1");
            f.Show();
            Campo<TextBox>(f, "txtNombreProducto").Text = nombre;
            Campo<TextBox>(f, "txtEan13").Text = ean;
            Campo<ComboBox>(f, "cmbImpuesto").SelectedValue = impuesto;
            Campo<NumericUpDown>(f, "nudPrecio").Value = precio;
            foreach (TreeNode n in Campo<TreeView>(f, "trvCategorias").Nodes) n.Checked = categoria;
            antes?.Invoke(f);
            Llamar(f, "btnGuardar_Click");
            return Valor("SELECT id_product FROM ps_product_lang WHERE name = '" + nombre + "'");
        }

        /// <summary>Saved with its shop/lang/stock rows, then found by the TPV's barcode lookup (frmCydeNix.buscador → CProducto.barcodeFiltro).</summary>
        [TestMethod, Timeout(120000)]
        public void CrearProducto_ConPrecioEImpuesto_GuardadoYEncontradoPorElBuscador()
        {
            string nombre = Nombre(), ean = "84" + DateTime.Now.Ticks.ToString().Substring(7);
            string id = GuardarProducto(nombre, 10m, ean);
            Assert.IsNotNull(id, Avisos.Tomar());

            Assert.AreEqual("10.00|" + impuesto, Valor("SELECT CONCAT(ROUND(price, 2), '|', id_tax_rules_group) FROM ps_product_shop WHERE id_shop = 1 AND id_product = " + id));
            Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_product_lang WHERE id_shop = 1 AND id_lang = 1 AND id_product = " + id));
            Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_stock_available WHERE id_product_attribute = 0 AND id_product = " + id));
            var encontrado = new CProducto().barcodeFiltro(ean, 1);
            Assert.AreEqual(id + "|" + nombre, encontrado.Rows[0]["id_product"] + "|" + encontrado.Rows[0]["name"]);
        }

        /// <summary>Nuevo producto with 7 units typed in "Cantidades en almacén": the product and its stock keep them.</summary>
        [TestMethod, Timeout(120000)]
        public void CrearProducto_ConCantidad_GuardaElStock()
        {
            string id = GuardarProducto(Nombre(), 10m, "", f => Campo<DataGridView>(f, "dgvCantidades").Rows[0].Cells[1].Value = "7");
            Assert.AreEqual("7|7", Valor("SELECT CONCAT(p.quantity, '|', s.quantity) FROM ps_product p JOIN ps_stock_available s ON s.id_product = p.id_product AND s.id_product_attribute = 0 WHERE p.id_product = " + id), Avisos.Tomar());
        }

        /// <summary>Minimum, maximum and location typed in "Cantidades en almacén" are stored with the new product, and the ones typed on editing it replace them.</summary>
        [TestMethod, Timeout(120000)]
        public void CantidadesEnAlmacen_MinimoMaximoYUbicacion_Guardados()
        {
            Action<Form, string> escribir = (f, texto) => { var celdas = Campo<DataGridView>(f, "dgvCantidades").Rows[0].Cells; for (int i = 0; i < 3; i++) celdas[i + 2].Value = texto.Split('|')[i]; };
            string id = GuardarProducto(Nombre(), 10m, "", f => escribir(f, "2|9|A1"));
            string control = "SELECT CONCAT_WS('|', ROUND(stock_minimo), ROUND(stock_maximo), ubicacion) FROM ps_innova_stock_control WHERE id_product_attribute = 0 AND id_product = " + id;
            Assert.AreEqual("2|9|A1", Valor(control), Avisos.Tomar());
            var e = new frmModalCrearProductoNew(id, false, "1");
            e.Show();
            escribir(e, "3|8|B2");
            Llamar(e, "btnGuardar_Click");
            Assert.AreEqual("3|8|B2", Valor(control), Avisos.Tomar());
        }

        /// <summary>A product with Gestión avanzada de stock, 15 units stored in a warehouse, opened as the product list does (no shop given): "Cantidades en almacén" shows the 15, without an error.</summary>
        [TestMethod, Timeout(120000)]
        public void EditarProducto_ConGestionAvanzada_MuestraElStockDelAlmacen()
        {
            string nombre = Nombre();
            Sql("INSERT INTO ps_warehouse (id_currency, id_address, id_employee, reference, name, management_type, deleted) VALUES (1, 0, 1, 'R', '" + nombre + "', 'WA', 0)");
            string almacen = Valor("SELECT id_warehouse FROM ps_warehouse WHERE name = '" + nombre + "'");
            Sql("INSERT INTO ps_warehouse_shop (id_warehouse, id_shop) VALUES (" + almacen + ", 1)");
            S.Default.strDefaultWarehouse = ""; // the ERP's: only a TPV terminal sets a default warehouse
            string id = GuardarProducto(nombre, 10m, "", f =>
            {
                Campo<CheckBox>(f, "chkGestionAvanzadaStock").Checked = Campo<CheckBox>(f, "chkAlmacenar").Checked = true;
                foreach (TreeNode n in Campo<TreeView>(f, "trvAlmacenes").Nodes) n.Checked = n.Tag.ToString() == almacen;
                Campo<DataGridView>(f, "dgvCantidades").Rows[0].Cells[1].Value = "15";
            });
            var e = new frmModalCrearProductoNew(id, false, "");
            e.Show();
            Assert.AreEqual("15|", Convert.ToString(Campo<DataGridView>(e, "dgvCantidades").Rows[0].Cells[1].Value) + "|" + Avisos.Tomar());
        }

        /// <summary>frmModalCrearPrecioEspecifico opened from a product not yet saved (id 999999999): 10 % off the base price, attached to the product when it is saved.</summary>
        [TestMethod, Timeout(120000)]
        public void PrecioEspecifico_AntesDeGuardarElProducto_QuedaEnElProducto()
        {
            // The specific price is saved from the product form right before OK, as the user does.
            string id = GuardarProducto(Nombre(), 10m, "", producto =>
            {
                var f = new frmModalCrearPrecioEspecifico("10", "999999999", "0");
                f.Show();
                Campo<TextBox>(f, "txtCliente").Text = "0";
                Campo<ComboBox>(f, "cmbTipoReduccion").SelectedValue = "percentage";
                Campo<NumericUpDown>(f, "nudReduccion").Value = 10;
                Llamar(f, "btnGuardar_Click");
                Assert.AreEqual(DialogResult.OK, f.DialogResult, Avisos.Tomar());
            });
            Assert.AreEqual("0.100000|percentage|-1.000000", Valor("SELECT CONCAT(reduction, '|', reduction_type, '|', price) FROM ps_specific_price WHERE id_product = " + id));
        }

        /// <summary>frmModalCrearCategoria: name and parent "Inicio" → category with its lang/shop/group rows (each group once after a refused save), in the shop's category tree; opened on it, a new name is saved.</summary>
        [TestMethod, Timeout(60000)]
        public void CrearYRenombrarCategoria_BajoInicio_EnElArbolDeLaTienda()
        {
            string nombre = Nombre();
            var f = new frmModalCrearCategoria();
            f.Show();
            Campo<TextBox>(f, "txtNombre").Text = nombre;
            Campo<TextBox>(f, "txtEnlaceAmigable").Text = nombre;
            foreach (TreeNode n in Campo<TreeView>(f, "trvCategoriaPadre").Nodes) n.Checked = n.Tag.ToString() == "2";
            var grupos = Campo<TreeView>(f, "trvGrupos").Nodes;
            foreach (TreeNode n in grupos) n.Checked = true;
            // A first save with no shop checked is refused, and the next one saves each group once.
            Llamar(f, "btnGuardar_Click");
            Assert.AreNotEqual("", Avisos.Tomar());
            foreach (TreeNode n in Campo<TreeView>(f, "trvMultitienda").Nodes) n.Checked = true;
            Llamar(f, "btnGuardar_Click");

            string id = Valor("SELECT id_category FROM ps_category_lang WHERE id_shop = 1 AND id_lang = 1 AND name = '" + nombre + "'");
            Assert.IsNotNull(id, Avisos.Tomar());
            Assert.AreEqual("2", Valor("SELECT id_parent FROM ps_category WHERE id_category = " + id));
            Assert.AreEqual(grupos.Count.ToString(), Valor("SELECT COUNT(*) FROM ps_category_group WHERE id_category = " + id));
            Assert.IsTrue(new CCategorias().CategoryTreeNodeListbyShop("1").Exists(n => n.Text == nombre || Contiene(n, nombre)));

            var e = new frmModalCrearCategoria(id);
            e.Show();
            Campo<TextBox>(e, "txtNombre").Text = nombre + "b";
            Llamar(e, "btnGuardar_Click");
            Assert.AreEqual(nombre + "b", Valor("SELECT name FROM ps_category_lang WHERE id_shop = 1 AND id_lang = 1 AND id_category = " + id), Avisos.Tomar());

            // Dragged in Catálogo → Categorías onto empty space, it moves to the top level.
            using var g = new ValvaVan.View.Catalogo.frmGeneralCategorias();
            g.Show();
            g.GetType().GetMethod("cargar", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, null);
            var arbol = Campo<TreeView>(g, "trvCategorias");
            arbol.SelectedNode = null;
            TreeNode nodo = Buscar(arbol.Nodes, id);
            g.GetType().GetMethod("trvCategorias_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { arbol, new DragEventArgs(new DataObject(nodo), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move) });
            Assert.AreEqual("1|1", Valor("SELECT CONCAT(id_parent, '|', level_depth) FROM ps_category WHERE id_category = " + id));
        }
        static TreeNode Buscar(TreeNodeCollection nodos, string id) { foreach (TreeNode n in nodos) { var h = n.Tag.ToString() == id ? n : Buscar(n.Nodes, id); if (h != null) return h; } return null; }
        static bool Contiene(TreeNode n, string texto) { foreach (TreeNode h in n.Nodes) if (h.Text == texto || Contiene(h, texto)) return true; return false; }

        /// <summary>A group made with frmModalCrearGrupo (name only); its id.</summary>
        static string NuevoGrupo()
        {
            string nombre = Nombre();
            var f = new frmModalCrearGrupo();
            f.Show();
            Campo<TextBox>(f, "txtNombreGrupo").Text = nombre;
            Llamar(f, "btnGuardar_Click");
            return Valor("SELECT id_group FROM ps_group_lang WHERE id_lang = 1 AND name = '" + nombre + "'");
        }

        /// <summary>frmModalCrearGrupo saves the group; deleting it (frmGeneralGrupos → CGrupos.borrar) moves its customers to group 1.</summary>
        [TestMethod, Timeout(60000)]
        public void CrearYBorrarGrupo_SusClientesPasanAlGrupo1()
        {
            string grupo = NuevoGrupo();
            Assert.IsNotNull(grupo, Avisos.Tomar());
            Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_group_shop WHERE id_shop = 1 AND id_group = " + grupo));
            string cliente = GuardarCliente(new frmModalCrearCliente(), Nombre(), grupo).id_customer;

            var g = new CGrupos();
            g.cargarIdToDTO(grupo);
            Assert.IsTrue(g.borrar());
            Assert.IsNull(Valor("SELECT id_group FROM ps_group WHERE id_group = " + grupo));
            Assert.AreEqual("1", Valor("SELECT id_default_group FROM ps_customer WHERE id_customer = " + cliente));
        }

        /// <summary>frmModalCrearGrupo: a group named with an apostrophe is saved under that name.</summary>
        [TestMethod, Timeout(60000)]
        public void CrearGrupo_NombreConApostrofo_SeGuarda()
        {
            string nombre = "Socios d'Honor " + Nombre();
            var f = new frmModalCrearGrupo();
            f.Show();
            Campo<TextBox>(f, "txtNombreGrupo").Text = nombre;
            Llamar(f, "btnGuardar_Click");
            Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_group_lang WHERE id_lang = 1 AND name = '" + nombre.Replace("'", "''") + "'"), Avisos.Tomar());
        }

        /// <summary>frmModalCrearGrupo(id) on a new group, saved unchanged: prices still shown, still with tax.</summary>
        [TestMethod, Timeout(60000)]
        public void EditarGrupo_SinCambios_ConservaMostrarPreciosYModoDePrecio()
        {
            string grupo = NuevoGrupo();
            var e = new frmModalCrearGrupo(grupo);
            e.Show();
            Llamar(e, "btnGuardar_Click");
            Assert.AreEqual("1|0", Valor("SELECT CONCAT(show_prices, '|', price_display_method) FROM ps_group WHERE id_group = " + grupo), Avisos.Tomar());
        }

        /// <summary>frmGeneralGrupos: Eliminar on the selected group, answered Yes, deletes it.</summary>
        [TestMethod, Timeout(60000)]
        public void Grupos_EliminarElSeleccionado_LoBorra()
        {
            string grupo = NuevoGrupo();
            var f = new frmGeneralGrupos();
            f.Show();
            Llamar(f, "frmGeneralClientes_load");
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow r in Campo<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(f, "dgvClientes").PrimaryGrid.Rows)
                r.IsSelected = r.Cells[0].Value.ToString() == grupo;
            Avisos.Respuesta = DialogResult.Yes;
            Llamar(f, "tsbEliminar_Click");
            StringAssert.Contains(Avisos.Tomar(), "eliminar grupo");
            Assert.IsNull(Valor("SELECT id_group FROM ps_group WHERE id_group = " + grupo));
        }

        /// <summary>frmGeneralClientes' "registered today" filter lists a customer saved today.</summary>
        [TestMethod, Timeout(60000)]
        public void Clientes_RegistradosHoy_ListaElDeHoy()
        {
            string id = GuardarCliente(new frmModalCrearCliente(), Nombre(), Clientes).id_customer;
            var f = new frmGeneralClientes(false);
            f.Show();
            Llamar(f, "rdRegistradosHoy_Click");
            DataTable t = new ps_customerDAO().selectShort(1, 1, "Todos", false, Campo<string>(f, "filtroEspecial"));
            Assert.AreEqual(1, t.Select("id_customer = " + id).Length, Avisos.Tomar());
        }

        /// <summary>frmModalCrearDireccion(customer id) adds a second address; frmModalCrearDireccion(address id) edits it; the customer lists both.</summary>
        [TestMethod, Timeout(60000)]
        public void DireccionNuevaYEditada_SeListaConElCliente()
        {
            string id = GuardarCliente(new frmModalCrearCliente(), Nombre(), Clientes).id_customer;
            var f = new frmModalCrearDireccion(int.Parse(id));
            f.Show();
            f.txtAlias.Text = "Trabajo"; f.txtNombre.Text = "Ana"; f.txtApellidos.Text = "Ruiz"; f.txtDireccion.Text = "C/ Sol 2"; f.txtCodPos.Text = "41001"; f.txtCiudad.Text = "Sevilla";
            Llamar(f, "btnGuardar_Click");
            string direccion = Valor("SELECT id_address FROM ps_address WHERE alias = 'Trabajo' AND id_customer = " + id);
            Assert.IsNotNull(direccion, Avisos.Tomar());

            var e = new frmModalCrearDireccion(direccion);
            e.Show();
            e.txtCiudad.Text = "Cádiz";
            Llamar(e, "btnGuardar_Click");
            Assert.AreEqual("Cádiz|6", Valor("SELECT CONCAT(city, '|', id_country) FROM ps_address WHERE id_address = " + direccion), Avisos.Tomar());
            Assert.AreEqual(2, new CDirecciones().cargarIdCliente(id).Rows.Count);
        }

        /// <summary>frmModalCrearGrupoAtributo then frmModalCrearValorAtributo for it: both saved with lang/shop rows, the value listed under its group;
        /// opened again as frmGeneralValores' Editar does, a new colour is saved and the value stays in its group.</summary>
        [TestMethod, Timeout(60000)]
        public void AtributoYValor_GuardadosYListados()
        {
            string id = CrearAtributoYValor(Nombre(), Nombre()), grupo = Valor("SELECT id_attribute_group FROM ps_attribute WHERE id_attribute = " + id);
            var e = new frmModalCrearValorAtributo(id, true);
            e.Show();
            Campo<TextBox>(e, "txtColor").Text = "#FF0000";
            Llamar(e, "btnGuardar_Click");
            Assert.AreEqual(DialogResult.OK, e.DialogResult, Avisos.Tomar());
            Assert.AreEqual("#FF0000|" + grupo, Valor("SELECT CONCAT(color, '|', id_attribute_group) FROM ps_attribute WHERE id_attribute = " + id));
        }

        /// <summary>frmGeneralCaracteristicas: Eliminar with two features selected, answered Yes, deletes both.</summary>
        [TestMethod, Timeout(60000)]
        public void Caracteristicas_EliminarDosSeleccionadas_BorraAmbas()
        {
            string[] ids = { NuevaCaracteristica(Nombre()), NuevaCaracteristica(Nombre()) };
            var f = new frmGeneralCaracteristicas();
            f.Show();
            Llamar(f, "frmGeneralClientes_load");
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow r in Campo<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(f, "dgvPedidos").PrimaryGrid.Rows)
                r.IsSelected = Array.IndexOf(ids, r.Cells[0].Value.ToString()) >= 0;
            Avisos.Respuesta = DialogResult.Yes;
            Llamar(f, "tsbEliminar_Click");
            Assert.AreEqual("0", Valor("SELECT COUNT(*) FROM ps_feature WHERE id_feature IN (" + ids[0] + ", " + ids[1] + ")"), Avisos.Tomar());
        }

        static string CrearAtributoYValor(string nombre, string valor)
        {
            var f = new frmModalCrearGrupoAtributo();
            f.Show();
            Campo<TextBox>(f, "txtNombre").Text = nombre;
            Campo<TextBox>(f, "txtNombrePublico").Text = "Talla";
            Marcar(Campo<TreeView>(f, "trvMultitienda").Nodes);
            Llamar(f, "btnGuardar_Click");
            string grupo = Valor("SELECT id_attribute_group FROM ps_attribute_group_lang WHERE id_lang = 1 AND name = '" + nombre + "'");
            Assert.IsNotNull(grupo, Avisos.Tomar());
            Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_attribute_group_shop WHERE id_shop = 1 AND id_attribute_group = " + grupo));

            var v = new frmModalCrearValorAtributo(false, grupo);
            v.Show();
            Campo<TextBox>(v, "txtNombre").Text = valor;
            Marcar(Campo<TreeView>(v, "trvMultitienda").Nodes);
            Llamar(v, "btnGuardar_Click");
            var valores = new CValoresAtributos().cargarResumen(grupo);
            Assert.AreEqual(1, valores.Rows.Count, Avisos.Tomar());
            string id = Valor("SELECT s.id_attribute FROM ps_attribute_shop s JOIN ps_attribute_lang l USING (id_attribute) WHERE s.id_shop = 1 AND l.name = '" + valor + "'");
            Assert.IsNotNull(id);
            return id;
        }

        /// <summary>frmCrearTarifa: a new price table at -10 % over all products stores 9 for a product of 10.</summary>
        [TestMethod, Timeout(180000)]
        public void Tarifa_MenosDiezPorCiento_GuardaElPrecioDelProducto()
        {
            string producto = GuardarProducto(Nombre(), 10m), nombre = Nombre();
            var f = new frmCrearTarifa();
            f.Show();
            Campo<TextBox>(f, "txtNombreTarifa").Text = nombre;
            Campo<TextBox>(f, "txtCantidad").Text = "-10";
            Campo<CheckBox>(f, "ckbPorcentaje").Checked = true;
            Llamar(f, "btnAplicar_Click");
            Llamar(f, "btnGuardar_Click");

            string tarifa = Valor("SELECT id_rate FROM ps_innova_rates_description WHERE description = '" + nombre + "'");
            Assert.IsNotNull(tarifa, Avisos.Tomar());
            Assert.AreEqual("9.00", Valor("SELECT ROUND(price, 2) FROM ps_innova_rates_price WHERE id_shop = 1 AND id_rate = " + tarifa + " AND id_product = " + producto), Avisos.Tomar());
        }

        /// <summary>frmCrearTarifa: a product's rate price typed as 12 and then back to 10 stores no price of 12.</summary>
        [TestMethod, Timeout(180000)]
        public void Tarifa_PrecioEditadoYDevuelto_NoGuardaElPrimero()
        {
            string nombreProducto = Nombre(), producto = GuardarProducto(nombreProducto, 10m), nombre = Nombre();
            var f = new frmCrearTarifa();
            f.Show();
            Campo<TextBox>(f, "txtNombreTarifa").Text = nombre;
            Campo<TextBox>(f, "txtBuscador").Text = nombreProducto;
            Llamar(f, "btnLupa_Click");
            Application.DoEvents();
            var rejilla = (DataGridView)Campo<Control>(f, "spgProductos").Controls[0];
            foreach (string precio in new[] { "12", "10" })
            {
                rejilla.CurrentCell = rejilla.Rows[0].Cells[2];
                rejilla.BeginEdit(true);
                rejilla.EditingControl.Text = precio;
                rejilla.EndEdit();
            }
            Llamar(f, "btnGuardar_Click");

            string tarifa = Valor("SELECT id_rate FROM ps_innova_rates_description WHERE description = '" + nombre + "'");
            Assert.IsNotNull(tarifa, Avisos.Tomar());
            Assert.IsNull(Valor("SELECT price FROM ps_innova_rates_price WHERE id_rate = " + tarifa + " AND id_product = " + producto), Avisos.Tomar());
        }

        /// <summary>frmModalCrearCredito (frmGeneralCredito's "create"): credit limit and a 30 debit entry → account and balance stored for the customer.</summary>
        [TestMethod, Timeout(60000)]
        public void Credito_ConApunte_GuardaLimiteYSaldo()
        {
            string id = GuardarCliente(new frmModalCrearCliente(), Nombre(), Clientes).id_customer;
            var f = new frmModalCrearCredito(false, null);
            f.Show();
            var clientes = Campo<ComboBox>(f, "cmbCliente");
            clientes.SelectedIndex = ((DataTable)clientes.DataSource).Rows.IndexOf(((DataTable)clientes.DataSource).Select("id_customer = " + id)[0]);
            Campo<NumericUpDown>(f, "nudCreditoMaximo").Value = 100;
            Campo<NumericUpDown>(f, "nudImporte").Value = 30;
            Campo<TextBox>(f, "txtConcepto").Text = "Venta a cuenta";
            Campo<RadioButton>(f, "rdbDebe").Checked = true;
            Llamar(f, "btnGuardar_Click");
            Assert.AreEqual(DialogResult.OK, f.DialogResult, Avisos.Tomar());

            var cobros = new CCobrosACuenta();
            cobros.cargarIdToDTO(id);
            Assert.AreEqual(100m, ValvaVan.View.Tools.ConvertToDecimal(cobros.obCustomerCreditDTO.Credit_max, false));
            Assert.AreEqual(30m, Math.Abs(ValvaVan.View.Tools.ConvertToDecimal(cobros.obCustomerCreditDTO.Balance_actual, false)));
        }

        /// <summary>frmModalCita opened from frmAgenda on an appointment: loads it, saves the new subject and end time; an end before the start is refused.</summary>
        [TestMethod, Timeout(60000)]
        public void Cita_EditadaYValidada()
        {
            string id = new Random().Next(100000000, 999999999).ToString(), asunto = Nombre();
            Sql("INSERT INTO ps_in_appointments (id, subject, description, start_time, end_time, visible) VALUES (" + id + ", 'Cita', 'Revisión', '2030-01-02 10:00:00', '2030-01-02 11:00:00', 1)");
            var f = new frmModalCita(id);
            f.Show();
            Assert.AreEqual("Revisión", Campo<TextBox>(f, "txtDescripcion").Text);
            Campo<TextBox>(f, "txtAsunto").Text = asunto;
            Campo<DateTimePicker>(f, "dtpFin").Value = new DateTime(2030, 1, 2, 9, 0, 0);
            Llamar(f, "btnGuardar_Click");
            Assert.AreNotEqual(DialogResult.OK, f.DialogResult);
            StringAssert.Contains(Avisos.Tomar(), "Datos incorrectos");
            Campo<DateTimePicker>(f, "dtpFin").Value = new DateTime(2030, 1, 2, 12, 0, 0);
            Llamar(f, "btnGuardar_Click");

            Assert.AreEqual(asunto + "|2030-01-02 10:00:00|2030-01-02 12:00:00", Valor("SELECT CONCAT(subject, '|', start_time, '|', end_time) FROM ps_in_appointments WHERE id = " + id));
        }

        /// <summary>frmModalCrearProductoNew(id) changes name and price; frmGeneralProductos' delete (one shop selected) removes the product and its category links.</summary>
        [TestMethod, Timeout(120000)]
        public void EditarYBorrarProducto()
        {
            string nombre = Nombre(), ean = "85" + DateTime.Now.Ticks.ToString().Substring(7);
            string id = GuardarProducto(Nombre(), 10m, ean);
            var f = new frmModalCrearProductoNew(id, false, "1");
            f.Show();
            Campo<TextBox>(f, "txtNombreProducto").Text = nombre;
            Campo<NumericUpDown>(f, "nudPrecio").Value = 12m;
            Llamar(f, "btnGuardar_Click");
            Assert.AreEqual(nombre + "|12.00", Valor("SELECT CONCAT(l.name, '|', ROUND(s.price, 2)) FROM ps_product_shop s JOIN ps_product_lang l ON l.id_product = s.id_product AND l.id_shop = 1 AND l.id_lang = 1 WHERE s.id_shop = 1 AND s.id_product = " + id), Avisos.Tomar());

            string categorias = "SELECT COUNT(*) FROM ps_category_product WHERE id_product = " + id;
            Assert.AreNotEqual("0", Valor(categorias));
            Assert.IsTrue(new ps_productDAO().deletePorTienda(id, "1"));
            Assert.IsNull(Valor("SELECT id_product FROM ps_product WHERE id_product = " + id));
            Assert.AreEqual("0", Valor(categorias)); // its last shop left: its category links go with it
            Assert.AreEqual(0, new CProducto().barcodeFiltro(ean, 1).Rows.Count);
        }

        /// <summary>frmModalOfertasMasivas: search a product, add it to the list, 15 % for everyone → one specific price of 0.15 on it.</summary>
        [TestMethod, Timeout(180000)]
        public void OfertaMasiva_QuinceporCiento_EnElProductoElegido()
        {
            string nombre = Nombre(), id = GuardarProducto(nombre, 10m);
            var f = new ValvaVan.View.Almacenes.frmModalOfertasMasivas();
            f.Show();
            Campo<TextBox>(f, "TextBoxX1").Text = nombre;
            Llamar(f, "ButtonX2_Click");
            var busqueda = Campo<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(f, "SuperGridControl6").PrimaryGrid;
            Assert.AreEqual(1, busqueda.Rows.Count, Avisos.Tomar());
            ((DevComponents.DotNetBar.SuperGrid.GridRow)busqueda.Rows[0]).IsSelected = true;
            Llamar(f, "toolStripButton2_Click");
            Campo<ComboBox>(f, "ComboBoxEx4").SelectedIndex = 1;
            Campo<TextBox>(f, "textBox3").Text = "15";
            Campo<TextBox>(f, "textBox1").Text = "1";
            Llamar(f, "button1_Click_1");

            // The two dates left equal (as the window opens) mean no date limit: the shop's zero date.
            Assert.AreEqual("0.150000|percentage|-1.000000|0000-00-00 00:00:00|0000-00-00 00:00:00", Valor("SELECT CONCAT_WS('|', reduction, reduction_type, price, `from`, `to`) FROM ps_specific_price WHERE id_product = " + id), Avisos.Tomar());
        }

        /// <summary>frmModalCrearEtiquetasNew with "whole catalogue": the label list gets the product with its price including tax, then the label list form opens.</summary>
        [TestMethod, Timeout(180000)]
        public void Etiquetas_CatalogoCompleto_ConPrecioConImpuesto()
        {
            string nombre = Nombre(), ean = "86" + DateTime.Now.Ticks.ToString().Substring(7);
            GuardarProducto(nombre, 10m, ean);
            string plantillas = Tools.getDirectorioConexion("Templates");
            System.IO.Directory.CreateDirectory(plantillas);
            System.IO.File.WriteAllText(System.IO.Path.Combine(plantillas, "etiqueta_prueba.mrt"), "");
            var f = new frmModalCrearEtiquetasNew(false);
            f.Show();
            Campo<CheckBox>(f, "chkVaciar").Checked = false;
            Campo<CheckBox>(f, "chkCatalogoCompleto").Checked = true;
            cerrarTambien = "frmModalCrearEtiquetasVisualizar";
            Llamar(f, "btnContinuar_Click");

            Assert.AreEqual(ean + "|12.10", Valor("SELECT CONCAT(product_ean13, '|', ROUND(product_price, 2)) FROM ps_innova_labels WHERE product_name = '" + nombre + "'"), Avisos.Tomar());
        }

        /// <summary>Label list (frmModalCrearEtiquetasVisualizar) → Etiqueta manual with 2 copies: both labels show in the list.</summary>
        [TestMethod, Timeout(120000)]
        public void EtiquetaManual_DosCopias_SalenEnLaListaDeEtiquetas()
        {
            string nombre = Nombre();
            var f = new frmModalCrearEtiquetasVisualizar();
            f.Show();
            modales["frmModalAgregarEtiquetaManual"] = m =>
            {
                Campo<TextBox>(m, "TextBoxX1").Text = nombre;
                Campo<TextBox>(m, "TextBoxX4").Text = "3";
                Campo<DevComponents.Editors.IntegerInput>(m, "IntegerInput1").Value = 2;
                Llamar(m, "ButtonX2_Click");
            };
            Llamar(f, "ToolStripButton1_Click");
            var lista = (DataTable)Campo<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(f, "C1TrueDBGrid1").PrimaryGrid.DataSource;
            Assert.AreEqual(2, lista.Select("product_name = '" + nombre + "'").Length, Avisos.Tomar());
        }

        /// <summary>Vales descuento opened from the ERP (no terminal, no TPV customer loaded) → Nuevo vale: the voucher is saved with its code and amount.</summary>
        [TestMethod, Timeout(120000)]
        public void ValeDescuento_NuevoDesdeElErp_SeGuarda()
        {
            S.Default.obClienteDefectoTPV = null; S.Default.obTPV = null;
            var clientes = new CClientes(true);
            if (!clientes.cargarUsuarioTPV()) clientes.crearUsuarioTpv(); // as the connection window does
            string codigo = Nombre().ToUpper();
            modales["frmModalGenerarVales"] = m =>
            {
                Campo<TextBox>(m, "txtCodigo").Text = codigo;
                Campo<Velvavan.NumericUpDownButtons>(m, "nudPrecio").Value = 5;
                Llamar(m, "btnGuardar_Click");
                m.Close(); // the voucher's ticket can't be printed here (no printer): its error is shown and the dialog stays open
            };
            string ninguno;
            using (var f = new frmGeneralValesDescuento(false, null))
            {
                f.Show(); Llamar(f, "NuevoVale_Click");
                Avisos.Tomar();
                // Imprimir with the voucher selected: the printing error is the one shown, not "no record selected".
                Llamar(f, "tsbRecargar_Click");
                foreach (var elemento in Campo<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(f, "dgvValesDescuento").PrimaryGrid.Rows)
                    if (elemento is DevComponents.DotNetBar.SuperGrid.GridRow fila) fila.IsSelected = ((ValvaVan.Model.Object.ps_cart_ruleDTO)fila.DataItem).Code == codigo;
                Llamar(f, "tsbImprimirResumen_Click");
                ninguno = f.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.TPV);
            }
            string avisos = Avisos.Tomar();
            Assert.IsFalse(avisos.Contains(ninguno), avisos);
            Assert.AreEqual("5.00", Valor("SELECT ROUND(reduction_amount, 2) FROM ps_cart_rule WHERE code = '" + codigo + "'"));
        }

        /// <summary>Fabricación → Configurar fabricación: the product picked gets 2 units of another as its component (frmModalFabricacion); frmModalCrearFabricacion executed for 1 unit of it: components out, made product in, run stored as done.</summary>
        [TestMethod, Timeout(180000)]
        public void Fabricacion_Ejecutada_MueveComponentesYFabricado()
        {
            string componente = GuardarProducto(Nombre(), 2m), fabricado = GuardarProducto(Nombre(), 10m), referencia = Nombre();
            // The product picker answered as the user's pick of one product.
            Action<Form, string> elegir = (b, id) => { var p = (ValvaVan.View.Localizacion.frmBuscadorProductosNuevo)b; p.idProductosSeleccionados = new[] { id }; p.idCombinacionesSeleccionadas = new[] { "0" }; p.nombresProductosSeleccionados = new[] { "x" }; p.aceptado = true; p.Close(); };
            modales["frmBuscadorProductosNuevo"] = b => elegir(b, fabricado);
            modales["frmModalFabricacion"] = m => m.BeginInvoke((Action)(() =>
            {
                modales["frmBuscadorProductosNuevo"] = b => elegir(b, componente);
                Llamar(m, "btnAniadirProducto_Click");
                ((System.ComponentModel.BindingList<ValvaVan.Model.Object.ps_idx_fabricacionDTO>)Campo<DataGridView>(m, "dgvComponentes").DataSource)[0].cantidad_componente = 2;
                Llamar(m, "btnGuardar_Click");
            }));
            using (var lista = new ValvaVan.View.Almacenes.frmGeneralMovimientosFabricacion()) { lista.Show(); Campo<ToolStripItem>(lista, "tsbConfigurarFabricacion").PerformClick(); }
            Func<string, string> stock = id => Valor("SELECT SUM(quantity) FROM ps_stock_available WHERE id_product_attribute = 0 AND id_product = " + id);
            string antesComponente = stock(componente), antesFabricado = stock(fabricado);
            var f = new frmModalCrearFabricacion("0", false);
            f.Show();
            // The line frmBuscadorProductosNuevo returns through btnAnadir.
            Campo<System.ComponentModel.BindingList<ValvaVan.Model.Object.ps_movimiento_masivoDTO>>(f, "lstLineas").Add(new ValvaVan.Model.Object.ps_movimiento_masivoDTO { id_product = fabricado, id_product_attribute = "0", product_name = "x", uds = 1 });
            Campo<TextBox>(f, "txtReferencia").Text = referencia;
            Campo<CheckBox>(f, "chkEjecutar").Checked = true;
            Llamar(f, "btnGuardar_Click");
            Assert.AreEqual(DialogResult.OK, f.DialogResult, Avisos.Tomar());

            Assert.AreEqual(decimal.Parse(antesComponente) - 2, decimal.Parse(stock(componente)));
            Assert.AreEqual(decimal.Parse(antesFabricado) + 1, decimal.Parse(stock(fabricado)));
            Assert.AreEqual("1", Valor("SELECT ya_traspasado FROM ps_idx_fabrication_master_movement WHERE reference = '" + referencia + "'"));
        }

        /// <summary>frmModalNumerosSerie: a serial typed for the product is inserted on "validate", and a later change to it updates the same row.</summary>
        [TestMethod, Timeout(120000)]
        public void NumerosSerie_AltaYCambio()
        {
            string id = GuardarProducto(Nombre(), 10m), serie = Nombre(), otra = Nombre();
            var f = new frmModalNumerosSerie(id);
            f.Show();
            var tabla = (DataTable)Campo<DataGridView>(f, "dgvSeries").DataSource;
            DataRow fila = tabla.NewRow();
            fila["id_product"] = id; fila["id_product_attribute"] = "0"; fila["serial_number"] = serie;
            tabla.Rows.Add(fila);
            Llamar(f, "tsbValidarCambios_Click");
            string idSerie = Valor("SELECT id_serial FROM ps_in_serials WHERE serial_number = '" + serie + "' AND id_product = " + id);
            Assert.IsNotNull(idSerie, Avisos.Tomar());

            tabla = (DataTable)Campo<DataGridView>(f, "dgvSeries").DataSource;
            tabla.Select("id_serial = " + idSerie)[0]["serial_number"] = otra;
            Llamar(f, "tsbValidarCambios_Click");
            Assert.AreEqual(otra, Valor("SELECT GROUP_CONCAT(serial_number) FROM ps_in_serials WHERE id_product = " + id));
        }

        /// <summary>A product saved with a generated combination of the value, edited in frmModalCrearCombinacion (reference, 2.42 with tax = 2 without); its id.</summary>
        static string ProductoConCombinacion(string valor, string referencia)
        {
            return GuardarProducto(Nombre(), 10m, "", producto =>
            {
                GenerarCombinacion(producto, valor);
                modales["frmModalCrearCombinacion"] = c =>
                {
                    Campo<TextBox>(c, "txtReferencia").Text = referencia;
                    Campo<NumericUpDown>(c, "nudImpactoPrecioIva").Value = 2.42m;
                    Llamar(c, "btnGuardar_Click");
                };
                Campo<DataGridView>(producto, "dgvCombinaciones").Rows[0].Selected = true;
                Llamar(producto, "btnEditarCombinaciones_Click");
            });
        }

        /// <summary>Product form: a generated combination edited in frmModalCrearCombinacion is saved with the product.</summary>
        [TestMethod, Timeout(180000)]
        public void Combinacion_EditadaYGuardadaConElProducto()
        {
            string valor = CrearAtributoYValor(Nombre(), Nombre()), referencia = Nombre();
            string id = ProductoConCombinacion(valor, referencia);
            Assert.AreEqual(referencia + "|2.00|1", Valor("SELECT CONCAT(reference, '|', ROUND(price, 2), '|', default_on) FROM ps_product_attribute WHERE id_product = " + id), Avisos.Tomar());
            Assert.AreEqual(valor, Valor("SELECT c.id_attribute FROM ps_product_attribute_combination c JOIN ps_product_attribute a USING (id_product_attribute) WHERE a.id_product = " + id));
        }

        /// <summary>frmModalCrearProductoNew(id) of a product with a combination, saved unchanged: the combination keeps its price impact.</summary>
        [TestMethod, Timeout(180000)]
        public void Combinacion_ProductoEditado_ConservaSuPrecio()
        {
            string id = ProductoConCombinacion(CrearAtributoYValor(Nombre(), Nombre()), Nombre());
            var f = new frmModalCrearProductoNew(id, false, "1");
            f.Show();
            Llamar(f, "btnGuardar_Click");
            Assert.AreEqual("2.00", Valor("SELECT ROUND(price, 2) FROM ps_product_attribute WHERE id_product = " + id), Avisos.Tomar());
        }

        // "Recargar filas" of "Cantidades en almacén", its question answered Yes; the grid with a row per combination.
        static DataGridView RecargarFilas(Form f)
        {
            Campo<TabControl>(f, "ntcPestanas").SelectedTab = Campo<TabPage>(f, "tbpCantidadAlmacenes");
            Avisos.Respuesta = DialogResult.Yes;
            Llamar(f, "btnRecargarFilas_Click");
            StringAssert.Contains(Avisos.Tomar(), "recargar las filas");
            return Campo<DataGridView>(f, "dgvCantidades");
        }

        // The default combination "Talla: M" of the value, generated on the product form.
        static void GenerarCombinacion(Form producto, string valor)
        {
            modales["frmModalGeneradorDeCombinaciones"] = g =>
            {
                var c = new CCombinacion { strDescripcion = "Talla: M" };
                c.obProductAttributeDTO.Default_on = "1";
                c.obProductAttributeDTO.LstProductAttributeCombination.Add(new ValvaVan.Model.Object.ps_product_attribute_combinationDTO { Id_attribute = valor });
                ((frmModalGeneradorDeCombinaciones)g).lstProductAttribute.Add(c);
                g.DialogResult = DialogResult.OK;
            };
            Llamar(producto, "btnGenerarCombinaciones_Click");
        }

        // A combination of the value generated on the product form, then "Recargar filas" and its minimum, maximum and location typed on its row.
        static void CombinacionConStock(Form producto, string valor, string minimoMaximoUbicacion)
        {
            GenerarCombinacion(producto, valor);
            var rejilla = RecargarFilas(producto);
            for (int i = 0; i < 3; i++)
            {
                rejilla.CurrentCell = rejilla.Rows[0].Cells[i + 2];
                rejilla.BeginEdit(true);
                rejilla.EditingControl.Text = minimoMaximoUbicacion.Split('|')[i];
                rejilla.EndEdit();
            }
        }
        static string StockDeCombinacion(string producto) => Valor("SELECT CONCAT_WS('|', ROUND(c.stock_minimo), ROUND(c.stock_maximo), c.ubicacion) FROM ps_innova_stock_control c JOIN ps_product_attribute a USING (id_product_attribute) WHERE a.id_product = " + producto);

        /// <summary>"Cantidades en almacén" of a product with a generated combination: minimum, maximum and location typed on the combination's row are stored for it, and shown on its row again when the product is edited.</summary>
        [TestMethod, Timeout(180000)]
        public void Combinacion_StockMinimoYMaximo_GuardadosYMostradosAlEditar()
        {
            string valor = CrearAtributoYValor(Nombre(), Nombre());
            string id = GuardarProducto(Nombre(), 10m, "", producto => CombinacionConStock(producto, valor, "2|9|A1"));
            Assert.AreEqual("2|9|A1", StockDeCombinacion(id), Avisos.Tomar());
            using (var e = new frmModalCrearProductoNew(id, false, "1"))
            {
                e.Show();
                var celdas = RecargarFilas(e).Rows[0].Cells;
                Assert.AreEqual("2.00|9.00|A1", celdas[2].Value + "|" + celdas[3].Value + "|" + celdas[4].Value);
            }
        }

        /// <summary>Editing a saved product: a combination generated then, with minimum, maximum and location typed on its row, is stored with them.</summary>
        [TestMethod, Timeout(180000)]
        public void Combinacion_NuevaAlEditar_GuardaStockMinimoYMaximo()
        {
            string valor = CrearAtributoYValor(Nombre(), Nombre()), id = GuardarProducto(Nombre(), 10m);
            var e = new frmModalCrearProductoNew(id, false, "1");
            e.Show();
            CombinacionConStock(e, valor, "1|10|P9-5L");
            Llamar(e, "btnGuardar_Click");
            Assert.AreEqual("1|10|P9-5L", StockDeCombinacion(id), Avisos.Tomar());
        }

        /// <summary>Product form with the 21 % group and two generated combinations, the second not the default: both saved, and the TPV finder (CProducto.cargarProductosFiltroEspecial) lists the product.</summary>
        [TestMethod, Timeout(180000)]
        public void DosCombinaciones_GuardadasYEncontradasPorElBuscadorTpv()
        {
            string nombre = Nombre(), m = CrearAtributoYValor(Nombre(), Nombre()), l = CrearAtributoYValor(Nombre(), Nombre());
            string id = GuardarProducto(nombre, 10m, "", producto =>
            {
                modales["frmModalGeneradorDeCombinaciones"] = g =>
                {
                    foreach (string valor in new[] { m, l })
                    {
                        var c = new CCombinacion { strDescripcion = "Talla: " + valor };
                        c.obProductAttributeDTO.Default_on = valor == m ? "1" : "0";
                        c.obProductAttributeDTO.LstProductAttributeCombination.Add(new ValvaVan.Model.Object.ps_product_attribute_combinationDTO { Id_attribute = valor });
                        ((frmModalGeneradorDeCombinaciones)g).lstProductAttribute.Add(c);
                    }
                    g.DialogResult = DialogResult.OK;
                };
                Llamar(producto, "btnGenerarCombinaciones_Click");
            });

            Assert.AreEqual("2", Valor("SELECT COUNT(*) FROM ps_product_attribute_shop WHERE id_shop = 1 AND id_product = " + id), Avisos.Tomar());
            Assert.AreEqual(1, new CProducto().cargarProductosFiltroEspecial(nombre).Select("id_product = " + id).Length);
        }

        /// <summary>Catálogo → Características opens frmGeneralCaracteristicas; a feature made with its Nueva característica is saved and listed.</summary>
        [TestMethod, Timeout(60000)]
        public void Caracteristicas_DesdeCatalogo_LaNuevaSeGuardaYSeLista()
        {
            string nombre = Nombre();
            S.Default.blSuperUser = true;
            modales["frmModalCrearCaracteristica"] = m =>
            {
                Campo<TextBox>(m, "txtNombre").Text = nombre;
                Campo<Button>(m, "btnGuardar").PerformClick();
            };
            using (var principal = new frmPrincipalInterfaz())
            {
                Pulsar(Campo<Button>(principal, "btnCaracteristicas"));
                var lista = (frmGeneralCaracteristicas)Array.Find(principal.MdiChildren, x => x is frmGeneralCaracteristicas);
                Campo<ToolStripItem>(lista, "tsbNuevoCliente").PerformClick();
                string id = Valor("SELECT id_feature FROM ps_feature_lang WHERE id_lang = 1 AND name = '" + nombre + "'");
                Assert.IsNotNull(id, Avisos.Tomar());
                Assert.IsNotNull(Valor("SELECT position FROM ps_feature WHERE id_feature = " + id));
                Assert.AreEqual(1, ((DataTable)Campo<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(lista, "dgvPedidos").PrimaryGrid.DataSource).Select("id_feature = " + id).Length);
            }
        }

        /// <summary>A feature made with frmModalCrearCaracteristica and the values given, each made with frmModalCrearValorCaracteristica; its id.</summary>
        static string NuevaCaracteristica(string nombre, params string[] valores)
        {
            var f = new frmModalCrearCaracteristica();
            f.Show();
            Campo<TextBox>(f, "txtNombre").Text = nombre;
            Llamar(f, "btnGuardar_Click");
            string id = Valor("SELECT id_feature FROM ps_feature_lang WHERE id_lang = 1 AND name = '" + nombre + "'");
            foreach (string valor in valores)
            {
                var v = new frmModalCrearValorCaracteristica(id);
                v.Show();
                Campo<TextBox>(v, "txtValor").Text = valor;
                Llamar(v, "btnGuardar_Click");
            }
            return id;
        }

        /// <summary>The product's Características tab as the user fills it: the first listed value picked for one feature and, if given, a text typed for another as a value of its own; the tab's Guardar saves.</summary>
        static void CaracteristicasDelProducto(string producto, string elegida, string escrita = null, string texto = null)
        {
            using (var f = new frmModalCrearProductoNew(producto, false, "1"))
            {
                f.Show();
                Caracteristicas(f, elegida, escrita, texto);
            }
        }
        // The same on an open product form: the listed value at position indice picked.
        static void Caracteristicas(Form f, string elegida, string escrita, string texto, int indice = 1)
        {
            Campo<TabControl>(f, "ntcPestanas").SelectedTab = Campo<TabPage>(f, "tbpFuncionalidades");
            var rejilla = Campo<DataGridView>(f, "dgvCaracteristicas");
            foreach (DataGridViewRow r in rejilla.Rows)
            {
                string caracteristica = Convert.ToString(r.Cells["id_feature"].Value);
                if (caracteristica != elegida && caracteristica != escrita) continue;
                rejilla.CurrentCell = r.Cells[caracteristica == elegida ? "combo_value" : "value"];
                rejilla.BeginEdit(true);
                if (caracteristica == elegida) ((ComboBox)rejilla.EditingControl).SelectedIndex = indice; else rejilla.EditingControl.Text = texto;
                rejilla.EndEdit();
            }
            Llamar(f, "btnGuradarCambiosCaracteristicas_Click");
        }
        // The text of the value the product has for the feature (none if the value itself is gone).
        static string ValorDelProducto(string producto, string caracteristica) => Valor("SELECT l.value FROM ps_feature_product p JOIN ps_feature_value v USING (id_feature_value) JOIN ps_feature_value_lang l ON l.id_feature_value = p.id_feature_value AND l.id_lang = 1 WHERE p.id_product = " + producto + " AND p.id_feature = " + caracteristica);

        /// <summary>The product's Características tab: a value picked in one feature's list is stored by its id, a value typed for another is stored as a value of its own.</summary>
        [TestMethod, Timeout(120000)]
        public void Caracteristicas_DelProducto_ValorElegidoYValorEscrito()
        {
            string lana = Nombre(), escrito = Nombre();
            string material = NuevaCaracteristica(Nombre(), lana), origen = NuevaCaracteristica(Nombre()), id = GuardarProducto(Nombre(), 10m);
            CaracteristicasDelProducto(id, material, origen, escrito);
            Assert.AreEqual(lana + "|" + escrito, ValorDelProducto(id, material) + "|" + ValorDelProducto(id, origen), Avisos.Tomar());
        }

        /// <summary>A product with a value of its own for a feature; another, on the feature's first value, switched to its second, to a typed one and back to the first, saved each time on the same open form: the first keeps its value, the second ends on the first listed one, with no error.</summary>
        [TestMethod, Timeout(120000)]
        public void Caracteristicas_OtroProductoCambiaVariasVeces_ConservaElValorPropio()
        {
            string propio = Nombre(), espana = Nombre(), origen = NuevaCaracteristica(Nombre(), espana, Nombre());
            string otro = GuardarProducto(Nombre(), 10m), id = GuardarProducto(Nombre(), 10m);
            CaracteristicasDelProducto(otro, null, origen, propio);
            CaracteristicasDelProducto(id, origen);
            using (var f = new frmModalCrearProductoNew(id, false, "1"))
            {
                f.Show();
                Caracteristicas(f, origen, null, null, 2);
                Caracteristicas(f, null, origen, Nombre());
                Caracteristicas(f, origen, null, null);
            }
            Assert.AreEqual(propio + "|" + espana + "|", ValorDelProducto(otro, origen) + "|" + ValorDelProducto(id, origen) + "|" + Avisos.Tomar());
        }

        /// <summary>Características → Editar característica on a feature with a value a product has: the new name is saved, the feature keeps its value and the product its link to it.</summary>
        [TestMethod, Timeout(120000)]
        public void Caracteristica_ConValores_Renombrada_ConservaSusValores()
        {
            string nombre = Nombre(), valor = Nombre(), id = NuevaCaracteristica(Nombre(), valor), producto = GuardarProducto(Nombre(), 10m);
            CaracteristicasDelProducto(producto, id);
            var f = new frmModalCrearCaracteristica(id);
            f.Show();
            Campo<TextBox>(f, "txtNombre").Text = nombre;
            Llamar(f, "btnGuardar_Click");
            Assert.AreEqual(nombre, Valor("SELECT name FROM ps_feature_lang WHERE id_lang = 1 AND id_feature = " + id), Avisos.Tomar());
            Assert.AreEqual(valor + "|" + valor, Valor("SELECT GROUP_CONCAT(l.value) FROM ps_feature_value v JOIN ps_feature_value_lang l USING (id_feature_value) WHERE v.id_feature = " + id) + "|" + ValorDelProducto(producto, id));
        }

        /// <summary>Editar valor on a value with a text in a second language, that language picked in the combo before Guardar: the text is saved in the language it was loaded in, and the other keeps its own.</summary>
        [TestMethod, Timeout(120000)]
        public void ValorDeCaracteristica_EditadoConOtroIdiomaElegido_ConservaCadaIdioma()
        {
            string valor = Nombre(), id = NuevaCaracteristica(Nombre(), valor);
            string idValor = Valor("SELECT id_feature_value FROM ps_feature_value WHERE id_feature = " + id);
            string idioma = Valor("INSERT INTO ps_lang (name, active, iso_code) VALUES ('Prueba', 1, 'zz'); SELECT LAST_INSERT_ID()");
            try
            {
                Sql("INSERT INTO ps_feature_value_lang (id_feature_value, id_lang, value) VALUES (" + idValor + ", " + idioma + ", 'otro')");
                var v = new frmModalCrearValorCaracteristica(id, idValor);
                v.Show();
                Campo<ComboBox>(v, "cmbLang").SelectedValue = int.Parse(idioma);
                Campo<TextBox>(v, "txtValor").Text = valor + "b";
                Llamar(v, "btnGuardar_Click");
                Assert.AreEqual("1:" + valor + "b," + idioma + ":otro", Valor("SELECT GROUP_CONCAT(id_lang, ':', value ORDER BY id_lang) FROM ps_feature_value_lang WHERE id_feature_value = " + idValor), Avisos.Tomar());
            }
            finally { Sql("DELETE FROM ps_lang WHERE id_lang = " + idioma); }
        }

        /// <summary>Clientes → Ofertas masivas: the product found is deleted with the Eliminar of its toolbar.</summary>
        [TestMethod, Timeout(120000)]
        public void OfertasMasivas_EliminarDeLaBarra_BorraElProducto()
        {
            string nombre = Nombre(), id = GuardarProducto(nombre, 10m);
            using (var f = new ValvaVan.View.Almacenes.frmModalOfertasMasivas())
            {
                f.Show();
                Campo<Control>(f, "TextBoxX1").Text = nombre;
                Llamar(f, "ButtonX2_Click");
                var rejilla = Campo<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(f, "SuperGridControl6").PrimaryGrid;
                rejilla.SetActiveRow((DevComponents.DotNetBar.SuperGrid.GridRow)rejilla.Rows[0]);
                Campo<ToolStripItem>(f, "ToolStripButton11").PerformClick();
            }
            StringAssert.Contains(Avisos.Tomar(), "eliminar");
            Assert.AreEqual("0|0", Valor("SELECT CONCAT((SELECT COUNT(*) FROM ps_product WHERE id_product = " + id + "), '|', (SELECT COUNT(*) FROM ps_product_lang WHERE id_product = " + id + "))"));
        }

        /// <summary>The customer's form opens their bank accounts (frmModalCuentasCorrientes); a new account is saved for the customer and listed.</summary>
        [TestMethod, Timeout(60000)]
        public void CuentasBancarias_DesdeLaFichaDelCliente_LaNuevaSeLista()
        {
            string id = GuardarCliente(new frmModalCrearCliente(), Nombre(), Clientes).id_customer;
            int listadas = 0;
            modales["frmModalCuentasCorrientes"] = c =>
            {
                modales["frmModalCrearCuenta"] = n =>
                {
                    foreach (var campo in new[] { "txtIban=ES91", "txtIdBanco=2100", "txtOficina=0418", "txtDc=45", "txtNumeroCuenta=0200051332", "txtBanco=Caixa" })
                        Campo<TextBox>(n, campo.Split('=')[0]).Text = campo.Split('=')[1];
                    Campo<Button>(n, "btnGuardar").PerformClick();
                };
                // Pressed after this answer returns, so the account dialog is answered in turn.
                c.BeginInvoke((Action)(() =>
                {
                    Campo<ToolStripItem>(c, "tsbNuevaCuenta").PerformClick();
                    listadas = Campo<DataGridView>(c, "dgvCuentasBancarias").Rows.Count;
                    c.Close();
                }));
            };
            using (var f = new frmModalCrearCliente(id))
            {
                f.Show();
                Campo<Button>(f, "btnCuentasBancarias").PerformClick();
            }
            Assert.AreEqual("ES9121000418450200051332", Valor("SELECT iban FROM ps_in_bank_account WHERE id_customer = " + id), Avisos.Tomar());
            Assert.AreEqual(1, listadas);
        }

        /// <summary>frmModalCrearCliente refuses a second customer with an e-mail already in the shop (single-shop mode: the settings' shop group is 0).</summary>
        [TestMethod, Timeout(60000)]
        public void CrearCliente_EmailRepetido_NoSeGuarda()
        {
            string nombre = Nombre();
            S.Default.intIdShopGroup = 0;
            try
            {
                GuardarCliente(new frmModalCrearCliente(), nombre, Clientes);
                GuardarCliente(new frmModalCrearCliente(), nombre, Clientes, false);
            }
            finally { S.Default.intIdShopGroup = 1; }
            Assert.AreEqual("1", Valor("SELECT COUNT(*) FROM ps_customer WHERE email = '" + nombre + "@example.com'"));
        }

        /// <summary>Herramientas → Importar / exportar: CSV chosen, a file of products with name, reference and category mapped; Ejecutar ahora inserts the product in that category.</summary>
        [TestMethod, Timeout(120000)]
        public void Importacion_Csv_ProductoEnLaCategoriaDelFichero()
        {
            string nombre = Nombre(), fichero = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(fichero, nombre + ";" + nombre + ";Inicio\n");
            using (var f = new ValvaVan.View.Herramientas.frmModalImportaciones())
            {
                f.Show();
                Campo<RadioButton>(f, "rdbFormatoFicheroPlantillaXML").Checked = true;
                Campo<RadioButton>(f, "rdbFormatoFicheroPlantillaCSV").Checked = true;
                // The template file the "..." button's file dialog returns.
                f.GetType().GetMethod("cargar_plantilla", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { fichero, true });
                foreach (DevComponents.DotNetBar.SuperGrid.GridRow r in Campo<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(f, "dgvCamposDisponibles").PrimaryGrid.Rows)
                    r.GetCell(1).Value = Array.IndexOf(new[] { "name:1", "reference", "multivalue:category_product" }, r.GetCell(4).Value.ToString().ToLower()) is int i && i >= 0 ? i.ToString() : "";
                Llamar(f, "btnEjecutarAhora_Click");
            }
            Assert.AreEqual("2", Valor("SELECT GROUP_CONCAT(c.id_category) FROM ps_category_product c JOIN ps_product_lang l USING (id_product) WHERE l.id_lang = 1 AND l.id_shop = 1 AND l.name = '" + nombre + "'"), Avisos.Tomar());
        }

        /// <summary>frmModalCrearProductoNew refuses a barcode another product has, and a product without category.</summary>
        [TestMethod, Timeout(120000)]
        public void CrearProducto_CodigoRepetidoOSinCategoria_NoSeGuarda()
        {
            string ean = "87" + DateTime.Now.Ticks.ToString().Substring(7);
            S.Default.blDuplicadosCodigosBarras = false;
            Assert.IsNotNull(GuardarProducto(Nombre(), 10m, ean));
            Assert.IsNull(GuardarProducto(Nombre(), 10m, ean));
            StringAssert.Contains(Avisos.Tomar(), "El código de barras ya fue asignado");
            Assert.IsNull(GuardarProducto(Nombre(), 10m, "", null, false));
            StringAssert.Contains(Avisos.Tomar(), "Debes seleccionar una categoría");
        }
    }
}
