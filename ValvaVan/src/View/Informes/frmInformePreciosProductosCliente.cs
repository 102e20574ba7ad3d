/*
 * Builds a price report of products for one chosen customer and delivery address, then previews,
 * prints or exports it through a Stimulsoft report template. The constructor loads the shop list
 * and the date range, and Load fills the category, attribute and feature trees, the currency list,
 * the default customer and the installed printers. Picking a shop reloads the categories and the
 * default customer; picking a customer reloads its addresses and sets the tax-excluded box from
 * its group. generarInforme reads the shop, currency, customer, address, dates, ordering and check
 * boxes, fetches the rows from ps_order_detailDAO and binds them with two small parameter tables
 * before producing the output. The shared fields (id_shop, id_shop_group, clienteSeleccionado)
 * must be set before generarInforme runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
using ValvaVan.View.Localizacion;
using ValvaVan.View.Tpv;

namespace ValvaVan.View.Informes
{
	public class frmInformePreciosProductosCliente : FormBase
	{
		/// <summary>
		/// Theme reader: each getColor or getPropiedad call reads from the element most recently
		/// selected with getElemento.
		/// </summary>
		private CXml obXml;

		private List<string> listaPadresDeNodos;

		/// <summary>
		/// Holds "parentTag_childTag" keys that obtenerdescendientes appends for every checked node
		/// it collects.
		/// </summary>
		private List<string> listaCaracteristicasAux;

		private CValoresAtributos obValoresAtributos = new CValoresAtributos();

		private ps_feature_langDAO obFeatureLangDAO = new ps_feature_langDAO();

		private ps_feature_value_langDAO obFeatureValueLangDAO = new ps_feature_value_langDAO();

		private CEstadosPedidos objEstadosPedidos = new CEstadosPedidos();

		private CAtributos obAtributos = new CAtributos();

		private ps_productDAO controller = new ps_productDAO();

		private CAlmacenes obAlmacenes;

		private CMultitienda obMultitienda;

		private CCategorias obCategorias;

		private ps_customerDAO obCustomerDAO = new ps_customerDAO();

		private ps_shopDAO obShopDAO = new ps_shopDAO();

		private ps_shop_groupDAO obShopGroupDAO = new ps_shop_groupDAO();

		/// <summary>
		/// Customer whose prices are reported; set by cargarClientes or btnBuscarCliente_Click and
		/// read by generarInforme.
		/// </summary>
		private ps_customerDTO clienteSeleccionado;

		/// <summary>
		/// Comma-terminated list of checked category tags; recursividad appends to it and nothing
		/// here resets it.
		/// </summary>
		private string strCategorias;

		private string id_lang = Settings.Default.strIdLang;

		private string id_warehouse = "";

		/// <summary>
		/// Stays empty until the constructor picks the first shop, so
		/// cmbTiendaSeleccionada_SelectedIndexChanged ignores the events raised while the combo is
		/// being bound.
		/// </summary>
		private string id_shop = "";

		private string id_shop_group = "";

		private string id_customer = "";

		private string default_country_id = Settings.Default.strIdCountry;

		/// <summary>
		/// Table-name prefix placed before every table name in the SQL fragments below.
		/// </summary>
		private string ps_ = Settings.Default.strBDPrefix;

		private string consultaBase = "";

		private string filtros = "";

		private string orden2 = "";

		private string filtroStock = "";

		/// <summary>
		/// Comma-separated "idProducto:idCombinacion" keys with no leading or trailing comma
		/// between clicks, for example "5:0,7:1".
		/// </summary>
		private string filtroProductos = "";

		/// <summary>
		/// Comma-separated customer ids, kept in the same form as filtroProductos.
		/// </summary>
		private string filtroClientes = "";

		private string listaCaracteristicas;

		/// <summary>
		/// Display names shown in lstboxProductos, added in the same order as keys join
		/// filtroProductos.
		/// </summary>
		private List<string> nombreProductos = new List<string>();

		private List<string> nombreClientes = new List<string>();

		private IContainer components;

		private Panel pnlPrincipal;

		private Button btnCancelar;

		private Panel pnlBotones;

		private Button btnVistaPrevia;

		private Button btnImprimir;

		private RadioButton rdDirectoImpresora;

		private Label lblTipoSalida;

		private ComboBox cmbTipoArchivo;

		private Button btnBuscarCarpeta;

		private Panel pnlOpciones;

		private Label label1;

		private TextBox txtNombreArchivo;

		private RadioButton rdArchivo;

		private RadioButton rdImpresoraSeleccion;

		private FolderBrowserDialog fbdSeleccionarCarpeta;

		internal DateTimePicker fecha_actual;

		internal DateTimePicker fecha_hasta;

		internal DateTimePicker fecha_desde;

		private RadioButton rdReferencia;

		private RadioButton rdNombre;

		private RadioButton rdCodigoBarras;

		private ComboBox cmbTiendaSeleccionada;

		private Label label4;

		private Label label2;

		private Panel panel2;

		private RadioButton rdCodigo;

		private ComboBox cmbImpresoras;

		private DateTimePicker dtHasta;

		private DateTimePicker dtDesde;

		private Label label3;

		private Label label11;

		private ComboBox cmbDireccion;

		private ComboBox cmbCurrency;

		private Label label5;

		private Label lblCurrency;

		private Label lblCustomer;

		private Button btnBuscarCliente;

		private CheckBox chkSinIva;

		private CheckBox chkActiveProducts;

		private TextBox tbSelectedClient;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperTabControl SuperTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem tabCategoria;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private Button btnNingunAtributo;
        private Button btnTodosAtributos;
        private Label label27;
        private TreeView trv_attributes;
        private DevComponents.DotNetBar.SuperTabItem tabAtributo;
        private CheckBox chbSort;
        private CheckBox chbExpandAll;
        private Button btnNingunaCategoría;
        private Button btnTodasCategorias;
        private Label lblFiltroCategorias;
        private TreeView trvCategorias;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private Label lblTituloProductosFiltrados;
        private Button btnFiltraProductos;
        private ListBox lstboxProductos;
        private ListBox lstboxClientes;
        private Button btnLimpiarFiltroClientes;
        private Label label15;
        private Button btnLimpiarFiltroPorductos;
        private Button btnFiltraClientes;
        private DevComponents.DotNetBar.SuperTabItem tabExtras;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private Button button1;
        private Button button2;
        private Label label16;
        private TreeView trvCaracteristicas;
        private DevComponents.DotNetBar.SuperTabItem tabCaracteristica;
        private CheckBox chkSortAtrribute;
        private CheckBox chkExpandAttribute;
        private CheckBox chkSortCaracteristica;
        private CheckBox chkExpandCaracteristica;

		/// <summary>
		/// Applies the theme before TranslateForm, then binds the shop list and takes the first
		/// shop's id and group as the starting selection.
		/// </summary>
		public frmInformePreciosProductosCliente()
		{
			InitializeComponent();
			DoubleBuffered = true;
			obXml = new CXml();
			cargarPlantilla();
			TranslateForm(this, TranslationType.VentasModule);
			mshFormulario.lblForm.Text = PerformTranslate("INFORME_PRECIO_PRODUCTOS", TranslationType.VentasModule);
			obMultitienda = new CMultitienda();
			obCategorias = new CCategorias();
			DataTable dataTable = obMultitienda.cargarResumen();
			cmbTiendaSeleccionada.DataSource = dataTable;
			cmbTiendaSeleccionada.ValueMember = "id_shop";
			cmbTiendaSeleccionada.DisplayMember = "name";
			// While this fires SelectedIndexChanged, id_shop is still empty, so the handler does
			// not yet load categories or customers; Load does that.
			cmbTiendaSeleccionada.SelectedIndex = 0;
			id_shop = cmbTiendaSeleccionada.SelectedValue.ToString();
			// The group id is looked up in the bound table because only id_shop is the combo's
			// ValueMember.
			foreach (DataRow row in dataTable.Rows)
			{
				if (row["id_shop"].ToString() == id_shop)
				{
					id_shop_group = row["id_shop_group"].ToString();
					break;
				}
			}
			// The default range is the last month up to today.
			dtDesde.Value = DateTime.Today.AddMonths(-1);
			dtHasta.Value = DateTime.Today;
		}

		/// <summary>
		/// Reads colours and fonts from the theme XML section by section; any failure is only shown
		/// as a message, so the form keeps its designer colours and still opens.
		/// </summary>
		private void cargarPlantilla()
		{
			try
			{
				obXml.abrirDocumento("View/default185por360.xml", "ventana");
				obXml.getElemento("formulario");
				BackColor = obXml.getColor("BackColor");
				base.Icon = Resources.logo_form;
				mshFormulario.Icono.BackgroundImage = Resources.logo_form.ToBitmap();
				obXml.getElemento("panelPrincipal");
				pnlPrincipal.BackColor = obXml.getColor("BackColor");
				obXml.getElemento("metroShell");
				mshFormulario.BackColor = obXml.getColor("BackColor");
				obXml.getElemento("label");
				mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
				// The label font is the theme's font name and size, always bold.
				mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
				lblFiltroCategorias.BackColor = obXml.getColor("BackColor");
				lblFiltroCategorias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				lblFiltroCategorias.ForeColor = obXml.getColor("ForeColor");
				trvCategorias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				trvCategorias.ForeColor = obXml.getColor("ForeColor");
				btnTodasCategorias.BackColor = obXml.getColor("BackColor");
				btnTodasCategorias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				btnTodasCategorias.ForeColor = obXml.getColor("ForeColor");
				btnNingunaCategoría.BackColor = obXml.getColor("BackColor");
				btnNingunaCategoría.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				btnNingunaCategoría.ForeColor = obXml.getColor("ForeColor");
				obXml.getElemento("textbox");
				obXml.getElemento("panelTextBox");
				obXml.getElemento("panelNumerico");
				obXml.getElemento("button");
				btnCancelar.BackColor = obXml.getColor("BackColor");
				btnCancelar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				btnCancelar.ForeColor = obXml.getColor("ForeColor");
				// A second theme file is opened and its panelTextBox element selected; no control
				// takes values from it here.
				obXml.abrirDocumento("View/default605por405.xml", "ventana");
				obXml.getElemento("panelTextBox");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Runs after the constructor, so id_shop is already set; clients are loaded before the
		/// report buttons are used because CargarAddress enables or disables them.
		/// </summary>
		private void frmModalCrearPais_Load(object sender, EventArgs e)
		{
			cmbTiendaSeleccionada.SelectedIndex = 0;
			cmbTipoArchivo.SelectedIndex = 0;
			cargarCategorias();
			cargarClientes();
			cargarCurrency();
			generarAtributosYValores();
			generarCaracteristicasYValores();
			PrinterSettings.StringCollection installedPrinters = PrinterSettings.InstalledPrinters;
			foreach (string item in installedPrinters)
			{
				cmbImpresoras.Items.Add(item);
			}
		}

		/// <summary>
		/// Sets every node at every depth to the same checked state; each change also raises
		/// AfterCheck, which trv_AfterCheck handles for the trees that wire it.
		/// </summary>
		private void estadoNodos(TreeNodeCollection tncNodos, bool blEstado)
		{
			foreach (TreeNode tncNodo in tncNodos)
			{
				tncNodo.Checked = blEstado;
				if (tncNodo.Nodes != null && tncNodo.Nodes.Count > 0)
				{
					estadoNodos(tncNodo.Nodes, blEstado);
				}
			}
		}

		/// <summary>
		/// Rebuilds the category tree for the current shop and collapses the first root's children.
		/// </summary>
		private void cargarCategorias()
		{
			obCategorias.LoadCategoryTreeViewByShop(trvCategorias, id_shop);
			collapseTreeView(trvCategorias);
		}

		private void btnCalcular_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Builds the export path as the chosen folder plus "\mi_informe" and an extension picked
		/// by the file-type index; the order (pdf, xlsx, html, ods, jpg) matches the items of
		/// cmbTipoArchivo.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			fbdSeleccionarCarpeta.ShowDialog();
			txtNombreArchivo.Text = fbdSeleccionarCarpeta.SelectedPath + "\\mi_informe";
			if (cmbTipoArchivo.SelectedIndex == 0)
			{
				txtNombreArchivo.Text += ".pdf";
			}
			else if (cmbTipoArchivo.SelectedIndex == 1)
			{
				txtNombreArchivo.Text += ".xlsx";
			}
			else if (cmbTipoArchivo.SelectedIndex == 2)
			{
				txtNombreArchivo.Text += ".html";
			}
			else if (cmbTipoArchivo.SelectedIndex == 3)
			{
				txtNombreArchivo.Text += ".ods";
			}
			else if (cmbTipoArchivo.SelectedIndex == 4)
			{
				txtNombreArchivo.Text += ".jpg";
			}
		}

		private void btnVistaPrevia_Click(object sender, EventArgs e)
		{
			generarInforme();
		}

		/// <summary>
		/// Returns one SQL fragment chosen by tipo, or an empty string for any other value. Aliases
		/// carry the shop id as suffix so fragments for several shops can share one query; with
		/// idTienda "2" and tipo "left_join_tax" the result is " LEFT JOIN {prefix}tax t2 ON
		/// (t2.id_tax = tr2.id_tax)". Fragments refer to each other's aliases, so tax needs
		/// tax_rule, which needs the product_shop join.
		/// </summary>
		private string sql_string_builder_shops(string id_shops, string tipo)
		{
			string empty = string.Empty;
			string idTienda = id_shops;
			_ = tipo == "product_shop";
			if (tipo == "stock_available")
			{
				// Ends with a comma because it goes into the select list, not the join list.
				empty = empty + "IFNULL(s" + idTienda + ".quantity, 0) as `Stock_total`,";
			}
			if (tipo == "left_join_product")
			{
				empty = empty + " INNER JOIN " + ps_ + "product_shop ps" + idTienda + " ON (ps" + idTienda + ".id_product = p.id_product) and ps" + idTienda + ".id_shop = " + idTienda;
			}
			if (tipo == "left_join_product_attribute")
			{
				empty = empty + " LEFT JOIN " + ps_ + "product_attribute_shop pas" + idTienda + " ON IFNULL(pa.id_product_attribute, 0) = pas" + idTienda + ".id_product_attribute and pas" + idTienda + ".id_shop = " + idTienda;
			}
			if (tipo == "left_join_stock_available")
			{
				empty = empty + " LEFT JOIN " + ps_ + "stock_available s" + idTienda + " ON(p.id_product = s" + idTienda + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = s" + idTienda + ".id_product_attribute and s" + idTienda + ".id_shop = " + idTienda;
			}
			if (tipo == "left_join_tax_rule")
			{
				// The tax rule is matched on the configured country and state 0.
				empty = empty + " LEFT JOIN " + ps_ + "tax_rule tr" + idTienda + " ON (tr" + idTienda + ".id_tax_rules_group = ps" + idTienda + ".id_tax_rules_group) and ps" + idTienda + ".id_shop = " + idTienda + " AND tr" + idTienda + ".id_country = " + Settings.Default.strIdCountry + " and tr" + idTienda + ".id_state = 0";
			}
			if (tipo == "left_join_tax")
			{
				empty = empty + " LEFT JOIN " + ps_ + "tax t" + idTienda + " ON (t" + idTienda + ".id_tax = tr" + idTienda + ".id_tax)";
			}
			if (tipo == "left_join_specific_price")
			{
				// Refers to the pac alias, so the surrounding query must define it; this fragment
				// has no leading space.
				empty = empty + "LEFT JOIN " + ps_ + "specific_price sp" + idTienda + " ON (sp" + idTienda + ".id_product = p.id_product AND sp" + idTienda + ".id_product_attribute IN (0,pac.id_product_attribute) and sp" + idTienda + ".id_shop IN (0," + idTienda + "))";
			}
			return empty;
		}

		/// <summary>
		/// Same pattern as the shop builder, with the warehouse id as alias suffix; unknown tipo
		/// yields an empty string.
		/// </summary>
		private string sql_string_builder_warehouses(string id_warehouse, string tipo)
		{
			string empty = string.Empty;
			string idAlmacen = id_warehouse;
			if (tipo == "stock_warehouse")
			{
				// Correlated subquery that sums physical_quantity for the product in that
				// warehouse, matching the base product or the row's combination, and ends with a
				// comma for the select list.
				empty = empty + "(SELECT SUM(st" + idAlmacen + ".physical_quantity) as physical_quantity from " + ps_ + "stock as st" + idAlmacen + " where st" + idAlmacen + ".id_product = p.id_product and st" + idAlmacen + ".id_product_attribute IN (0,pac.id_product_attribute) and st" + idAlmacen + ".id_warehouse = " + idAlmacen + " LIMIT 1) as `Stock_almacenado`,";
			}
			if (tipo == "left_join_stock_warehouses")
			{
				empty = empty + " LEFT JOIN " + ps_ + "stock st" + idAlmacen + " ON(p.id_product = st" + idAlmacen + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = st" + idAlmacen + ".id_product_attribute and st" + idAlmacen + ".id_warehouse = " + idAlmacen;
			}
			return empty;
		}

		/// <summary>
		/// Collects the tags of checked nodes. A checked node is taken and its children are
		/// skipped; otherwise the walk goes down. With descendientes true, only the first node
		/// skips the checked test, and deeper calls pass false. For a group tagged "3" whose
		/// children "10" and "12" are checked, the result gains "10,12," and
		/// listaCaracteristicasAux gains "3_10" and "3_12".
		/// </summary>
		private string obtenerdescendientes(TreeNode treeNode, string resultado, bool descendientes)
		{
			if (treeNode.Checked && !descendientes)
			{
				resultado = resultado + treeNode.Tag + ",";
				listaCaracteristicasAux.Add(treeNode.Parent.Tag.ToString() + "_" + treeNode.Tag);
			}
			else
			{
				foreach (TreeNode node in treeNode.Nodes)
				{
					resultado = obtenerdescendientes(node, resultado, descendientes: false);
				}
			}
			return resultado;
		}

		/// <summary>
		/// Looks only at top-level nodes and uses node.Name, not Tag, as the id; the result keeps a
		/// trailing comma.
		/// </summary>
		private string obtenerEstadosSeleccionados(TreeView treeNode)
		{
			string idsEstados = "";
			foreach (TreeNode node in treeNode.Nodes)
			{
				if (node.Checked)
				{
					idsEstados = idsEstados + node.Name + ",";
				}
			}
			return idsEstados;
		}

		/// <summary>
		/// Walks every root through obtenerdescendientes and drops the trailing comma, so the
		/// example above returns "10,12".
		/// </summary>
		private string obtenerSeleccionados(TreeView treeView, bool descendientes = false)
		{
			string seleccionados = "";
			foreach (TreeNode node in treeView.Nodes)
			{
				seleccionados = obtenerdescendientes(node, seleccionados, descendientes);
			}
			return seleccionados.TrimEnd(',');
		}

		/// <summary>
		/// Unlike obtenerdescendientes, this adds a checked node and still visits its children, so
		/// checked descendants are added too.
		/// </summary>
		private void recursividad(TreeNode treeNode)
		{
			if (treeNode.Checked)
			{
				strCategorias = strCategorias + treeNode.Tag + ",";
			}
			foreach (TreeNode node in treeNode.Nodes)
			{
				recursividad(node);
			}
		}

		private void categoriasSeleccionadas(TreeView treeView)
		{
			foreach (TreeNode node in treeView.Nodes)
			{
				recursividad(node);
			}
		}

		/// <summary>
		/// The group is read from the selected DataRowView because the combo is bound to a
		/// DataTable; customers are reloaded because which shops share customers depends on the
		/// group.
		/// </summary>
		private void cmbTiendaSeleccionada_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (id_shop != "")
			{
				id_shop = cmbTiendaSeleccionada.SelectedValue.ToString();
				id_shop_group = ((DataRowView)cmbTiendaSeleccionada.SelectedItem)["id_shop_group"].ToString();
				cargarCategorias();
				cargarClientes();
			}
		}

		private void cmbAlmacenSeleccionado_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The three radio buttons share one parent, so only one branch runs. In the file branch,
		/// an empty txtNombreArchivo gives fileName "", and generarInforme then shows the preview
		/// instead of exporting.
		/// </summary>
		private void btnImprimir_Click(object sender, EventArgs e)
		{
			if (rdDirectoImpresora.Checked)
			{
				generarInforme(imprimir: true);
			}
			if (rdImpresoraSeleccion.Checked)
			{
				generarInforme(imprimir: true, cmbImpresoras.Text);
			}
			if (rdArchivo.Checked)
			{
				generarInforme(imprimir: false, "", cmbTipoArchivo.Text, "", txtNombreArchivo.Text);
			}
		}

		/// <summary>
		/// Fetches the price rows for the current selections and feeds them, plus the "datos" and
		/// "orden" tables, to the template. An empty fileName leads to preview or printing;
		/// otherwise the report is rendered and exported in the format named by fileType.
		/// </summary>
		private void generarInforme(bool imprimir = false, string printerName = "", string fileType = "", string filePath = "", string fileName = "")
		{
			string ordenacion = "";
			// The radio buttons are exclusive, so one value applies; rdNombre starts checked,
			// giving "product_name" by default.
			if (rdNombre.Checked)
			{
				ordenacion = "product_name";
			}
			if (rdCodigoBarras.Checked)
			{
				ordenacion = "ean13";
			}
			if (rdReferencia.Checked)
			{
				ordenacion = "product_reference";
			}
			if (rdCodigo.Checked)
			{
				ordenacion = "product_id,product_attribute_id";
			}
			string mysqlDate = CTime.toMysqlDate(dtDesde.Value);
			string mysqlDate2 = CTime.toMysqlDate(dtHasta.Value);
			// The time suffixes stretch the range to cover both whole days, from the first second
			// of the start day to the last second of the end day.
			mysqlDate += " 00:00:00";
			mysqlDate2 += " 23:59:59";
			frmWaiting.mostrar();
			string empty = string.Empty;
			List<ps_order_detailDTONew> list = new List<ps_order_detailDTONew>();
			ps_order_detailDAO ps_order_detailDAO = new ps_order_detailDAO();
			// The last but one argument is the inverse of chkSinIva: checking "without VAT" passes
			// false. Currency and address are cast from SelectedItem, so both combos must hold
			// those DTO types.
			list = ps_order_detailDAO.getPreciosProductos(int.Parse(cmbTiendaSeleccionada.SelectedValue.ToString()), id_shop_group, int.Parse(((ps_currencyDTO)cmbCurrency.SelectedItem).Id_currency), clienteSeleccionado, (ps_addressDTO)cmbDireccion.SelectedItem, mysqlDate, mysqlDate2, ordenacion, chkActiveProducts.Checked, !chkSinIva.Checked, 0);
			Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
			// The template is looked up under the root of the current directory's drive, not under
			// the program folder.
			empty = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\informe_de_precios.mrt";
			stiReport.ReportFile = empty;
			stiReport.Load(empty);
			try
			{
				// One-row parameter table; of its fourteen text columns only the dates, the shop
				// name and the address holder's name are filled, the rest stay null.
				DataTable dataTable = new DataTable();
				dataTable.TableName = "Datos";
				DataColumn dataColumn = new DataColumn("fechaDesde");
				DataColumn dataColumn2 = new DataColumn("fechaHasta");
				DataColumn dataColumn3 = new DataColumn("codigoPrDesde");
				DataColumn dataColumn4 = new DataColumn("codigoPrHasta");
				DataColumn dataColumn5 = new DataColumn("codigoBarrasDesde");
				DataColumn dataColumn6 = new DataColumn("codigoBarrasHasta");
				DataColumn dataColumn7 = new DataColumn("FabricanteDesde");
				DataColumn dataColumn8 = new DataColumn("FabricanteHasta");
				DataColumn dataColumn9 = new DataColumn("ProveedorDesde");
				DataColumn dataColumn10 = new DataColumn("ProveedorHasta");
				DataColumn dataColumn11 = new DataColumn("NombreDesde");
				DataColumn dataColumn12 = new DataColumn("NombreHasta");
				DataColumn dataColumn13 = new DataColumn("NombreTienda");
				DataColumn dataColumn14 = new DataColumn("NombreDireccion");
				dataColumn.DataType = Type.GetType("System.String");
				dataColumn2.DataType = Type.GetType("System.String");
				dataColumn3.DataType = Type.GetType("System.String");
				dataColumn4.DataType = Type.GetType("System.String");
				dataColumn5.DataType = Type.GetType("System.String");
				dataColumn6.DataType = Type.GetType("System.String");
				dataColumn7.DataType = Type.GetType("System.String");
				dataColumn8.DataType = Type.GetType("System.String");
				dataColumn9.DataType = Type.GetType("System.String");
				dataColumn10.DataType = Type.GetType("System.String");
				dataColumn11.DataType = Type.GetType("System.String");
				dataColumn12.DataType = Type.GetType("System.String");
				dataColumn13.DataType = Type.GetType("System.String");
				dataColumn14.DataType = Type.GetType("System.String");
				dataTable.Columns.Add(dataColumn);
				dataTable.Columns.Add(dataColumn2);
				dataTable.Columns.Add(dataColumn3);
				dataTable.Columns.Add(dataColumn4);
				dataTable.Columns.Add(dataColumn5);
				dataTable.Columns.Add(dataColumn6);
				dataTable.Columns.Add(dataColumn7);
				dataTable.Columns.Add(dataColumn8);
				dataTable.Columns.Add(dataColumn9);
				dataTable.Columns.Add(dataColumn10);
				dataTable.Columns.Add(dataColumn11);
				dataTable.Columns.Add(dataColumn12);
				dataTable.Columns.Add(dataColumn13);
				dataTable.Columns.Add(dataColumn14);
				DataRow dataRow = dataTable.NewRow();
				// Dates are passed as day/month/year text for the template to print.
				dataRow[0] = dtDesde.Value.ToString("dd/MM/yyyy");
				dataRow[1] = dtHasta.Value.ToString("dd/MM/yyyy");
				dataRow[12] = cmbTiendaSeleccionada.Text;
				dataRow[13] = ((ps_addressDTO)cmbDireccion.SelectedItem).Firstname.ToString() + " " + ((ps_addressDTO)cmbDireccion.SelectedItem).Lastname.ToString();
				dataTable.Rows.Add(dataRow);
				// The names "precios", "datos" and "orden" must match the data sources the
				// template expects.
				stiReport.RegData("precios", list);
				stiReport.RegData("datos", dataTable);
				DataTable dataTable2 = new DataTable();
				dataTable2.TableName = "Orden";
				DataColumn dataColumn15 = new DataColumn("campoAgrupar");
				DataColumn dataColumn16 = new DataColumn("Orden");
				DataColumn dataColumn17 = new DataColumn("AgrupacionMeses");
				DataColumn dataColumn18 = new DataColumn("OcultarMargenes");
				dataColumn15.DataType = Type.GetType("System.String");
				dataColumn16.DataType = Type.GetType("System.String");
				dataColumn17.DataType = Type.GetType("System.String");
				dataColumn18.DataType = Type.GetType("System.String");
				dataTable2.Columns.Add(dataColumn15);
				dataTable2.Columns.Add(dataColumn16);
				dataTable2.Columns.Add(dataColumn17);
				dataTable2.Columns.Add(dataColumn18);
				// Grouping is fixed to "none", and AgrupacionMeses is left unset.
				DataRow dataRow2 = dataTable2.NewRow();
				dataRow2[dataColumn15] = "none";
				dataRow2[dataColumn16] = orden2;
				dataRow2[dataColumn18] = "";
				dataTable2.Rows.Add(dataRow2);
				stiReport.RegData("orden", dataTable2);
				// The dictionary is synchronized with the registered data before compiling, and
				// compiling happens before any show, print or render.
				stiReport.Dictionary.Synchronize();
				stiReport.Compile();
				if (fileName == "")
				{
					if (!imprimir)
					{
						if (Settings.Default.blDebug)
						{
							stiReport.Design();
						}
						stiReport.Show();
					}
					else
					{
						// With no printer name, the report's own printer settings are kept.
						if (printerName != "")
						{
							stiReport.PrinterSettings.PrinterName = printerName;
						}
						stiReport.Print(false);
					}
				}
				else
				{
					// Rendered without a progress window before exporting; a fileType matching
					// none of the five combo texts renders but writes no file.
					stiReport.Render(false);
					if (fileType == "PDF")
					{
						stiReport.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, fileName);
					}
					else if (fileType == "Excel (xls)")
					{
						// The "Excel (xls)" choice is written in Excel 2007 format, matching the
						// .xlsx extension set by button1_Click.
						stiReport.ExportDocument(Stimulsoft.Report.StiExportFormat.Excel2007, fileName);
					}
					else if (fileType == "WEB (html)")
					{
						stiReport.ExportDocument(Stimulsoft.Report.StiExportFormat.HtmlDiv, fileName);
					}
					else if (fileType == "OpenOffice (ods)")
					{
						stiReport.ExportDocument(Stimulsoft.Report.StiExportFormat.Ods, fileName);
					}
					else if (fileType == "Imagen (jpg)")
					{
						stiReport.ExportDocument(Stimulsoft.Report.StiExportFormat.ImageJpeg, fileName);
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Se produjo un error al accedre al informe o a la impresora. Por favor vuelva a intentarlo, si el error persiste, envíe un ticket al centro de soporte diciendo donde se produce este mensaje", "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Clearing the path stops a name with the old format's extension from being exported in
		/// the new format.
		/// </summary>
		private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
		{
			txtNombreArchivo.Text = "";
		}

		private void btnTodasCategorias_Click(object sender, EventArgs e)
		{
			estadoNodos(trvCategorias.Nodes, blEstado: true);
		}

		private void btnNingunaCategoría_Click(object sender, EventArgs e)
		{
			estadoNodos(trvCategorias.Nodes, blEstado: false);
		}

		/// <summary>
		/// Builds the attribute tree off-screen: one node per attribute group with its id as Tag,
		/// and one child per attribute value. Values are fetched once per group, then the tree is
		/// cleared and refilled in one pass.
		/// </summary>
		private void generarAtributosYValores()
		{
			List<TreeNode> list = new List<TreeNode>();
			foreach (ps_attribute_groupDTO item in obAtributos.cargarResumenlista(chkSortAtrribute.Checked))
			{
				TreeNode treeNode = new TreeNode();
				treeNode.Tag = item.Id_attribute_group.ToString();
				treeNode.Text = item.Name.ToString();
				foreach (ps_attributeDTO item2 in obValoresAtributos.cargarResumenLista(treeNode.Tag.ToString()))
				{
					TreeNode treeNode2 = new TreeNode();
					treeNode2.Tag = item2.Id_attribute.ToString();
					treeNode2.Text = item2.Name.ToString();
					treeNode.Nodes.Add(treeNode2);
				}
				list.Add(treeNode);
			}
			trv_attributes.Nodes.Clear();
			foreach (TreeNode item3 in list)
			{
				trv_attributes.Nodes.Add(item3);
			}
			collapseTreeView(trv_attributes);
		}

		/// <summary>
		/// Same two-level build as the attribute tree, for features and their values in the
		/// configured language.
		/// </summary>
		private void generarCaracteristicasYValores()
		{
			List<TreeNode> list = new List<TreeNode>();
			foreach (ps_feature_langDTO feature in obFeatureLangDAO.getFeaturesByLang(int.Parse(Settings.Default.strIdLang), chkSortCaracteristica.Checked))
			{
				TreeNode treeNode = new TreeNode();
				treeNode.Tag = feature.Id_feature.ToString();
				treeNode.Text = feature.Name.ToString();
				List<ps_feature_value_langDTO> listByIdFeature_IdLang = obFeatureValueLangDAO.getListByIdFeature_IdLang(int.Parse(treeNode.Tag.ToString()), int.Parse(Settings.Default.strIdLang));
				foreach (ps_feature_value_langDTO item in listByIdFeature_IdLang)
				{
					TreeNode treeNode2 = new TreeNode();
					treeNode2.Tag = item.Id_feature_value.ToString();
					treeNode2.Text = item.Value.ToString();
					treeNode.Nodes.Add(treeNode2);
				}
				list.Add(treeNode);
			}
			trvCaracteristicas.Nodes.Clear();
			foreach (TreeNode item2 in list)
			{
				trvCaracteristicas.Nodes.Add(item2);
			}
			collapseTreeView(trvCaracteristicas);
		}

		private void btnTodosAtributos_Click(object sender, EventArgs e)
		{
			estadoNodos(trv_attributes.Nodes, blEstado: true);
		}

		private void btnNingunAtributo_Click(object sender, EventArgs e)
		{
			estadoNodos(trv_attributes.Nodes, blEstado: false);
		}

		/// <summary>
		/// Copies a node's check state to its direct children; each child change raises AfterCheck
		/// again, so checking a node reaches all its descendants.
		/// </summary>
		private void trv_AfterCheck(object sender, TreeViewEventArgs e)
		{
			foreach (TreeNode node in e.Node.Nodes)
			{
				node.Checked = e.Node.Checked;
			}
		}

		/// <summary>
		/// Adds the products picked in the search dialog to filtroProductos without repeats. Each
		/// round wraps the list in commas so ",12:0," cannot match inside "112:0", then trims them
		/// back. With filtro "5:0,7:1" and picks "7:1" and "8:0", only "8:0" is new, giving
		/// "5:0,7:1,8:0".
		/// </summary>
		private void btnFiltraProductos_Click(object sender, EventArgs e)
		{
			try
			{
				string nuevosProductos = "";
				frmBuscadorProductosNuevo frmBuscadorProductosNuevo = new frmBuscadorProductosNuevo();
				Cursor.Current = Cursors.WaitCursor;
				Tools.abrirModal(frmBuscadorProductosNuevo);
				if (frmBuscadorProductosNuevo.aceptado)
				{
					for (int i = 0; i < frmBuscadorProductosNuevo.idProductosSeleccionados.Length; i++)
					{
						string nombreProducto = frmBuscadorProductosNuevo.nombresProductosSeleccionados[i];
						string idProducto = frmBuscadorProductosNuevo.idProductosSeleccionados[i];
						string idCombinacion = frmBuscadorProductosNuevo.idCombinacionesSeleccionadas[i];
						if (filtroProductos != "")
						{
							filtroProductos = "," + filtroProductos + ",";
						}
						string claveProducto = idProducto + ":" + idCombinacion;
						if (!filtroProductos.Contains("," + claveProducto + ","))
						{
							filtroProductos = filtroProductos.TrimEnd(',');
							filtroProductos = filtroProductos.TrimStart(',');
							nuevosProductos = nuevosProductos + claveProducto + ",";
							nombreProductos.Add(nombreProducto);
						}
						else
						{
							filtroProductos = filtroProductos.TrimEnd(',');
							filtroProductos = filtroProductos.TrimStart(',');
						}
					}
				}
				// When the list was empty, this gives ",8:0", and the TrimStart below turns it
				// into "8:0".
				filtroProductos = filtroProductos + "," + nuevosProductos.TrimEnd(',');
				filtroProductos = filtroProductos.TrimStart(',');
				// Clearing DataSource first makes the list box re-read the same List instance,
				// which otherwise would not refresh.
				lstboxProductos.DataSource = null;
				lstboxProductos.DataSource = nombreProductos;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// A new list replaces the old one, so the names and keys restart together.
		/// </summary>
		private void btnLimpiarFiltroPorductos_Click(object sender, EventArgs e)
		{
			filtroProductos = "";
			nombreProductos = new List<string>();
			lstboxProductos.DataSource = new List<string>();
		}

		/// <summary>
		/// Same merge-without-repeats scheme as btnFiltraProductos_Click, keyed by customer id.
		/// </summary>
		private void btnFiltraClientes_Click(object sender, EventArgs e)
		{
			try
			{
				string nuevosClientes = "";
				frmModalUsuarios frmModalUsuarios = new frmModalUsuarios(false);
				frmModalUsuarios.StartPosition = FormStartPosition.CenterScreen;
				Cursor.Current = Cursors.WaitCursor;
				if (Tools.abrirModal(frmModalUsuarios) == DialogResult.OK)
				{
					for (int i = 0; i < frmModalUsuarios.idClientesSeleccionados.Count; i++)
					{
						if (filtroClientes != "")
						{
							filtroClientes = "," + filtroClientes + ",";
						}
						if (!filtroClientes.Contains("," + frmModalUsuarios.idClientesSeleccionados[i] + ","))
						{
							filtroClientes = filtroClientes.TrimEnd(',');
							filtroClientes = filtroClientes.TrimStart(',');
							nuevosClientes = nuevosClientes + frmModalUsuarios.idClientesSeleccionados[i] + ",";
							nombreClientes.Add(frmModalUsuarios.nombresClientesSeleccionados[i]);
						}
						else
						{
							filtroClientes = filtroClientes.TrimEnd(',');
							filtroClientes = filtroClientes.TrimStart(',');
						}
					}
				}
				filtroClientes = filtroClientes + "," + nuevosClientes.TrimEnd(',');
				filtroClientes = filtroClientes.TrimStart(',');
				lstboxClientes.DataSource = null;
				lstboxClientes.DataSource = nombreClientes;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void btnLimpiarFiltroClientes_Click(object sender, EventArgs e)
		{
			filtroClientes = "";
			nombreClientes = new List<string>();
			lstboxClientes.DataSource = new List<string>();
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (chbExpandAll.Checked)
			{
				collapseTreeView(trvCategorias, flag: false);
			}
			else
			{
				collapseTreeView(trvCategorias);
			}
		}

		private void collapseTreeView(TreeView trv, bool flag = true, bool todo = false)
		{
			if (trv.Nodes.Count <= 0)
			{
				return;
			}
			if (flag)
			{
				foreach (TreeNode node in trv.Nodes[0].Nodes)
				{
					node.Collapse();
				}
				if (!todo)
				{
					return;
				}
				{
					foreach (TreeNode node2 in trv.Nodes)
					{
						node2.Collapse();
					}
					return;
				}
			}
			trv.ExpandAll();
		}

		/// <summary>
		/// Reloads the categories, sorted or not; passing chbExpandAll.Checked as flag keeps the
		/// tree collapsed when the box is checked and expands it when it is not.
		/// </summary>
		private void chbSort_CheckedChanged(object sender, EventArgs e)
		{
			obCategorias.LoadCategoryTreeViewByShop(trvCategorias, id_shop, chbSort.Checked);
			collapseTreeView(trvCategorias, chbExpandAll.Checked);
		}

		/// <summary>
		/// The box is labelled COLLAPSED: checked collapses and unchecked expands.
		/// </summary>
		private void chbExpandAll_CheckedChanged(object sender, EventArgs e)
		{
			if (chbExpandAll.Checked)
			{
				collapseTreeView(trvCategorias);
			}
			else
			{
				collapseTreeView(trvCategorias, flag: false);
			}
		}

		/// <summary>
		/// Rebuilding resets the tree, so its check states are lost and the expand setting is
		/// applied again.
		/// </summary>
		private void chkSortAtrribute_CheckedChanged(object sender, EventArgs e)
		{
			generarAtributosYValores();
			collapseTreeView(trv_attributes, chkExpandAttribute.Checked);
		}

		private void chkExpandAttribute_CheckedChanged(object sender, EventArgs e)
		{
			collapseTreeView(trv_attributes, chkExpandAttribute.Checked, todo: true);
		}

		private void chkExpandCaracteristica_CheckedChanged(object sender, EventArgs e)
		{
			collapseTreeView(trvCaracteristicas, chkExpandCaracteristica.Checked, todo: true);
		}

		private void chkSortCaracteristica_CheckedChanged(object sender, EventArgs e)
		{
			generarCaracteristicasYValores();
			collapseTreeView(trvCaracteristicas, chkExpandCaracteristica.Checked, todo: true);
		}

		/// <summary>
		/// Finds the shop's group; if the group shares customers ("1"), customers come from all of
		/// its shops, otherwise from this shop only, for example "1,2" or "1". The first customer
		/// returned becomes the default, so at least one must exist.
		/// </summary>
		private void cargarClientes()
		{
			ps_shop_groupDTO ps_shop_groupDTO = obShopGroupDAO.getbyidShopGroup(int.Parse(obShopDAO.getbyidShop(int.Parse(id_shop)).Id_shop_group));
			List<string> list = new List<string>();
			if (ps_shop_groupDTO.Share_customer == "1")
			{
				list = obShopDAO.getShopsID(true, ps_shop_groupDTO.Id_shop_group);
			}
			else
			{
				list.Add(id_shop);
			}
			clienteSeleccionado = obCustomerDAO.GetListCustomers(string.Join(",", list.ToArray()), "limit 1")[0];
			cambioCliente();
		}

		/// <summary>
		/// Preselects the first currency; generarInforme casts SelectedItem to ps_currencyDTO.
		/// </summary>
		private void cargarCurrency()
		{
			ps_currencyDAO ps_currencyDAO = new ps_currencyDAO();
			cmbCurrency.DataSource = ps_currencyDAO.getAllCurrency();
			cmbCurrency.DisplayMember = "name";
			cmbCurrency.ValueMember = "id_currency";
			cmbCurrency.SelectedIndex = 0;
		}

		/// <summary>
		/// Lists the customer's addresses and enables the report buttons only when there is at
		/// least one, since generarInforme needs the selected address. On an empty list, setting
		/// SelectedIndex to 0 throws, and the catch shows the "no address" message.
		/// </summary>
		private void CargarAddress(ps_customerDTO cliente)
		{
			ps_addressDAO ps_addressDAO = new ps_addressDAO();
			cmbDireccion.DataSource = ps_addressDAO.getAllAddressByCustomer(int.Parse(cliente.Id_customer));
			cmbDireccion.DisplayMember = "alias";
			cmbDireccion.ValueMember = "id_address";
			try
			{
				btnVistaPrevia.Enabled = cmbDireccion.Items.Count > 0;
				btnImprimir.Enabled = cmbDireccion.Items.Count > 0;
				cmbDireccion.SelectedIndex = 0;
			}
			catch (Exception)
			{
				if (cmbDireccion.Items.Count == 0)
				{
					MessageBox.Show(PerformTranslate("PRES_NO_DIRECCION", TranslationType.VentasModule));
				}
			}
		}

		/// <summary>
		/// Shows the name, then loads the addresses (which enables or disables the buttons), then
		/// sets the tax box from the customer's group.
		/// </summary>
		private void cambioCliente()
		{
			tbSelectedClient.Text = clienteSeleccionado.Firstname + " " + clienteSeleccionado.Lastname;
			CargarAddress(clienteSeleccionado);
			gestionPorGrupoCliente(clienteSeleccionado);
		}

		/// <summary>
		/// The search dialog is limited to the current shop; the returned id is reloaded as a full
		/// customer record.
		/// </summary>
		private void btnBuscarCliente_Click(object sender, EventArgs e)
		{
			frmModalUsuarios frmModalUsuarios = new frmModalUsuarios(false, null, int.Parse(id_shop));
			frmModalUsuarios.StartPosition = FormStartPosition.CenterScreen;
			Cursor.Current = Cursors.WaitCursor;
			if (Tools.abrirModal(frmModalUsuarios) == DialogResult.OK)
			{
				clienteSeleccionado = obCustomerDAO.GetCustomerById(frmModalUsuarios.strIdUsuario.ToString());
				cambioCliente();
			}
		}

		/// <summary>
		/// When the customer's default group has price display method "1", the report is set to
		/// prices without VAT; otherwise with VAT.
		/// </summary>
		private void gestionPorGrupoCliente(ps_customerDTO cliente)
		{
			ps_groupDAO ps_groupDAO = new ps_groupDAO();
			ps_groupDTO objeto = new ps_groupDTO();
			if (Tools.ejecutaConsultaGenericoObjeto<ps_groupDTO>(ps_groupDAO.getById(cliente.Id_default_group)).Price_display_method == "1")
			{
				chkSinIva.Checked = true;
				return;
			}
			chkSinIva.Checked = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires the handlers used above: btnBuscarCarpeta calls button1_Click, btnCancelar calls
		/// btnCalcular_Click, and Load calls frmModalCrearPais_Load. The category and attribute
		/// trees share trv_AfterCheck.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInformePreciosProductosCliente));
            this.fbdSeleccionarCarpeta = new System.Windows.Forms.FolderBrowserDialog();
            this.fecha_actual = new System.Windows.Forms.DateTimePicker();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.btnBuscarCliente = new System.Windows.Forms.Button();
            this.chkSinIva = new System.Windows.Forms.CheckBox();
            this.chkActiveProducts = new System.Windows.Forms.CheckBox();
            this.tbSelectedClient = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.cmbTiendaSeleccionada = new System.Windows.Forms.ComboBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.cmbDireccion = new System.Windows.Forms.ComboBox();
            this.cmbCurrency = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbImpresoras = new System.Windows.Forms.ComboBox();
            this.SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.tabExtras = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnNingunaCategoría = new System.Windows.Forms.Button();
            this.btnTodasCategorias = new System.Windows.Forms.Button();
            this.chbSort = new System.Windows.Forms.CheckBox();
            this.chbExpandAll = new System.Windows.Forms.CheckBox();
            this.lblFiltroCategorias = new System.Windows.Forms.Label();
            this.trvCategorias = new System.Windows.Forms.TreeView();
            this.tabCategoria = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.chkSortAtrribute = new System.Windows.Forms.CheckBox();
            this.chkExpandAttribute = new System.Windows.Forms.CheckBox();
            this.btnNingunAtributo = new System.Windows.Forms.Button();
            this.btnTodosAtributos = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.trv_attributes = new System.Windows.Forms.TreeView();
            this.tabAtributo = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.lstboxClientes = new System.Windows.Forms.ListBox();
            this.btnLimpiarFiltroClientes = new System.Windows.Forms.Button();
            this.lstboxProductos = new System.Windows.Forms.ListBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnLimpiarFiltroPorductos = new System.Windows.Forms.Button();
            this.btnFiltraClientes = new System.Windows.Forms.Button();
            this.lblTituloProductosFiltrados = new System.Windows.Forms.Label();
            this.btnFiltraProductos = new System.Windows.Forms.Button();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.chkSortCaracteristica = new System.Windows.Forms.CheckBox();
            this.chkExpandCaracteristica = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.trvCaracteristicas = new System.Windows.Forms.TreeView();
            this.tabCaracteristica = new DevComponents.DotNetBar.SuperTabItem();
            this.fecha_hasta = new System.Windows.Forms.DateTimePicker();
            this.fecha_desde = new System.Windows.Forms.DateTimePicker();
            this.cmbTipoArchivo = new System.Windows.Forms.ComboBox();
            this.btnBuscarCarpeta = new System.Windows.Forms.Button();
            this.pnlOpciones = new System.Windows.Forms.Panel();
            this.dtHasta = new System.Windows.Forms.DateTimePicker();
            this.dtDesde = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdCodigo = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rdCodigoBarras = new System.Windows.Forms.RadioButton();
            this.rdNombre = new System.Windows.Forms.RadioButton();
            this.rdReferencia = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNombreArchivo = new System.Windows.Forms.TextBox();
            this.rdArchivo = new System.Windows.Forms.RadioButton();
            this.rdImpresoraSeleccion = new System.Windows.Forms.RadioButton();
            this.rdDirectoImpresora = new System.Windows.Forms.RadioButton();
            this.lblTipoSalida = new System.Windows.Forms.Label();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnVistaPrevia = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).BeginInit();
            this.SuperTabControl1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            this.pnlOpciones.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // fecha_actual
            this.fecha_actual.Location = new System.Drawing.Point(141, 230);
            this.fecha_actual.Name = "fecha_actual";
            this.fecha_actual.Size = new System.Drawing.Size(199, 21);
            this.fecha_actual.TabIndex = 46;
            this.fecha_actual.Visible = false;
            // pnlPrincipal
            this.pnlPrincipal.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.pnlPrincipal.Controls.Add(this.cmbImpresoras);
            this.pnlPrincipal.Controls.Add(this.SuperTabControl1);
            this.pnlPrincipal.Controls.Add(this.cmbTipoArchivo);
            this.pnlPrincipal.Controls.Add(this.btnBuscarCarpeta);
            this.pnlPrincipal.Controls.Add(this.pnlOpciones);
            this.pnlPrincipal.Controls.Add(this.txtNombreArchivo);
            this.pnlPrincipal.Controls.Add(this.rdArchivo);
            this.pnlPrincipal.Controls.Add(this.rdImpresoraSeleccion);
            this.pnlPrincipal.Controls.Add(this.rdDirectoImpresora);
            this.pnlPrincipal.Controls.Add(this.lblTipoSalida);
            this.pnlPrincipal.Controls.Add(this.pnlBotones);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(6, 6);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(868, 655);
            this.pnlPrincipal.TabIndex = 60;
            // btnBuscarCliente
            this.btnBuscarCliente.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.btnBuscarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBuscarCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscarCliente.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnBuscarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscarCliente.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscarCliente.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnBuscarCliente.Location = new System.Drawing.Point(13, 165);
            this.btnBuscarCliente.Name = "btnBuscarCliente";
            this.btnBuscarCliente.Size = new System.Drawing.Size(234, 32);
            this.btnBuscarCliente.TabIndex = 88;
            this.btnBuscarCliente.Text = "TPV_SELECCIONAR_CLIENTE";
            this.btnBuscarCliente.UseVisualStyleBackColor = false;
            this.btnBuscarCliente.Click += new System.EventHandler(this.btnBuscarCliente_Click);
            // chkSinIva
            this.chkSinIva.AutoSize = true;
            this.chkSinIva.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chkSinIva.Location = new System.Drawing.Point(22, 460);
            this.chkSinIva.Name = "chkSinIva";
            this.chkSinIva.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSinIva.Size = new System.Drawing.Size(70, 19);
            this.chkSinIva.TabIndex = 174;
            this.chkSinIva.Text = "SIN_IVA";
            this.chkSinIva.UseVisualStyleBackColor = true;
            this.chkSinIva.CheckedChanged += new System.EventHandler(this.chbSort_CheckedChanged);
            // chkActiveProducts
            this.chkActiveProducts.AutoSize = true;
            this.chkActiveProducts.Checked = true;
            this.chkActiveProducts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActiveProducts.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chkActiveProducts.Location = new System.Drawing.Point(22, 435);
            this.chkActiveProducts.Name = "chkActiveProducts";
            this.chkActiveProducts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkActiveProducts.Size = new System.Drawing.Size(138, 19);
            this.chkActiveProducts.TabIndex = 174;
            this.chkActiveProducts.Text = "ACTIVE_PRODUCTS";
            this.chkActiveProducts.UseVisualStyleBackColor = true;
            this.chkActiveProducts.CheckedChanged += new System.EventHandler(this.chbSort_CheckedChanged);
            // tbSelectedClient
            this.tbSelectedClient.Location = new System.Drawing.Point(13, 133);
            this.tbSelectedClient.Name = "tbSelectedClient";
            this.tbSelectedClient.ReadOnly = true;
            this.tbSelectedClient.Size = new System.Drawing.Size(239, 21);
            this.tbSelectedClient.TabIndex = 92;
            // label5
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label5.Location = new System.Drawing.Point(12, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 15);
            this.label5.TabIndex = 92;
            this.label5.Text = "DIRECCION";
            // lblCurrency
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblCurrency.Location = new System.Drawing.Point(12, 71);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(57, 15);
            this.lblCurrency.TabIndex = 92;
            this.lblCurrency.Text = "MONEDA";
            // cmbTiendaSeleccionada
            this.cmbTiendaSeleccionada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTiendaSeleccionada.FormattingEnabled = true;
            this.cmbTiendaSeleccionada.Items.AddRange(new object[] {
            "Datos generales",
            "Datos de contacto",
            "Datos de contacto extendidos",
            "Ventas totales",
            "Balance de crédito / deuda",
            "Datos bancarios"});
            this.cmbTiendaSeleccionada.Location = new System.Drawing.Point(9, 45);
            this.cmbTiendaSeleccionada.Name = "cmbTiendaSeleccionada";
            this.cmbTiendaSeleccionada.Size = new System.Drawing.Size(238, 23);
            this.cmbTiendaSeleccionada.TabIndex = 96;
            this.cmbTiendaSeleccionada.SelectedIndexChanged += new System.EventHandler(this.cmbTiendaSeleccionada_SelectedIndexChanged);
            // lblCustomer
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblCustomer.Location = new System.Drawing.Point(12, 115);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(54, 15);
            this.lblCustomer.TabIndex = 92;
            this.lblCustomer.Text = "CLIENTE";
            // cmbDireccion
            this.cmbDireccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDireccion.FormattingEnabled = true;
            this.cmbDireccion.Location = new System.Drawing.Point(10, 219);
            this.cmbDireccion.Name = "cmbDireccion";
            this.cmbDireccion.Size = new System.Drawing.Size(238, 23);
            this.cmbDireccion.TabIndex = 96;
            // cmbCurrency
            this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrency.FormattingEnabled = true;
            this.cmbCurrency.Items.AddRange(new object[] {
            "Datos generales",
            "Datos de contacto",
            "Datos de contacto extendidos",
            "Ventas totales",
            "Balance de crédito / deuda",
            "Datos bancarios"});
            this.cmbCurrency.Location = new System.Drawing.Point(10, 89);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(238, 23);
            this.cmbCurrency.TabIndex = 96;
            // label4
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label4.Location = new System.Drawing.Point(12, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 15);
            this.label4.TabIndex = 92;
            this.label4.Text = "CLI_SELECCIONAR_TIENDA";
            // cmbImpresoras
            this.cmbImpresoras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpresoras.FormattingEnabled = true;
            this.cmbImpresoras.Location = new System.Drawing.Point(259, 89);
            this.cmbImpresoras.Name = "cmbImpresoras";
            this.cmbImpresoras.Size = new System.Drawing.Size(335, 23);
            this.cmbImpresoras.TabIndex = 98;
            // SuperTabControl1
            this.SuperTabControl1.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.SuperTabControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SuperTabControl1.ControlBox.CloseBox.Name = "";
            this.SuperTabControl1.ControlBox.MenuBox.Name = "";
            this.SuperTabControl1.ControlBox.Name = "";
            this.SuperTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabControl1.ControlBox.MenuBox,
            this.SuperTabControl1.ControlBox.CloseBox});
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel2);
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel4);
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel5);
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel3);
            this.SuperTabControl1.Controls.Add(this.fecha_actual);
            this.SuperTabControl1.Controls.Add(this.fecha_hasta);
            this.SuperTabControl1.Controls.Add(this.fecha_desde);
            this.SuperTabControl1.ForeColor = System.Drawing.Color.Black;
            this.SuperTabControl1.Location = new System.Drawing.Point(6, 151);
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.ReorderTabsEnabled = true;
            this.SuperTabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SuperTabControl1.SelectedTabIndex = 0;
            this.SuperTabControl1.Size = new System.Drawing.Size(588, 458);
            this.SuperTabControl1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabControl1.TabIndex = 96;
            this.SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabCategoria,
            this.tabAtributo,
            this.tabCaracteristica,
            this.tabExtras});
            this.SuperTabControl1.Text = "SuperTabControl1";
            this.SuperTabControl1.TabStripColor.Background.GradientAngle = 0;
            this.SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            // tabExtras
            this.tabExtras.AttachedControl = this.superTabControlPanel4;
            this.tabExtras.GlobalItem = false;
            this.tabExtras.Name = "tabExtras";
            this.tabExtras.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Magenta;
            this.tabExtras.TabColor.Default.Normal.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(192, 64, 0)};
            this.tabExtras.TabColor.Default.Normal.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tabExtras.TabColor.Default.Selected.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            this.tabExtras.TabColor.Default.Selected.InnerBorder = System.Drawing.Color.Transparent;
            this.tabExtras.TabColor.Default.Selected.OuterBorder = System.Drawing.Color.Transparent;
            this.tabExtras.TabColor.Default.Selected.Text = System.Drawing.Color.White;
            this.tabExtras.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabExtras.Text = "PRI_AVANZADO";
            this.tabExtras.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqued" +
    "a.";
            this.tabExtras.Visible = false;
            // superTabControlPanel2
            this.superTabControlPanel2.Controls.Add(this.btnNingunaCategoría);
            this.superTabControlPanel2.Controls.Add(this.btnTodasCategorias);
            this.superTabControlPanel2.Controls.Add(this.chbSort);
            this.superTabControlPanel2.Controls.Add(this.lblFiltroCategorias);
            this.superTabControlPanel2.Controls.Add(this.trvCategorias);
            this.superTabControlPanel2.Controls.Add(this.chbExpandAll);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.PanelColor.Default.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(61, 61, 61)};
            this.superTabControlPanel2.Size = new System.Drawing.Size(588, 424);
            this.superTabControlPanel2.TabIndex = 48;
            this.superTabControlPanel2.TabItem = this.tabCategoria;
            this.superTabControlPanel2.Visible = false;
            // btnNingunaCategoría
            this.btnNingunaCategoría.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunaCategoría.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunaCategoría.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunaCategoría.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnNingunaCategoría.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunaCategoría.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnNingunaCategoría.Location = new System.Drawing.Point(499, 15);
            this.btnNingunaCategoría.Name = "btnNingunaCategoría";
            this.btnNingunaCategoría.Size = new System.Drawing.Size(77, 23);
            this.btnNingunaCategoría.TabIndex = 171;
            this.btnNingunaCategoría.Text = "INF_NINGUNO";
            this.btnNingunaCategoría.UseVisualStyleBackColor = false;
            this.btnNingunaCategoría.Click += new System.EventHandler(this.btnNingunaCategoría_Click);
            // btnTodasCategorias
            this.btnTodasCategorias.BackColor = System.Drawing.Color.Transparent;
            this.btnTodasCategorias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodasCategorias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodasCategorias.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnTodasCategorias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodasCategorias.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnTodasCategorias.Location = new System.Drawing.Point(425, 15);
            this.btnTodasCategorias.Name = "btnTodasCategorias";
            this.btnTodasCategorias.Size = new System.Drawing.Size(68, 23);
            this.btnTodasCategorias.TabIndex = 170;
            this.btnTodasCategorias.Text = "INF_TODOS";
            this.btnTodasCategorias.UseVisualStyleBackColor = false;
            this.btnTodasCategorias.Click += new System.EventHandler(this.btnTodasCategorias_Click);
            // chbSort
            this.chbSort.AutoSize = true;
            this.chbSort.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chbSort.Location = new System.Drawing.Point(319, 15);
            this.chbSort.Name = "chbSort";
            this.chbSort.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbSort.Size = new System.Drawing.Size(58, 19);
            this.chbSort.TabIndex = 174;
            this.chbSort.Text = "SORT";
            this.chbSort.UseVisualStyleBackColor = true;
            this.chbSort.CheckedChanged += new System.EventHandler(this.chbSort_CheckedChanged);
            // chbExpandAll
            this.chbExpandAll.AutoSize = true;
            this.chbExpandAll.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chbExpandAll.Location = new System.Drawing.Point(184, 15);
            this.chbExpandAll.Name = "chbExpandAll";
            this.chbExpandAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbExpandAll.Size = new System.Drawing.Size(96, 19);
            this.chbExpandAll.TabIndex = 173;
            this.chbExpandAll.Text = "COLLAPSED";
            this.chbExpandAll.UseVisualStyleBackColor = true;
            this.chbExpandAll.CheckedChanged += new System.EventHandler(this.chbExpandAll_CheckedChanged);
            // lblFiltroCategorias
            this.lblFiltroCategorias.AutoSize = true;
            this.lblFiltroCategorias.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblFiltroCategorias.Location = new System.Drawing.Point(16, 16);
            this.lblFiltroCategorias.Name = "lblFiltroCategorias";
            this.lblFiltroCategorias.Size = new System.Drawing.Size(150, 15);
            this.lblFiltroCategorias.TabIndex = 169;
            this.lblFiltroCategorias.Text = "INF_FILTRO_CATEGORIAS";
            // trvCategorias
            this.trvCategorias.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.trvCategorias.CheckBoxes = true;
            this.trvCategorias.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.trvCategorias.Location = new System.Drawing.Point(16, 42);
            this.trvCategorias.Margin = new System.Windows.Forms.Padding(0);
            this.trvCategorias.Name = "trvCategorias";
            this.trvCategorias.Size = new System.Drawing.Size(560, 332);
            this.trvCategorias.TabIndex = 168;
            this.trvCategorias.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trv_AfterCheck);
            // tabCategoria
            this.tabCategoria.AttachedControl = this.superTabControlPanel2;
            this.tabCategoria.GlobalItem = false;
            this.tabCategoria.Name = "tabCategoria";
            this.tabCategoria.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Magenta;
            this.tabCategoria.TabColor.Default.Normal.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(192, 64, 0)};
            this.tabCategoria.TabColor.Default.Normal.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tabCategoria.TabColor.Default.Selected.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            this.tabCategoria.TabColor.Default.Selected.InnerBorder = System.Drawing.Color.Transparent;
            this.tabCategoria.TabColor.Default.Selected.OuterBorder = System.Drawing.Color.Transparent;
            this.tabCategoria.TabColor.Default.Selected.Text = System.Drawing.Color.White;
            this.tabCategoria.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabCategoria.Text = "CATEGORIAS";
            this.tabCategoria.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqued" +
    "a.";
            // superTabControlPanel3
            this.superTabControlPanel3.Controls.Add(this.chkSortAtrribute);
            this.superTabControlPanel3.Controls.Add(this.chkExpandAttribute);
            this.superTabControlPanel3.Controls.Add(this.btnNingunAtributo);
            this.superTabControlPanel3.Controls.Add(this.btnTodosAtributos);
            this.superTabControlPanel3.Controls.Add(this.label27);
            this.superTabControlPanel3.Controls.Add(this.trv_attributes);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.PanelColor.Default.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(61, 61, 61)};
            this.superTabControlPanel3.Size = new System.Drawing.Size(588, 424);
            this.superTabControlPanel3.TabIndex = 49;
            this.superTabControlPanel3.TabItem = this.tabAtributo;
            this.superTabControlPanel3.Visible = false;
            // chkSortAtrribute
            this.chkSortAtrribute.AutoSize = true;
            this.chkSortAtrribute.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chkSortAtrribute.Location = new System.Drawing.Point(319, 15);
            this.chkSortAtrribute.Name = "chkSortAtrribute";
            this.chkSortAtrribute.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSortAtrribute.Size = new System.Drawing.Size(58, 19);
            this.chkSortAtrribute.TabIndex = 176;
            this.chkSortAtrribute.Text = "SORT";
            this.chkSortAtrribute.UseVisualStyleBackColor = true;
            this.chkSortAtrribute.CheckedChanged += new System.EventHandler(this.chkSortAtrribute_CheckedChanged);
            // chkExpandAttribute
            this.chkExpandAttribute.AutoSize = true;
            this.chkExpandAttribute.Checked = true;
            this.chkExpandAttribute.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExpandAttribute.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chkExpandAttribute.Location = new System.Drawing.Point(184, 15);
            this.chkExpandAttribute.Name = "chkExpandAttribute";
            this.chkExpandAttribute.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkExpandAttribute.Size = new System.Drawing.Size(96, 19);
            this.chkExpandAttribute.TabIndex = 175;
            this.chkExpandAttribute.Text = "COLLAPSED";
            this.chkExpandAttribute.UseVisualStyleBackColor = true;
            this.chkExpandAttribute.CheckedChanged += new System.EventHandler(this.chkExpandAttribute_CheckedChanged);
            // btnNingunAtributo
            this.btnNingunAtributo.BackColor = System.Drawing.Color.Transparent;
            this.btnNingunAtributo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNingunAtributo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNingunAtributo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnNingunAtributo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNingunAtributo.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnNingunAtributo.Location = new System.Drawing.Point(499, 15);
            this.btnNingunAtributo.Name = "btnNingunAtributo";
            this.btnNingunAtributo.Size = new System.Drawing.Size(77, 23);
            this.btnNingunAtributo.TabIndex = 163;
            this.btnNingunAtributo.Text = "INF_NINGUNO";
            this.btnNingunAtributo.UseVisualStyleBackColor = false;
            this.btnNingunAtributo.Click += new System.EventHandler(this.btnNingunAtributo_Click);
            // btnTodosAtributos
            this.btnTodosAtributos.BackColor = System.Drawing.Color.Transparent;
            this.btnTodosAtributos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTodosAtributos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodosAtributos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnTodosAtributos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTodosAtributos.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnTodosAtributos.Location = new System.Drawing.Point(425, 15);
            this.btnTodosAtributos.Name = "btnTodosAtributos";
            this.btnTodosAtributos.Size = new System.Drawing.Size(68, 23);
            this.btnTodosAtributos.TabIndex = 162;
            this.btnTodosAtributos.Text = "INF_TODOS";
            this.btnTodosAtributos.UseVisualStyleBackColor = false;
            this.btnTodosAtributos.Click += new System.EventHandler(this.btnTodosAtributos_Click);
            // label27
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label27.Location = new System.Drawing.Point(16, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(142, 15);
            this.label27.TabIndex = 161;
            this.label27.Text = "INF_FILTRO_ATRIBUTOS";
            // trv_attributes
            this.trv_attributes.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.trv_attributes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trv_attributes.CheckBoxes = true;
            this.trv_attributes.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.trv_attributes.Location = new System.Drawing.Point(16, 42);
            this.trv_attributes.Margin = new System.Windows.Forms.Padding(0);
            this.trv_attributes.Name = "trv_attributes";
            this.trv_attributes.Size = new System.Drawing.Size(560, 332);
            this.trv_attributes.TabIndex = 160;
            this.trv_attributes.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trv_AfterCheck);
            // tabAtributo
            this.tabAtributo.AttachedControl = this.superTabControlPanel3;
            this.tabAtributo.GlobalItem = false;
            this.tabAtributo.Name = "tabAtributo";
            this.tabAtributo.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Magenta;
            this.tabAtributo.TabColor.Default.Normal.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(192, 64, 0)};
            this.tabAtributo.TabColor.Default.Normal.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tabAtributo.TabColor.Default.Selected.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            this.tabAtributo.TabColor.Default.Selected.InnerBorder = System.Drawing.Color.Transparent;
            this.tabAtributo.TabColor.Default.Selected.OuterBorder = System.Drawing.Color.Transparent;
            this.tabAtributo.TabColor.Default.Selected.Text = System.Drawing.Color.White;
            this.tabAtributo.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabAtributo.Text = "CAT_GRUPO_ATRIBUTO";
            this.tabAtributo.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqued" +
    "a.";
            this.tabAtributo.Visible = false;
            // superTabControlPanel4
            this.superTabControlPanel4.Controls.Add(this.lstboxClientes);
            this.superTabControlPanel4.Controls.Add(this.btnLimpiarFiltroClientes);
            this.superTabControlPanel4.Controls.Add(this.lstboxProductos);
            this.superTabControlPanel4.Controls.Add(this.label15);
            this.superTabControlPanel4.Controls.Add(this.btnLimpiarFiltroPorductos);
            this.superTabControlPanel4.Controls.Add(this.btnFiltraClientes);
            this.superTabControlPanel4.Controls.Add(this.lblTituloProductosFiltrados);
            this.superTabControlPanel4.Controls.Add(this.btnFiltraProductos);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.PanelColor.Default.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(61, 61, 61)};
            this.superTabControlPanel4.Size = new System.Drawing.Size(588, 424);
            this.superTabControlPanel4.TabIndex = 50;
            this.superTabControlPanel4.TabItem = this.tabExtras;
            this.superTabControlPanel4.Visible = false;
            // lstboxClientes
            this.lstboxClientes.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.lstboxClientes.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lstboxClientes.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lstboxClientes.FormattingEnabled = true;
            this.lstboxClientes.HorizontalScrollbar = true;
            this.lstboxClientes.ItemHeight = 14;
            this.lstboxClientes.Location = new System.Drawing.Point(467, 327);
            this.lstboxClientes.Name = "lstboxClientes";
            this.lstboxClientes.Size = new System.Drawing.Size(112, 74);
            this.lstboxClientes.TabIndex = 169;
            this.lstboxClientes.Visible = false;
            // btnLimpiarFiltroClientes
            this.btnLimpiarFiltroClientes.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnLimpiarFiltroClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpiarFiltroClientes.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnLimpiarFiltroClientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpiarFiltroClientes.Location = new System.Drawing.Point(467, 279);
            this.btnLimpiarFiltroClientes.Name = "btnLimpiarFiltroClientes";
            this.btnLimpiarFiltroClientes.Size = new System.Drawing.Size(112, 36);
            this.btnLimpiarFiltroClientes.TabIndex = 168;
            this.btnLimpiarFiltroClientes.Text = "COM_LIMPIAR_FILTRO";
            this.btnLimpiarFiltroClientes.UseVisualStyleBackColor = true;
            this.btnLimpiarFiltroClientes.Visible = false;
            this.btnLimpiarFiltroClientes.Click += new System.EventHandler(this.btnLimpiarFiltroClientes_Click);
            // lstboxProductos
            this.lstboxProductos.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.lstboxProductos.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.lstboxProductos.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lstboxProductos.FormattingEnabled = true;
            this.lstboxProductos.HorizontalScrollbar = true;
            this.lstboxProductos.ItemHeight = 14;
            this.lstboxProductos.Location = new System.Drawing.Point(3, 32);
            this.lstboxProductos.Name = "lstboxProductos";
            this.lstboxProductos.Size = new System.Drawing.Size(458, 382);
            this.lstboxProductos.TabIndex = 169;
            // label15
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label15.Location = new System.Drawing.Point(11, 196);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(122, 17);
            this.label15.TabIndex = 167;
            this.label15.Text = "VEN_CUSTOMERS";
            this.label15.Visible = false;
            // btnLimpiarFiltroPorductos
            this.btnLimpiarFiltroPorductos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnLimpiarFiltroPorductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpiarFiltroPorductos.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnLimpiarFiltroPorductos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpiarFiltroPorductos.Location = new System.Drawing.Point(467, 89);
            this.btnLimpiarFiltroPorductos.Name = "btnLimpiarFiltroPorductos";
            this.btnLimpiarFiltroPorductos.Size = new System.Drawing.Size(112, 36);
            this.btnLimpiarFiltroPorductos.TabIndex = 168;
            this.btnLimpiarFiltroPorductos.Text = "COM_LIMPIAR_FILTRO";
            this.btnLimpiarFiltroPorductos.UseVisualStyleBackColor = true;
            this.btnLimpiarFiltroPorductos.Click += new System.EventHandler(this.btnLimpiarFiltroPorductos_Click);
            // btnFiltraClientes
            this.btnFiltraClientes.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFiltraClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiltraClientes.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnFiltraClientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltraClientes.Location = new System.Drawing.Point(467, 235);
            this.btnFiltraClientes.Name = "btnFiltraClientes";
            this.btnFiltraClientes.Size = new System.Drawing.Size(112, 36);
            this.btnFiltraClientes.TabIndex = 166;
            this.btnFiltraClientes.Text = "FILTRO_CLIENTES";
            this.btnFiltraClientes.UseVisualStyleBackColor = true;
            this.btnFiltraClientes.Visible = false;
            this.btnFiltraClientes.Click += new System.EventHandler(this.btnFiltraClientes_Click);
            // lblTituloProductosFiltrados
            this.lblTituloProductosFiltrados.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloProductosFiltrados.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblTituloProductosFiltrados.Location = new System.Drawing.Point(11, 12);
            this.lblTituloProductosFiltrados.Name = "lblTituloProductosFiltrados";
            this.lblTituloProductosFiltrados.Size = new System.Drawing.Size(122, 17);
            this.lblTituloProductosFiltrados.TabIndex = 167;
            this.lblTituloProductosFiltrados.Text = "ALM_PRODUCTOS";
            // btnFiltraProductos
            this.btnFiltraProductos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFiltraProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiltraProductos.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnFiltraProductos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltraProductos.Location = new System.Drawing.Point(467, 45);
            this.btnFiltraProductos.Name = "btnFiltraProductos";
            this.btnFiltraProductos.Size = new System.Drawing.Size(112, 36);
            this.btnFiltraProductos.TabIndex = 166;
            this.btnFiltraProductos.Text = "COM_FILTRAR_PRODUCTOS";
            this.btnFiltraProductos.UseVisualStyleBackColor = true;
            this.btnFiltraProductos.Click += new System.EventHandler(this.btnFiltraProductos_Click);
            // superTabControlPanel5
            this.superTabControlPanel5.Controls.Add(this.chkSortCaracteristica);
            this.superTabControlPanel5.Controls.Add(this.chkExpandCaracteristica);
            this.superTabControlPanel5.Controls.Add(this.button1);
            this.superTabControlPanel5.Controls.Add(this.button2);
            this.superTabControlPanel5.Controls.Add(this.label16);
            this.superTabControlPanel5.Controls.Add(this.trvCaracteristicas);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.PanelColor.Default.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(61, 61, 61)};
            this.superTabControlPanel5.Size = new System.Drawing.Size(588, 424);
            this.superTabControlPanel5.TabIndex = 51;
            this.superTabControlPanel5.TabItem = this.tabCaracteristica;
            this.superTabControlPanel5.Visible = false;
            // chkSortCaracteristica
            this.chkSortCaracteristica.AutoSize = true;
            this.chkSortCaracteristica.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chkSortCaracteristica.Location = new System.Drawing.Point(322, 15);
            this.chkSortCaracteristica.Name = "chkSortCaracteristica";
            this.chkSortCaracteristica.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSortCaracteristica.Size = new System.Drawing.Size(58, 19);
            this.chkSortCaracteristica.TabIndex = 176;
            this.chkSortCaracteristica.Text = "SORT";
            this.chkSortCaracteristica.UseVisualStyleBackColor = true;
            this.chkSortCaracteristica.CheckedChanged += new System.EventHandler(this.chkSortCaracteristica_CheckedChanged);
            // chkExpandCaracteristica
            this.chkExpandCaracteristica.AutoSize = true;
            this.chkExpandCaracteristica.Checked = true;
            this.chkExpandCaracteristica.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExpandCaracteristica.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.chkExpandCaracteristica.Location = new System.Drawing.Point(187, 15);
            this.chkExpandCaracteristica.Name = "chkExpandCaracteristica";
            this.chkExpandCaracteristica.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkExpandCaracteristica.Size = new System.Drawing.Size(96, 19);
            this.chkExpandCaracteristica.TabIndex = 175;
            this.chkExpandCaracteristica.Text = "COLLAPSED";
            this.chkExpandCaracteristica.UseVisualStyleBackColor = true;
            this.chkExpandCaracteristica.CheckedChanged += new System.EventHandler(this.chkExpandCaracteristica_CheckedChanged);
            // button1
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.button1.Location = new System.Drawing.Point(499, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(77, 23);
            this.button1.TabIndex = 163;
            this.button1.Text = "INF_NINGUNO";
            this.button1.UseVisualStyleBackColor = false;
            // button2
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.button2.Location = new System.Drawing.Point(425, 15);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(68, 23);
            this.button2.TabIndex = 162;
            this.button2.Text = "INF_TODOS";
            this.button2.UseVisualStyleBackColor = false;
            // label16
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label16.Location = new System.Drawing.Point(16, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(142, 15);
            this.label16.TabIndex = 161;
            this.label16.Text = "INF_FILTRO_ATRIBUTOS";
            // trvCaracteristicas
            this.trvCaracteristicas.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.trvCaracteristicas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trvCaracteristicas.CheckBoxes = true;
            this.trvCaracteristicas.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.trvCaracteristicas.Location = new System.Drawing.Point(16, 42);
            this.trvCaracteristicas.Margin = new System.Windows.Forms.Padding(0);
            this.trvCaracteristicas.Name = "trvCaracteristicas";
            this.trvCaracteristicas.Size = new System.Drawing.Size(560, 332);
            this.trvCaracteristicas.TabIndex = 160;
            // tabCaracteristica
            this.tabCaracteristica.AttachedControl = this.superTabControlPanel5;
            this.tabCaracteristica.GlobalItem = false;
            this.tabCaracteristica.Name = "tabCaracteristica";
            this.tabCaracteristica.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Magenta;
            this.tabCaracteristica.TabColor.Default.Normal.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(192, 64, 0)};
            this.tabCaracteristica.TabColor.Default.Normal.Text = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tabCaracteristica.TabColor.Default.Selected.Background.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            this.tabCaracteristica.TabColor.Default.Selected.InnerBorder = System.Drawing.Color.Transparent;
            this.tabCaracteristica.TabColor.Default.Selected.OuterBorder = System.Drawing.Color.Transparent;
            this.tabCaracteristica.TabColor.Default.Selected.Text = System.Drawing.Color.White;
            this.tabCaracteristica.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabCaracteristica.Text = "caracteristica";
            this.tabCaracteristica.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqued" +
    "a.";
            this.tabCaracteristica.Visible = false;
            // fecha_hasta
            this.fecha_hasta.Location = new System.Drawing.Point(142, 207);
            this.fecha_hasta.Name = "fecha_hasta";
            this.fecha_hasta.Size = new System.Drawing.Size(199, 21);
            this.fecha_hasta.TabIndex = 45;
            this.fecha_hasta.Visible = false;
            // fecha_desde
            this.fecha_desde.Location = new System.Drawing.Point(142, 181);
            this.fecha_desde.Name = "fecha_desde";
            this.fecha_desde.Size = new System.Drawing.Size(199, 21);
            this.fecha_desde.TabIndex = 44;
            this.fecha_desde.Visible = false;
            // cmbTipoArchivo
            this.cmbTipoArchivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoArchivo.FormattingEnabled = true;
            this.cmbTipoArchivo.Items.AddRange(new object[] {
            "PDF",
            "Excel (xls)",
            "WEB (html)",
            "OpenOffice (ods)",
            "Imagen (jpg)"});
            this.cmbTipoArchivo.Location = new System.Drawing.Point(152, 116);
            this.cmbTipoArchivo.Name = "cmbTipoArchivo";
            this.cmbTipoArchivo.Size = new System.Drawing.Size(101, 23);
            this.cmbTipoArchivo.TabIndex = 95;
            this.cmbTipoArchivo.SelectedIndexChanged += new System.EventHandler(this.cmbTipoArchivo_SelectedIndexChanged);
            // btnBuscarCarpeta
            this.btnBuscarCarpeta.Location = new System.Drawing.Point(566, 118);
            this.btnBuscarCarpeta.Name = "btnBuscarCarpeta";
            this.btnBuscarCarpeta.Size = new System.Drawing.Size(28, 21);
            this.btnBuscarCarpeta.TabIndex = 94;
            this.btnBuscarCarpeta.Text = "...";
            this.btnBuscarCarpeta.UseVisualStyleBackColor = true;
            this.btnBuscarCarpeta.Click += new System.EventHandler(this.button1_Click);
            // pnlOpciones
            this.pnlOpciones.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.pnlOpciones.Controls.Add(this.btnBuscarCliente);
            this.pnlOpciones.Controls.Add(this.dtHasta);
            this.pnlOpciones.Controls.Add(this.chkSinIva);
            this.pnlOpciones.Controls.Add(this.chkActiveProducts);
            this.pnlOpciones.Controls.Add(this.dtDesde);
            this.pnlOpciones.Controls.Add(this.tbSelectedClient);
            this.pnlOpciones.Controls.Add(this.label3);
            this.pnlOpciones.Controls.Add(this.label11);
            this.pnlOpciones.Controls.Add(this.panel2);
            this.pnlOpciones.Controls.Add(this.cmbDireccion);
            this.pnlOpciones.Controls.Add(this.cmbCurrency);
            this.pnlOpciones.Controls.Add(this.cmbTiendaSeleccionada);
            this.pnlOpciones.Controls.Add(this.label5);
            this.pnlOpciones.Controls.Add(this.lblCurrency);
            this.pnlOpciones.Controls.Add(this.lblCustomer);
            this.pnlOpciones.Controls.Add(this.label4);
            this.pnlOpciones.Controls.Add(this.label1);
            this.pnlOpciones.Location = new System.Drawing.Point(600, 26);
            this.pnlOpciones.Name = "pnlOpciones";
            this.pnlOpciones.Size = new System.Drawing.Size(264, 583);
            this.pnlOpciones.TabIndex = 93;
            // dtHasta
            this.dtHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtHasta.Location = new System.Drawing.Point(144, 525);
            this.dtHasta.Name = "dtHasta";
            this.dtHasta.Size = new System.Drawing.Size(89, 21);
            this.dtHasta.TabIndex = 165;
            // dtDesde
            this.dtDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDesde.Location = new System.Drawing.Point(144, 487);
            this.dtDesde.Name = "dtDesde";
            this.dtDesde.Size = new System.Drawing.Size(89, 21);
            this.dtDesde.TabIndex = 164;
            // label3
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label3.Location = new System.Drawing.Point(95, 530);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 15);
            this.label3.TabIndex = 163;
            this.label3.Text = "COM_A";
            // label11
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label11.Location = new System.Drawing.Point(30, 493);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(123, 15);
            this.label11.TabIndex = 162;
            this.label11.Text = "COM_FECHA_DESDE";
            // panel2
            this.panel2.Controls.Add(this.rdCodigo);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.rdCodigoBarras);
            this.panel2.Controls.Add(this.rdNombre);
            this.panel2.Controls.Add(this.rdReferencia);
            this.panel2.Location = new System.Drawing.Point(5, 248);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(255, 172);
            this.panel2.TabIndex = 148;
            // rdCodigo
            this.rdCodigo.AutoSize = true;
            this.rdCodigo.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdCodigo.Location = new System.Drawing.Point(17, 95);
            this.rdCodigo.Name = "rdCodigo";
            this.rdCodigo.Size = new System.Drawing.Size(100, 19);
            this.rdCodigo.TabIndex = 101;
            this.rdCodigo.Text = "TPV_CODIGO";
            this.rdCodigo.UseVisualStyleBackColor = true;
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label2.Location = new System.Drawing.Point(0, -2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(165, 19);
            this.label2.TabIndex = 90;
            this.label2.Text = "COM_ORDENACION";
            // rdCodigoBarras
            this.rdCodigoBarras.AutoSize = true;
            this.rdCodigoBarras.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdCodigoBarras.Location = new System.Drawing.Point(17, 45);
            this.rdCodigoBarras.Name = "rdCodigoBarras";
            this.rdCodigoBarras.Size = new System.Drawing.Size(150, 19);
            this.rdCodigoBarras.TabIndex = 97;
            this.rdCodigoBarras.Text = "CLI_CODIGO_BARRAS";
            this.rdCodigoBarras.UseVisualStyleBackColor = true;
            // rdNombre
            this.rdNombre.AutoSize = true;
            this.rdNombre.Checked = true;
            this.rdNombre.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdNombre.Location = new System.Drawing.Point(17, 20);
            this.rdNombre.Name = "rdNombre";
            this.rdNombre.Size = new System.Drawing.Size(104, 19);
            this.rdNombre.TabIndex = 98;
            this.rdNombre.TabStop = true;
            this.rdNombre.Text = "EXT_NOMBRE";
            this.rdNombre.UseVisualStyleBackColor = true;
            // rdReferencia
            this.rdReferencia.AutoSize = true;
            this.rdReferencia.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdReferencia.Location = new System.Drawing.Point(17, 70);
            this.rdReferencia.Name = "rdReferencia";
            this.rdReferencia.Size = new System.Drawing.Size(127, 19);
            this.rdReferencia.TabIndex = 99;
            this.rdReferencia.Text = "ALM_REFERENCIA";
            this.rdReferencia.UseVisualStyleBackColor = true;
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 19);
            this.label1.TabIndex = 89;
            this.label1.Text = "CAT_OPCIONES";
            // txtNombreArchivo
            this.txtNombreArchivo.Location = new System.Drawing.Point(259, 118);
            this.txtNombreArchivo.Name = "txtNombreArchivo";
            this.txtNombreArchivo.Size = new System.Drawing.Size(301, 21);
            this.txtNombreArchivo.TabIndex = 92;
            // rdArchivo
            this.rdArchivo.AutoSize = true;
            this.rdArchivo.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdArchivo.Location = new System.Drawing.Point(25, 116);
            this.rdArchivo.Name = "rdArchivo";
            this.rdArchivo.Size = new System.Drawing.Size(183, 19);
            this.rdArchivo.TabIndex = 91;
            this.rdArchivo.Text = "COM_DIRECTO_A_ARCHIVO";
            this.rdArchivo.UseVisualStyleBackColor = true;
            // rdImpresoraSeleccion
            this.rdImpresoraSeleccion.AutoSize = true;
            this.rdImpresoraSeleccion.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdImpresoraSeleccion.Location = new System.Drawing.Point(25, 91);
            this.rdImpresoraSeleccion.Name = "rdImpresoraSeleccion";
            this.rdImpresoraSeleccion.Size = new System.Drawing.Size(222, 19);
            this.rdImpresoraSeleccion.TabIndex = 90;
            this.rdImpresoraSeleccion.Text = "COM_IMPRESORA_QUE_ELIJO_YO";
            this.rdImpresoraSeleccion.UseVisualStyleBackColor = true;
            // rdDirectoImpresora
            this.rdDirectoImpresora.AutoSize = true;
            this.rdDirectoImpresora.Checked = true;
            this.rdDirectoImpresora.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.rdDirectoImpresora.Location = new System.Drawing.Point(25, 66);
            this.rdDirectoImpresora.Name = "rdDirectoImpresora";
            this.rdDirectoImpresora.Size = new System.Drawing.Size(240, 19);
            this.rdDirectoImpresora.TabIndex = 89;
            this.rdDirectoImpresora.TabStop = true;
            this.rdDirectoImpresora.Text = "COM_IMPRESORA_PREDETERMINADA";
            this.rdDirectoImpresora.UseVisualStyleBackColor = true;
            // lblTipoSalida
            this.lblTipoSalida.AutoSize = true;
            this.lblTipoSalida.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoSalida.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.lblTipoSalida.Location = new System.Drawing.Point(17, 39);
            this.lblTipoSalida.Name = "lblTipoSalida";
            this.lblTipoSalida.Size = new System.Drawing.Size(269, 19);
            this.lblTipoSalida.TabIndex = 88;
            this.lblTipoSalida.Text = "COM_COMO_QUIERES_INFORME";
            // pnlBotones
            this.pnlBotones.BackColor = System.Drawing.Color.Chocolate;
            this.pnlBotones.Controls.Add(this.btnVistaPrevia);
            this.pnlBotones.Controls.Add(this.btnImprimir);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 616);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(868, 39);
            this.pnlBotones.TabIndex = 87;
            // btnVistaPrevia
            this.btnVistaPrevia.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.btnVistaPrevia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVistaPrevia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVistaPrevia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnVistaPrevia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVistaPrevia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVistaPrevia.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnVistaPrevia.Location = new System.Drawing.Point(528, 4);
            this.btnVistaPrevia.Name = "btnVistaPrevia";
            this.btnVistaPrevia.Size = new System.Drawing.Size(107, 32);
            this.btnVistaPrevia.TabIndex = 88;
            this.btnVistaPrevia.Text = "COM_VISTA_PREVIA";
            this.btnVistaPrevia.UseVisualStyleBackColor = false;
            this.btnVistaPrevia.Click += new System.EventHandler(this.btnVistaPrevia_Click);
            // btnImprimir
            this.btnImprimir.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnImprimir.Location = new System.Drawing.Point(643, 4);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(107, 32);
            this.btnImprimir.TabIndex = 87;
            this.btnImprimir.Text = "COM_IMPRIMIR";
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // btnCancelar
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.btnCancelar.Location = new System.Drawing.Point(757, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(107, 32);
            this.btnCancelar.TabIndex = 86;
            this.btnCancelar.Text = "ALM_CANCELAR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCalcular_Click);
            // mshFormulario
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(868, 24);
            this.mshFormulario.TabIndex = 61;
            // frmInformePreciosProductosCliente
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(878, 667);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInformePreciosProductosCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informe de precios";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).EndInit();
            this.SuperTabControl1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel2.PerformLayout();
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel3.PerformLayout();
            this.superTabControlPanel4.ResumeLayout(false);
            this.superTabControlPanel5.ResumeLayout(false);
            this.superTabControlPanel5.PerformLayout();
            this.pnlOpciones.ResumeLayout(false);
            this.pnlOpciones.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
