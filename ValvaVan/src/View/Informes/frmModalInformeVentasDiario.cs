/*
 * Builds a modal Windows Forms dialog that produces a daily sales report over a date range and
 * previews, prints or exports it through a Stimulsoft template. The report can be grouped by
 * comparison shop slot, by payment method group or by category group. All choices live in
 * Settings.Default.lstOpcionesInformeVentasDiario. The constructor makes sure that object exists
 * and has the expected list lengths, actualizar_ventana binds the combos from it, and saveSettings
 * writes the combos back whenever a combo changes or a report button is pressed. The report
 * buttons save first and then call generarInforme, which asks cargaInformeInventario for rows
 * built from the saved options and the date pickers, so the query never reads the combos directly.
 * The actualizando flag links rebinding and saving, so saves fired by events cannot capture combos
 * that are only half bound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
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
using Stimulsoft.Report;

namespace ValvaVan.View.Informes
{
	public class frmModalInformeVentasDiario : FormBase
	{
		  /// <summary>
		  /// Layout reader shared by cargarPlantilla. It keeps a current document and a current
		  /// element between calls, so every getColor or getPropiedad reads from whatever
		  /// getElemento selected last.
		  /// </summary>
		  private CXml obXml;

		  private CAlmacenes obAlmacenes;

		  private CMultitienda obMultitienda;

		  private CCategorias obCategorias;

		  /// <summary>
		  /// Raised by actualizar_ventana while it rebinds the combos and checked by
		  /// btnGuardarConfiguracion_Click. While it is true, selection events do not write back
		  /// into the settings.
		  /// </summary>
		  private bool actualizando;

		  /// <summary>
		  /// Accumulator that recursividad appends to as "tag," pieces. Nothing in those two
		  /// methods resets it, so a new collection starts from whatever it already holds unless
		  /// the caller clears it first.
		  /// </summary>
		  private string strCategorias;

		  private bool descuentosIncluidos;

		  private ps_productDAO controller = new ps_productDAO();

		  private CValoresAtributos obValoresAtributos = new CValoresAtributos();

		  private CEstadosPedidos objEstadosPedidos = new CEstadosPedidos();

		  private CAtributos obAtributos = new CAtributos();

		  private string default_language_id = Settings.Default.strIdLang;

		  private string id_warehouse = "";

		  private string id_shop = "";

		  private string default_country_id = Settings.Default.strIdCountry;

		  /// <summary>
		  /// Table name prefix put in front of every table in the generated SQL. It is read once
		  /// when the form is created, so a settings change made while this form is open does not
		  /// reach its queries.
		  /// </summary>
		  private string ps_ = Settings.Default.strBDPrefix;

		  private string consultaBase = "";

		  /// <summary>
		  /// Holds the date-range condition text. Each query builder resets it to "" before filling
		  /// it, so one run never inherits conditions from the previous run.
		  /// </summary>
		  private string filtros = "";

		  /// <summary>
		  /// Grouping label that the query builders set to "ventas" or "formasPago" and that
		  /// generarInforme copies into the Datos header row. The category branch of
		  /// cargaInformeInventario does not set it, so in that mode it keeps the value from the
		  /// previous run on this form, or "" on the first run.
		  /// </summary>
		  private string eleccion = "";

		  /// <summary>
		  /// Source of the database payment methods that actualizaformasdepago extends with two
		  /// synthetic entries.
		  /// </summary>
		  private ps_forma_de_pagoDAO objFormaPago = new ps_forma_de_pagoDAO();

		  /// <summary>
		  /// Ordering text handed to the template through the Orden table. Every query builder
		  /// resets it to "" and nothing here fills it afterwards.
		  /// </summary>
		  private string orden2 = "";

		  private string filtroStock = "";

		  private string[] datos;

		  /// <summary>
		  /// Designer container for components. Dispose releases it together with the form.
		  /// </summary>
		  private IContainer components;

		  private Panel pnlPrincipal;

		  private Velvavan.MetroBar mshFormulario;

		  private Button btnCancelar;

		  private Panel pnlBotones;

		  private Button btnVistaPrevia;

		  private Button btnImprimir;

		  private RadioButton rdDirectoImpresora;

		  private Label lblTipoSalida;

		  private ComboBox cmbTipoArchivo;

		  private Button btnBuscarCarpeta;

		  private Panel pnlOpciones;

		  private TextBox txtNombreArchivo;

		  private RadioButton rdArchivo;

		  private RadioButton rdImpresoraSeleccion;

		  private FolderBrowserDialog fbdSeleccionarCarpeta;

		  private ComboBox cmbImpresoras;

		  private Panel panel3;

		  private RadioButton rdVentas;

		  private Label label13;

		  private RadioButton rdCategoria;

		  private RadioButton rdFormasPago;

		  private DateTimePicker dtHasta;

		  private DateTimePicker dtDesde;

		  private Label label3;

		  private Label label11;

		  private Button btnEditarTiendas;

		  private DevComponents.DotNetBar.SuperTabControl SuperTabControl1;

		  private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel1;

		  private ComboBox cmb_selected1;

		  private Label label1;

		  private ComboBox cmb_selected4;

		  private ComboBox cmb_selected2;

		  private ComboBox cmb_selected3;

		  private DevComponents.DotNetBar.SuperTabItem SuperTabItem1;

		  private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;

		  private DevComponents.DotNetBar.SuperTabItem tabAtributo;

		  private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;

		  private DevComponents.DotNetBar.SuperTabItem tabCategoria;

		  private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;

		  private DevComponents.DotNetBar.SuperTabItem superTabItem2;

		  /// <summary>
		  /// This picker and the next two are hidden in the designer. The report queries take their
		  /// range from dtDesde and dtHasta.
		  /// </summary>
		  internal DateTimePicker fecha_actual;

		  internal DateTimePicker fecha_hasta;

		  internal DateTimePicker fecha_desde;

		  private Button btnEditarCategorias;

		  private Button btnEditarFormasPago;

		  private ComboBox cmbPaymentSelected9;

		  private ComboBox cmbPaymentSelected12;

		  private ComboBox cmbPaymentSelected10;

		  private ComboBox cmbPaymentSelected11;

		  private ComboBox cmbPaymentSelected5;

		  private ComboBox cmbPaymentSelected8;

		  private ComboBox cmbPaymentSelected6;

		  private ComboBox cmbPaymentSelected7;

		  private ComboBox cmbPaymentSelected1;

		  private Label label2;

		  private ComboBox cmbPaymentSelected4;

		  private ComboBox cmbPaymentSelected2;

		  private ComboBox cmbPaymentSelected3;

		  private ComboBox cmbCategoryGroup;

		  private Label SelectCategoryGroup;

		  private Label label4;

		  private Button button1;

		  private Button btnSendMail;

		  private Button btnOrdersRepair;

		  private Button button2;

		  private Label lb_selectedShop;

		  private ComboBox cmb_selectedShop;

		  /// <summary>
		  /// The constructor restores persisted options and binds them before the form is shown.
		  /// Anything that reads the combos, such as saveSettings, relies on this order: controls,
		  /// template, translation, options repair, save, bind, dates.
		  /// </summary>
		  public frmModalInformeVentasDiario()
		  {
				// Must run first, because every step below touches controls that the designer
				// creates here.
				InitializeComponent();
				// Double buffering reduces flicker while the many combos are rebound.
				base.DoubleBuffered = true;
				// The layout reader has to exist before cargarPlantilla, which dereferences it on
				// its first line.
				obXml = new CXml();
				cargarPlantilla();
				// Translation replaces the key texts set in the designer, such as "SELECTSHOPS" or
				// "COM_IMPRIMIR", with display text for this form and all of its child controls.
				TranslateForm(this, TranslationType.Informes);
				// The title bar label is set after the bulk translation, so this explicit key
				// decides the window title.
				mshFormulario.lblForm.Text = PerformTranslate("INFORMES_VENTAS_DIARIO", TranslationType.Informes, 0);
				obAlmacenes = new CAlmacenes();
				obMultitienda = new CMultitienda();
				obCategorias = new CCategorias();
				// First run: no options are stored yet, so defaults are built with an empty state
				// list, the current payment methods plus two synthetic ones, and the category
				// list. The translated "none" label is passed in to name the empty choice.
				if (Settings.Default.lstOpcionesInformeVentasDiario == null)
				{
					 // An empty state list means no shop slot starts with any order state. The
					 // ventas query then turns each slot into IN(''), and every shop column comes
					 // out as 0 until states are assigned in the editor.
					 List<ps_estadosDTO> estados = new List<ps_estadosDTO>();
					 // The payment list handed to the defaults already includes the two synthetic
					 // methods, so both can be put into groups from the first run.
					 List<ps_forma_de_pagoDTO> formasPago = actualizaformasdepago();
					 Settings.Default.lstOpcionesInformeVentasDiario = informeVentasDiarioOptionsDAO.setInitialOptions(0, PerformTranslate("CAT_NINGUNA", TranslationType.Informes, 0), estados, formasPago, CCategorias.loadToCmb());
				}
				else if (Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas.Count <= 4)
				{
					 // The new slot starts as an empty tiendaDTO with selector index 0, which
					 // matches what actualizar_ventana later selects in cmb_selectedShop.
					 Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas.Add(new tiendaDTO());
					 // The index list grows together with the object list so both keep the same
					 // length. Because one slot is added per opening while the count is at most
					 // four, a stored list of three reaches four on one opening and five on the
					 // next. Five is what saveSettings needs.
					 Settings.Default.lstOpcionesInformeVentasDiario.indexTiendasSeleccionadas.Add(0);
				}
				else
				{
					 // Only when the stored options already have more than four slots is the
					 // payment method snapshot refreshed. The two branches above never refresh it.
					 Settings.Default.lstOpcionesInformeVentasDiario.formasPagoUltimaActualizacion = actualizaformasdepago();
				}
				// Saves before actualizar_ventana runs, so a rebind failure and its index reset
				// start from the repaired list shapes.
				Settings.Default.Save();
				// Binding runs after the save, so the combos read the repaired lists. Setting
				// their data sources fires SelectedIndexChanged, and actualizando keeps those
				// events from saving.
				actualizar_ventana();
				// The date range is set after the combos are bound, defaulting to the last month
				// up to today. Both ends are whole days because the queries compare on
				// CAST(date_add AS DATE).
				dtDesde.Value = DateTime.Today.AddMonths(-1);
				// The picker is set before the form is shown, so the first report without user
				// changes covers one calendar month back from today, both ends included.
				dtHasta.Value = DateTime.Today;
		  }

		  /// <summary>
		  /// Applies colours and fonts from the XML layout files. Each getElemento call selects the
		  /// node that the following getColor and getPropiedad calls read from. Any failure only
		  /// shows the message and leaves the designer defaults in place.
		  /// </summary>
		  private void cargarPlantilla()
		  {
				try
				{
					 // Opens the first layout file and positions the reader on its root element. A
					 // missing file throws here, and the catch shows the message and keeps the
					 // designer colours for every control.
					 obXml.abrirDocumento("View/default185por360.xml", "ventana");
					 obXml.getElemento("formulario");
					 BackColor = obXml.getColor("BackColor");
					 // The form icon and the title bar icon both come from the same embedded
					 // resource, so they always match.
					 Icon = Resources.logo_form;
					 mshFormulario.Icono.BackgroundImage = Resources.logo_form.ToBitmap();
					 obXml.getElemento("panelPrincipal");
					 pnlPrincipal.BackColor = obXml.getColor("BackColor");
					 obXml.getElemento("metroShell");
					 mshFormulario.BackColor = obXml.getColor("BackColor");
					 obXml.getElemento("label");
					 mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
					 // The font name and size come from the "label" element. The style is always
					 // bold, whatever the file says.
					 mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
					 mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
					 obXml.getElemento("textbox");
					 obXml.getElemento("panelTextBox");
					 obXml.getElemento("panelNumerico");
					 // Only the cancel button is styled from the layout file. The other buttons
					 // keep the colours and fonts set in the designer.
					 obXml.getElemento("button");
					 btnCancelar.BackColor = obXml.getColor("BackColor");
					 btnCancelar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
					 btnCancelar.ForeColor = obXml.getColor("ForeColor");
					 // A second layout document is opened and positioned after the first. Nothing
					 // is read from it here.
					 obXml.abrirDocumento("View/default605por405.xml", "ventana");
					 obXml.getElemento("panelTextBox");
				}
				catch (Exception ex)
				{
					 // Only the exception text is shown. Construction continues, so the form still
					 // opens with partial or default styling.
					 MessageBox.Show(ex.Message);
				}
		  }

		  /// <summary>
		  /// Wired to the Load event in the designer, so it runs once, after the constructor and
		  /// before the form first appears.
		  /// </summary>
		  private void frmModalCrearPais_Load(object sender, EventArgs e)
		  {
				// PDF is the default export type. Printers are listed as installed on this
				// machine, in system order.
				cmbTipoArchivo.SelectedIndex = 0;
				foreach (string impresora in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
				{
					 // The list is filled only at load. A printer installed while the form is open
					 // does not appear until it is reopened. With no printer picked,
					 // cmbImpresoras.Text is "", so generarInforme keeps the template's default
					 // printer.
					 cmbImpresoras.Items.Add(impresora);
				}
		  }

		  /// <summary>
		  /// Sets the check state of every node at every depth. Setting Checked raises AfterCheck
		  /// for each node.
		  /// </summary>
		  private void estadoNodos(TreeNodeCollection tncNodos, bool blEstado)
		  {
				// Parents are set before their children. Every change raises AfterCheck, and
				// trv_AfterCheck is an empty handler, so each check causes one call that does
				// nothing.
				foreach (TreeNode item in tncNodos)
				{
					 item.Checked = blEstado;
					 if (item.Nodes != null && item.Nodes.Count > 0)
					 {
						  // Recursion goes one level per tree depth, so very deep trees cost one
						  // stack frame per level.
						  estadoNodos(item.Nodes, blEstado);
					 }
				}
		  }

		  /// <summary>
		  /// Wired to the cancel button in the designer. It closes without saving again, because
		  /// each combo change has already been written to the settings by
		  /// btnGuardarConfiguracion_Click.
		  /// </summary>
		  private void btnCalcular_Click(object sender, EventArgs e)
		  {
				Close();
		  }

		  /// <summary>
		  /// Builds the default export path in the chosen folder as mi_informe plus an extension.
		  /// The extensions follow the item order of cmbTipoArchivo: PDF, Excel, HTML, ODS, JPG. If
		  /// the dialog is cancelled, SelectedPath keeps its previous value, empty on first use,
		  /// which gives "\mi_informe.pdf".
		  /// </summary>
		  private void button1_Click(object sender, EventArgs e)
		  {
				// The dialog result is not checked, so the path below is rebuilt even when the
				// user cancels.
				fbdSeleccionarCarpeta.ShowDialog();
				// The file name part is always "mi_informe". The user can edit the text box
				// afterwards, and generarInforme exports to whatever text is there when printing.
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
				// Saving before validation means choices that then fail validation are still
				// persisted.
				saveSettings();
				// Preview runs only after validation. Settings are saved first, so the query reads
				// the current choices from the saved options.
				if (TodoCorrecto())
				{
					 generarInforme(imprimir: false);
				}
		  }

		  /// <summary>
		  /// Returns one SQL fragment per tipo for the shop with the given id, with aliases
		  /// suffixed by that id so several shops can be joined in one query. With id 2,
		  /// "left_join_tax" gives " LEFT JOIN &lt;prefix&gt;tax t2 ON (t2.id_tax = tr2.id_tax)".
		  /// An unknown tipo gives "".
		  /// </summary>
		  private string sql_string_builder_shops(string id_shops, string tipo)
		  {
				// Each tipo value is tested with its own if, so exactly one fragment, or none, is
				// appended to the empty result.
				string result = "";
				string idTienda = id_shops;
				if (tipo == "stock_available")
				{
					 // The trailing comma makes this fragment a column entry meant for the middle
					 // of a SELECT list, followed by further columns.
					 result = result + "IFNULL(s" + idTienda + ".quantity, 0) as `Stock_total`,";
				}
				if (tipo == "left_join_product")
				{
					 // Despite its tipo name this is an INNER JOIN, so products with no
					 // product_shop row for that shop drop out of the result entirely.
					 result = result + " INNER JOIN " + ps_ + "product_shop ps" + idTienda + " ON (ps" + idTienda + ".id_product = p.id_product) and ps" + idTienda + ".id_shop = " + idTienda;
				}
				if (tipo == "left_join_product_attribute")
				{
					 // IFNULL maps a product without combinations to attribute id 0, so simple
					 // products and combinations join the same way.
					 result = result + " LEFT JOIN " + ps_ + "product_attribute_shop pas" + idTienda + " ON IFNULL(pa.id_product_attribute, 0) = pas" + idTienda + ".id_product_attribute and pas" + idTienda + ".id_shop = " + idTienda;
				}
				if (tipo == "left_join_stock_available")
				{
					 result = result + " LEFT JOIN " + ps_ + "stock_available s" + idTienda + " ON(p.id_product = s" + idTienda + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = s" + idTienda + ".id_product_attribute and s" + idTienda + ".id_shop = " + idTienda;
				}
				if (tipo == "left_join_tax_rule")
				{
					 // This fragment reads the alias ps plus the shop id, so the
					 // "left_join_product" fragment for the same shop has to come earlier in the
					 // query. Only tax rules for the configured country with id_state 0 are
					 // matched.
					 result = result + " LEFT JOIN " + ps_ + "tax_rule tr" + idTienda + " ON (tr" + idTienda + ".id_tax_rules_group = ps" + idTienda + ".id_tax_rules_group) and ps" + idTienda + ".id_shop = " + idTienda + " AND tr" + idTienda + ".id_country = " + Settings.Default.strIdCountry + " and tr" + idTienda + ".id_state = 0";
				}
				if (tipo == "left_join_tax")
				{
					 // Depends on the tr alias from "left_join_tax_rule" for the same id, so the
					 // order is: product, tax rule, tax.
					 result = result + " LEFT JOIN " + ps_ + "tax t" + idTienda + " ON (t" + idTienda + ".id_tax = tr" + idTienda + ".id_tax)";
				}
				if (tipo == "left_join_specific_price")
				{
					 // This fragment has no leading space, so the caller must supply one. It also
					 // refers to alias pac, which has to exist in the surrounding query.
					 result = result + "LEFT JOIN " + ps_ + "specific_price sp" + idTienda + " ON (sp" + idTienda + ".id_product = p.id_product AND sp" + idTienda + ".id_product_attribute IN (0,pac.id_product_attribute) and sp" + idTienda + ".id_shop IN (0," + idTienda + "))";
				}
				return result;
		  }

		  /// <summary>
		  /// Warehouse version of the same pattern, with aliases suffixed by the warehouse id. The
		  /// stock_warehouse column sums physical quantity across the product and its combination,
		  /// id_product_attribute 0 or the current one.
		  /// </summary>
		  private string sql_string_builder_warehouses(string id_warehouse, string tipo)
		  {
				string result = "";
				string idAlmacen = id_warehouse;
				if (tipo == "stock_warehouse")
				{
					 // With no stock rows the SUM is NULL, not 0. The trailing comma means this is
					 // also a SELECT-list entry.
					 result = result + "(SELECT SUM(st" + idAlmacen + ".physical_quantity) as physical_quantity from " + ps_ + "stock as st" + idAlmacen + " where st" + idAlmacen + ".id_product = p.id_product and st" + idAlmacen + ".id_product_attribute IN (0,pac.id_product_attribute) and st" + idAlmacen + ".id_warehouse = " + idAlmacen + " LIMIT 1) as `Stock_almacenado`,";
				}
				if (tipo == "left_join_stock_warehouses")
				{
					 // Same attribute-0 convention as the shop stock join, so stock rows of simple
					 // products are matched as well.
					 result = result + " LEFT JOIN " + ps_ + "stock st" + idAlmacen + " ON(p.id_product = st" + idAlmacen + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = st" + idAlmacen + ".id_product_attribute and st" + idAlmacen + ".id_warehouse = " + idAlmacen;
				}
				return result;
		  }

		  /// <summary>
		  /// Collects node tags as "tag," pieces. A checked node adds its own tag and its children
		  /// are skipped. An unchecked node, or any node when atributos is true, passes through to
		  /// its children. atributos only applies at the top level, since children are always
		  /// visited with false.
		  /// </summary>
		  private string obtenerdescendientes(TreeNode treeNode, string resultado, bool atributos)
		  {
				// With parent 4 checked and child 9 checked, only "4," is added, because the
				// children of a checked node are not visited.
				if (treeNode.Checked && !atributos)
				{
					 resultado = resultado + treeNode.Tag + ",";
				}
				else
				{
					 foreach (TreeNode node in treeNode.Nodes)
					 {
						  // The recursion always passes false, so nodes below the top level are
						  // only skipped when they are themselves checked.
						  resultado = obtenerdescendientes(node, resultado, atributos: false);
					 }
				}
				return resultado;
		  }

		  /// <summary>
		  /// Only the top-level nodes are read, and their Name is used, not their Tag. Each id is
		  /// followed by a comma, for example "2,5,".
		  /// </summary>
		  private string obtenerEstadosSeleccionados(TreeView treeNode)
		  {
				string idsEstados = "";
				foreach (TreeNode node in treeNode.Nodes)
				{
					 if (node.Checked)
					 {
						  // Unlike obtenerSeleccionados, the trailing comma is kept, so callers
						  // get "2,5," and must trim it themselves.
						  idsEstados = idsEstados + node.Name + ",";
					 }
				}
				return idsEstados;
		  }

		  /// <summary>
		  /// Joins the collected tags of the whole tree and trims the trailing comma. Tags 4 and 9
		  /// give "4,9", and no checked node gives "".
		  /// </summary>
		  private string obtenerSeleccionados(TreeView treeView, bool atributos = false)
		  {
				string seleccionados = "";
				foreach (TreeNode node in treeView.Nodes)
				{
					 // The same accumulator is threaded through every root, so the pieces come out
					 // in tree order, root by root.
					 seleccionados = obtenerdescendientes(node, seleccionados, atributos);
				}
				// TrimEnd removes every trailing comma, not just one, so a string ending in ",,"
				// is also cut cleanly.
				seleccionados = seleccionados.TrimEnd(',');
				return seleccionados;
		  }

		  /// <summary>
		  /// Unlike obtenerdescendientes, every checked node at any depth is added, so checked
		  /// parents and their checked children both appear. Results build up in strCategorias,
		  /// which is never cleared here, each followed by a comma.
		  /// </summary>
		  private void recursividad(TreeNode treeNode)
		  {
				if (treeNode.Checked)
				{
					 // With category 3 checked and its child 7 checked, this appends "3,7,".
					 // obtenerdescendientes would give only "3,".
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
					 // Roots are walked in display order, and every checked node at any depth is
					 // appended to strCategorias.
					 recursividad(node);
				}
		  }

		  /// <summary>
		  /// Builds and runs the daily report query for the current grouping (radio buttons) using
		  /// the saved options. Each result row is one calendar day, labelled dia, with one value
		  /// column per shop slot or payment group. The query text assembled in consultaProductos, camposCategoria and
		  /// condicionesExtra is never part of the executed query.
		  /// </summary>
		  private List<ps_product_reportDTO> cargaInformeInventario(informeVentasDiarioOptionsDTO opciones, int option = 1)
		  {
				// Chooses which order total is summed per shop slot. Shops whose URL contains the
				// given substring add product total with tax and shipping with tax. All others use
				// total_paid_tax_incl.
				string left_option = "total_products_wt+total_shipping_tax_incl";
				// String.Contains compares ordinally and is case-sensitive, so the URL must
				// contain that substring in exactly that case for the product-plus-shipping sum to
				// be chosen.
				if (!Settings.Default.strUrlShop.Contains("nortebex"))
				{
					 left_option = "total_paid_tax_incl";
				}
				// Both shared builders are reset so this run does not inherit text from an earlier
				// call or from the other builder methods, which use the same fields.
				filtros = "";
				orden2 = "";
				// The range covers whole days, from midnight at the start date to 23:59:59 at the
				// end date, taken from the picker Value.
				filtros = filtros + " and o.date_add BETWEEN '" + CTime.toMysqlDate(dtDesde.Value) + " 00:00:00' and '" + CTime.toMysqlDate(dtHasta.Value) + " 23:59:59'";
				string consultaProductos = "";
				string camposCategoria = "";
				camposCategoria = "prs.id_category_default as id_categoria,  ctl.name as category_name,";
				consultaProductos = "select pod.product_name, sum(pod.product_quantity) as total_vendido, pod.product_id as product_id, pod.product_attribute_id, pod.product_ean13, pod.product_reference,pod.product_upc,IFNULL (pm.name,'No Asignado' )as fabricante, IFNULL (sup.name,'No Asignado' )as proveedor," + camposCategoria + " o.id_shop, o.date_add, date_format(o.`date_add`, '%Y-%m') as mes_ano,IFNULL (Round(SUM((podt.total_amount* 100)/rate),2),0) as total_base,IFNULL (Round(SUM(((podt.total_amount)*(100+rate))/rate),2),0) as total_ventas,sum(pr.wholesale_price*pod.product_quantity) as total_coste,IFNULL(IF(SUM(podt.total_amount)<0,-100,100)-((sum(pr.wholesale_price*pod.product_quantity)*100)/Round(((SUM(podt.total_amount)* 100)/rate),2)), 0) as margen,IFNULL(((Round(((SUM(podt.total_amount) * 100) / rate), 2) * 100) / sum(pr.wholesale_price*pod.product_quantity)) + IF(SUM(podt.total_amount) < 0, 100, -100), 0) as margen_coste from " + ps_ + "orders as o ";
				consultaProductos = consultaProductos + "inner join " + ps_ + "order_detail as pod on(o.id_order=pod.id_order) ";
				consultaProductos = consultaProductos + "left join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail=podt.id_order_detail) ";
				consultaProductos = consultaProductos + "left join " + ps_ + "tax as t on (t.id_tax = podt.id_tax) ";
				consultaProductos = consultaProductos + "inner join " + ps_ + "product pr on pr.id_product = pod.product_id ";
				consultaProductos = consultaProductos + "left join " + ps_ + "manufacturer pm on pr.id_manufacturer = pm.id_manufacturer ";
				consultaProductos = consultaProductos + "left join " + ps_ + "supplier sup on sup.id_supplier = pr.id_supplier ";
				consultaProductos = consultaProductos + "left join " + ps_ + "category_lang ctl on ctl.id_category = prs.id_category_default and ctl.id_lang = " + Settings.Default.strIdLang;
				consultaProductos = consultaProductos + " WHERE o.valid = 1 " + filtros;
				string condicionesExtra = "";
				consultaProductos += condicionesExtra;
				orden2 = "";
				string consultaPrincipal = "";
				string consultaSecundaria = "";
				// Used by the category branch to number the joined subqueries t1 to t5 and by the
				// payment branch to number the fp columns. It starts at 1 because t0 is the day
				// spine.
				int indice = 1;
				if (rdVentas.Checked)
				{
					 eleccion = "ventas";
					 // Per-shop sales. t0 lists every day that has a valid, non-"vale" order and
					 // acts as the day spine. Each tN subquery sums the same days restricted to
					 // the order states of shop slot N-1. dia is taken from the first joined table
					 // that has that day.
					 consultaPrincipal += " Select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia, ";
					 consultaPrincipal += " IFNULL(t1.tienda1,0) as tienda1,IFNULL(t2.tienda2,0) as tienda2,IFNULL(t3.tienda3,0) as tienda3,IFNULL(t4.tienda4,0) as tienda4 ";
					 // The spine always sums products plus shipping and has no state filter, but
					 // only its fecha is used. Days that have any valid, non-"vale" order get a
					 // row, even when no slot has sales that day.
					 consultaPrincipal = consultaPrincipal + " from(select sum(total_products_wt+total_shipping_tax_incl) as tienda0, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' GROUP BY CAST(`date_add` AS DATE)) as t0 ";
					 // GetIdEstados returns '' for a slot with no states, giving IN(''). That
					 // matches no state id, so the column comes back NULL and IFNULL turns it into
					 // 0. A null slot gives IN(), which MySQL rejects as a syntax error.
					 consultaPrincipal = consultaPrincipal + " left join (select sum(" + left_option + ") as tienda1, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(" + ((opciones.tiendasSeleccionadas[0] == null) ? "" : GetIdEstados(opciones.tiendasSeleccionadas[0].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t1 on(t1.fecha = t0.fecha) ";
					 consultaPrincipal = consultaPrincipal + " left join (select sum(" + left_option + ") as tienda2, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(" + ((opciones.tiendasSeleccionadas[1] == null) ? "" : GetIdEstados(opciones.tiendasSeleccionadas[1].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t2 on(t2.fecha = t0.fecha) ";
					 consultaPrincipal = consultaPrincipal + " left join (select sum(" + left_option + ") as tienda3, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(" + ((opciones.tiendasSeleccionadas[2] == null) ? "" : GetIdEstados(opciones.tiendasSeleccionadas[2].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t3 on(t3.fecha = t0.fecha) ";
					 // Only slots 0 to 3 take part in this grouping. Slot 4, the single shop of
					 // cmb_selectedShop, is read only by the payment grouping.
					 consultaPrincipal = consultaPrincipal + " left join (select sum(" + left_option + ") as tienda4, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(" + ((opciones.tiendasSeleccionadas[3] == null) ? "" : GetIdEstados(opciones.tiendasSeleccionadas[3].estados)) + ") GROUP BY CAST(`date_add` AS DATE)) as t4 on(t4.fecha = t0.fecha) ";
				}
				else if (rdFormasPago.Checked)
				{
					 eleccion = "formasPago";
					 // Per-payment-method report. The outer SELECT exposes one fpN column per
					 // customised group by adding up the per-method columns of the inner table,
					 // for example `Cash` + `Card` becoming fp1.
					 consultaPrincipal += "SELECT dia,";
					 // The inner SELECT produces one column per payment method. The outer SELECT
					 // then adds those columns up into group totals.
					 string consultaInterna = "(SELECT dia, ";
					 string joinsFormasPago = "";
					 bool hayFormasPago = false;
					 // indice counts groups, not methods, and is advanced even for empty groups. That
					 // keeps fpN aligned with the position of the group in formasPagoSeleccionadas
					 // and with the fpN headers filled in generarInforme.
					 foreach (formaPagoPersonalizadaDTO grupo in opciones.formasPagoSeleccionadas)
					 {
						  string sumaFormasPago = "";
						  foreach (ps_forma_de_pagoDTO formaPago in grupo.formasPago)
						  {
								// Set when the group has at least one method, so an empty group
								// produces no fp column while its number is still used up.
								hayFormasPago = true;
								// Backticks inside a method name are doubled so the name stays a
								// single quoted MySQL identifier, for example a`b becomes `a``b`.
								sumaFormasPago = sumaFormasPago + "`" + formaPago.Nombre.Replace("`", "``") + "`+ ";
						  }
						  if (hayFormasPago)
						  {
								hayFormasPago = false;
								// Cuts the trailing "+ " left after the last method of the group.
								// Two methods give "`A`+ `B`".
								sumaFormasPago = sumaFormasPago.Remove(sumaFormasPago.LastIndexOf('+'));
								// Two methods Cash and Card in the second group give
								// "IFNULL(`Cash`+ `Card`, 0) as fp2, ". The inner table already
								// turns missing values into 0, so a day with Cash 10 and no Card
								// gives 10 and not NULL.
								consultaPrincipal = consultaPrincipal + "IFNULL(" + sumaFormasPago + ", 0) as fp" + indice + ", ";
						  }
						  indice++;
					 }
					 // Drops the comma after the last fpN column. If no group has any method, the
					 // comma found is the one inside "SELECT dia," and the select list is left
					 // empty.
					 consultaPrincipal = consultaPrincipal.Remove(consultaPrincipal.LastIndexOf(',')) + " FROM ";
					 // Separate from indice. This one numbers every method subquery across all
					 // groups, because each method needs its own join alias.
					 int indiceTabla = 1;
					 string idsEstados = "";
					 // The order state filter for this report comes from shop slot 4, the single
					 // shop chosen in cmb_selectedShop, not from the four comparison slots.
					 foreach (ps_estadosDTO estado in opciones.tiendasSeleccionadas[4].estados)
					 {
						  idsEstados = idsEstados + estado.id_order_state + ",";
					 }
					 // States 19 and 22 give "19,22". With no states the result is "", which the
					 // filter test below checks for.
					 idsEstados = idsEstados.TrimEnd(',');
					 foreach (formaPagoPersonalizadaDTO grupo in opciones.formasPagoSeleccionadas)
					 {
						  foreach (ps_forma_de_pagoDTO formaPago in grupo.formasPago)
						  {
								string filtroEstados = "";
								string nombre = formaPago.Nombre.Replace("`", "``");
								// With no states in that slot, the state condition is left out
								// entirely, so every valid order counts.
								if (idsEstados != "")
								{
									 filtroEstados = " and po.current_state in (" + idsEstados + ")";
								}
								// Every method gets its own column in the inner table, named after
								// the method, so the outer fpN sums can refer to it by name. Two
								// groups that contain the same method produce two columns with the
								// same name.
								consultaInterna = consultaInterna + "IFNULL(`" + nombre + "`,0) as `" + nombre + "`, ";
								// Methods are routed by keywords in their names. "descuento" sums
								// cart rule values that are not loyalty points. "puntos" sums the
								// loyalty-point cart rules. "cobrada" sums payments on orders
								// marked 'A Cuenta' whose own method is not on account. Everything
								// else sums payments whose method name contains this name.
								if (formaPago.Nombre.ToLower().Contains("descuento"))
								{
									 joinsFormasPago = joinsFormasPago + " left join(select sum(value) as `" + nombre + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
									 // Each method subquery gets its own alias tN. indiceTabla runs
									 // across all groups, so aliases stay unique even when several
									 // groups list methods.
									 joinsFormasPago = joinsFormasPago + " INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name not like '%puntos de fidelidad%' and valid = 1 " + filtroEstados + " GROUP BY CAST(po.`date_add` AS DATE)) as t" + indiceTabla + " on (t" + indiceTabla + ".fecha = t0.dia) ";
								}
								else if (formaPago.Nombre.ToLower().Contains("puntos"))
								{
									 joinsFormasPago = joinsFormasPago + " left join(select sum(value) as `" + nombre + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
									 joinsFormasPago = joinsFormasPago + " INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name like '%puntos de fidelidad%' and valid = 1 " + filtroEstados + " GROUP BY CAST(po.`date_add` AS DATE)) as t" + indiceTabla + " on (t" + indiceTabla + ".fecha = t0.dia) ";
								}
								else if (formaPago.Nombre.ToLower().Contains("cobrada"))
								{
									 joinsFormasPago = joinsFormasPago + " left join(select sum(amount) as `" + nombre + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
									 joinsFormasPago = joinsFormasPago + " INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 " + filtroEstados + " and(payment_method not like '%A cuenta%') and payment ='A Cuenta' GROUP BY CAST(po.`date_add` AS DATE)) as t" + indiceTabla + " on (t" + indiceTabla + ".fecha = t0.dia) ";
								}
								else
								{
									 joinsFormasPago = joinsFormasPago + " left join(select sum(amount) as `" + nombre + "`, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
									 // In a LIKE pattern inside a MySQL string, backslashes are
									 // doubled and single quotes are doubled so the name is
									 // matched literally as a substring. The wildcards % and _ are
									 // not escaped.
									 joinsFormasPago = joinsFormasPago + " INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 " + filtroEstados + " and payment_method like '%" + formaPago.Nombre.Replace("\\", "\\\\").Replace("'", "''") + "%' GROUP BY CAST(po.`date_add` AS DATE)) as t" + indiceTabla + " on (t" + indiceTabla + ".fecha = t0.dia) ";
								}
								indiceTabla++;
						  }
					 }
					 // Cuts the comma after the last method column. With no methods at all, this
					 // leaves "(SELECT dia".
					 consultaInterna = consultaInterna.Remove(consultaInterna.LastIndexOf(','));
					 // The day spine here is every distinct order day in the table, with no
					 // validity or state filter. Days with no matching payments still appear, with
					 // zeros.
					 consultaInterna = consultaInterna + " FROM(select distinct(CAST(po.`date_add` AS DATE)) as dia from " + ps_ + "orders as po ) as t0 ";
					 // The inner table is aliased total, and the outer SELECT reads its per-method
					 // columns by name from that alias.
					 consultaPrincipal = consultaPrincipal + consultaInterna + joinsFormasPago + ") as total";
				}
				else if (rdCategoria.Checked)
				{
					 // Per-category sales. t0 is every (day, category, name) combination that has
					 // an order line, and each shop slot adds a left-joined total of line amounts
					 // with tax for that category and day.
					 consultaPrincipal += "select t0.dia as dia,t0.categoria as id_categoria,category_name,IFNULL(t1.tienda, 0) as tienda1,IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 FROM ";
					 // A product in several categories contributes a spine row for each of its
					 // categories, so one line can show under several category rows of the same
					 // day.
					 consultaPrincipal = consultaPrincipal + "(select distinct CAST(`date_add` AS DATE) as dia,catpr.id_category as categoria, name as category_name from " + ps_ + "order_detail as pod INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product) ";
					 // The spine names categories with language 1 and shop 1. The per-slot
					 // subqueries use the configured language.
					 consultaPrincipal = consultaPrincipal + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1)) as t0  ";
					 // One join per shop slot, including the fifth slot. The template data table
					 // only names four shops, so the fifth column, tienda5, may go unused.
					 foreach (tiendaDTO tienda in opciones.tiendasSeleccionadas)
					 {
						  // Every slot subquery exposes its sum as tienda. The outer SELECT tells
						  // the slots apart by alias, t1.tienda to t4.tienda.
						  consultaPrincipal += "Left join(select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda, cl.id_category as categoria FROM ";
						  consultaPrincipal = consultaPrincipal + ps_ + "order_detail as pod ";
						  consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
						  consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product) ";
						  consultaPrincipal = consultaPrincipal + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = " + Settings.Default.strIdLang + " and cl.id_shop = 1) ";
						  // Inner joins on order_detail_tax and tax drop lines that have no tax
						  // row, so untaxed lines are not counted here.
						  consultaPrincipal = consultaPrincipal + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
						  consultaPrincipal = consultaPrincipal + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
						  // A null slot gives IN(), which MySQL rejects. A slot with no states
						  // gives IN(''), and its column comes out as 0.
						  consultaPrincipal = consultaPrincipal + "where valid = 1 and payment not like '%vale%' and current_state in(" + ((tienda == null) ? "" : GetIdEstados(tienda.estados)) + ") ";
						  consultaPrincipal += "GROUP BY categoria, CAST(`date_add` AS DATE) ";
						  // The join is on both day and category, so each slot total lines up with
						  // the matching spine row.
						  consultaPrincipal = consultaPrincipal + ") as t" + indice + " on(t" + indice + ".fecha=t0.dia and t" + indice + ".categoria=t0.categoria) ";
						  indice++;
					 }
					 // Only categories of the selected group are kept. An empty group becomes
					 // IN(''), which matches nothing and yields an empty report.
					 consultaPrincipal = consultaPrincipal + "where t0.categoria in (" + GetIdCategory(opciones.selectedCategoryGroup.categorylist) + ") order by t0.dia asc";
				}
				// Any option other than 1 or 2 leaves the query empty and it is still handed to
				// the executor.
				string query = "";
				// option 1 runs the main query. option 2 runs consultaSecundaria, which this method never
				// fills, so its inner query is empty. The outer filter keeps only days inside the
				// picker range, inclusive at both ends.
				if (option == 1)
				{
					 // CAST of the formatted picker values to DATE compares whole days, matching
					 // the day values that every branch produces.
					 query = "SELECT * from(" + consultaPrincipal + ") as tabla where dia between CAST( '" + CTime.toMysqlDate(dtDesde.Value) + "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Value) + "' AS DATE) order by dia ASC";
				}
				else if (option == 2)
				{
					 query = "SELECT * from(" + consultaSecundaria + ") as tabla where dia between CAST( '" + CTime.toMysqlDate(dtDesde.Value) + "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Value) + "' AS DATE) order by dia ASC";
				}
				// The column aliases chosen above, such as dia, tienda1 or fp1, are the names the
				// returned rows carry.
				return Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(query);
		  }

		  /// <summary>
		  /// Turns the order states into a comma list for SQL IN. States 19 and 22 give "19,22". An
		  /// empty list gives "''" so that IN('') stays valid and matches nothing.
		  /// </summary>
		  private string GetIdEstados(List<ps_estadosDTO> lstestados)
		  {
				string idsEstados = "";
				foreach (ps_estadosDTO estado in lstestados)
				{
					 // Each id is followed by a comma. The last comma is cut below, after the
					 // empty case has been handled.
					 idsEstados = idsEstados + estado.id_order_state + ",";
				}
				if (idsEstados == "")
				{
					 idsEstados = "''";
				}
				else
				{
					 // Remove cuts from the last comma to the end. Because every piece ends with a
					 // comma, that removes exactly the trailing one.
					 idsEstados = idsEstados.Remove(idsEstados.LastIndexOf(','));
				}
				return idsEstados;
		  }

		  /// <summary>
		  /// Same shape as GetIdEstados for category ids. Categories 3 and 7 give "3,7", and an
		  /// empty list gives "''".
		  /// </summary>
		  private string GetIdCategory(List<categoriaDTO> lstcategorias)
		  {
				string idsCategorias = "";
				foreach (categoriaDTO categoria in lstcategorias)
				{
					 idsCategorias = idsCategorias + categoria.id_category + ",";
				}
				if (idsCategorias == "")
				{
					 idsCategorias = "''";
				}
				else
				{
					 idsCategorias = idsCategorias.Remove(idsCategorias.LastIndexOf(','));
				}
				return idsCategorias;
		  }

		  /// <summary>
		  /// Fixed-layout variant of the report. The shop columns use hard-coded order state sets
		  /// instead of the saved options, and payment methods are fixed columns. It is not called
		  /// from the methods shown here.
		  /// </summary>
		  private List<ps_product_reportDTO> carga_Productos(int option = 1)
		  {
				filtros = "";
				orden2 = "";
				// The same whole-day range condition as in cargaInformeInventario, here again
				// taken from the picker Value.
				filtros = filtros + " and o.date_add BETWEEN '" + CTime.toMysqlDate(dtDesde.Value) + " 00:00:00' and '" + CTime.toMysqlDate(dtHasta.Value) + " 23:59:59'";
				string consultaProductos = "";
				string camposCategoria = "";
				camposCategoria = "prs.id_category_default as id_categoria,  ctl.name as category_name,";
				consultaProductos = "select pod.product_name, sum(pod.product_quantity) as total_vendido, pod.product_id as product_id, pod.product_attribute_id, pod.product_ean13, pod.product_reference,pod.product_upc,IFNULL (pm.name,'No Asignado' )as fabricante, IFNULL (sup.name,'No Asignado' )as proveedor," + camposCategoria + " o.id_shop, o.date_add, date_format(o.`date_add`, '%Y-%m') as mes_ano,IFNULL (Round(SUM((podt.total_amount* 100)/rate),2),0) as total_base,IFNULL (Round(SUM(((podt.total_amount)*(100+rate))/rate),2),0) as total_ventas,sum(pr.wholesale_price*pod.product_quantity) as total_coste,IFNULL(IF(SUM(podt.total_amount)<0,-100,100)-((sum(pr.wholesale_price*pod.product_quantity)*100)/Round(((SUM(podt.total_amount)* 100)/rate),2)), 0) as margen,IFNULL(((Round(((SUM(podt.total_amount) * 100) / rate), 2) * 100) / sum(pr.wholesale_price*pod.product_quantity)) + IF(SUM(podt.total_amount) < 0, 100, -100), 0) as margen_coste from " + ps_ + "orders as o ";
				consultaProductos = consultaProductos + "inner join " + ps_ + "order_detail as pod on(o.id_order=pod.id_order) ";
				consultaProductos = consultaProductos + "left join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail=podt.id_order_detail) ";
				consultaProductos = consultaProductos + "left join " + ps_ + "tax as t on (t.id_tax = podt.id_tax) ";
				consultaProductos = consultaProductos + "inner join " + ps_ + "product pr on pr.id_product = pod.product_id ";
				consultaProductos = consultaProductos + "left join " + ps_ + "manufacturer pm on pr.id_manufacturer = pm.id_manufacturer ";
				consultaProductos = consultaProductos + "left join " + ps_ + "supplier sup on sup.id_supplier = pr.id_supplier ";
				consultaProductos = consultaProductos + "left join " + ps_ + "category_lang ctl on ctl.id_category = prs.id_category_default and ctl.id_lang = " + Settings.Default.strIdLang;
				consultaProductos = consultaProductos + " WHERE o.valid = 1 " + filtros;
				string condicionesExtra = "";
				consultaProductos += condicionesExtra;
				orden2 = "";
				string consultaPrincipal = "";
				string consultaSecundaria = "";
				// Only the ventas and formasPago groupings are built here. With rdCategoria
				// checked, consultaPrincipal stays empty.
				if (rdVentas.Checked)
				{
					 eleccion = "ventas";
					 consultaPrincipal += " Select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia, ";
					 // Here t1, the first state set, drives the rows, so a day with no orders in
					 // that set is missing even if other sets have sales on that day.
					 consultaPrincipal = consultaPrincipal + " IFNULL(t1.tienda1,0) as tienda1,IFNULL(t2.tienda2,0) as tienda2,IFNULL(t3.tienda3,0) as tienda3,IFNULL(t4.tienda4,0) as tienda4 from(select sum(total_products_wt+total_shipping_tax_incl) as tienda1, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(19, 22) GROUP BY CAST(`date_add` AS DATE)) as t1 ";
					 consultaPrincipal = consultaPrincipal + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda2, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(24, 25) GROUP BY CAST(`date_add` AS DATE)) as t2 on(t2.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda3, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(23) GROUP BY CAST(`date_add` AS DATE)) as t3 on(t3.fecha = t1.fecha) ";
					 // The fourth column collects every state outside the three fixed sets, so the
					 // four columns together cover each valid, non-"vale" order exactly once.
					 consultaPrincipal = consultaPrincipal + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda4, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25) GROUP BY CAST(`date_add` AS DATE)) as t4 on(t4.fecha = t1.fecha)";
				}
				else if (rdFormasPago.Checked)
				{
					 eleccion = "formasPago";
					 // Thirteen fixed method columns, each from its own subquery aliased t1 to t13
					 // and joined on the day from t1. A day with no Efectivo payment therefore has
					 // no row.
					 consultaPrincipal += "Select IFNULL(t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, IFNULL(t4.fecha, t5.fecha))))) as dia, IFNULL(Efectivo, 0) as efectivo, IFNULL(Tarjeta, 0) as tarjeta, IFNULL(Paypal, 0) as paypal, IFNULL(Transferencia, 0) as transferencia, IFNULL(Vale_descuento, 0) as vale_descuento, IFNULL(Puntos, 0) as puntos, IFNULL(Bonos, 0) as bonos, IFNULL(redsys, 0) as Redsys, IFNULL(contraReembolso, 0) as contrareembolso, IFNULL(tienda, 0) as tienda, IFNULL(credito, 0) as credito,IFNULL(cobra_deuda, 0) as cobra_deuda, IFNULL(gratuito, 0) as gratuito ";
					 // The opening parenthesis wraps all thirteen joined tables. It is closed by
					 // the ") order by dia desc" added at the end of this branch.
					 consultaPrincipal = consultaPrincipal + "from((select sum(amount) as Efectivo, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Efectivo%' GROUP BY CAST(po.`date_add` AS DATE)) as t1 ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as Tarjeta, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Tarjeta%' GROUP BY CAST(po.`date_add` AS DATE)) as t2 on(t2.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as Paypal, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Paypal%' GROUP BY CAST(po.`date_add` AS DATE)) as t3 on(t3.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as Transferencia, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Transferencia%' GROUP BY CAST(po.`date_add` AS DATE)) as t4 on(t4.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(value) as Vale_descuento, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name not like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t5 on(t5.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as Bonos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 // Matching uses LIKE '%Bono%', so any payment method whose name contains that
					 // text counts in this column.
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Bono%' GROUP BY CAST(po.`date_add` AS DATE)) as t6 on(t6.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(value) as Puntos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t7 on(t7.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as Redsys, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%redsys%') GROUP BY CAST(po.`date_add` AS DATE)) as t8 on(t8.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as contraReembolso, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%contra%') GROUP BY CAST(po.`date_add` AS DATE)) as t9 on(t9.fecha = t1.fecha) ";
					 // Shop payments are de-duplicated by (reference, amount, day) before summing,
					 // so repeated payment rows for one order reference are counted once. Two
					 // genuinely equal payments on the same order and day also collapse into one.
					 consultaPrincipal = consultaPrincipal + "left join(select sum(tienda) as tienda, fecha from(select distinct order_reference, amount as tienda, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%tienda%')) as pagos GROUP BY fecha)as t10 on(t10.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as credito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%A cuenta%') GROUP BY CAST(po.`date_add` AS DATE)) as t11 on(t11.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as cobra_deuda, CAST(po.date_add AS DATE) as fecha from " + ps_ + "orders as po ";
					 // Debt collected: orders marked 'A Cuenta' as a whole whose individual
					 // payment used some other method.
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method not like '%A cuenta%') and payment = 'A Cuenta' GROUP BY CAST(po.date_add AS DATE)) as t12 on(t12.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as gratuito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%gratuito%') GROUP BY CAST(po.`date_add` AS DATE)) as t13 on(t13.fecha = t1.fecha) ";
					 // The ordering applies inside the wrapped subquery. The outer SELECT built
					 // below adds only the date filter.
					 consultaPrincipal += ") order by dia desc  ";
				}
				string query = "";
				if (option == 1)
				{
					 // This variant filters on the picker Text, not the Value, so the result
					 // depends on how CTime.toMysqlDate reads the short date text.
					 query = "SELECT * from(" + consultaPrincipal + ") as tabla where dia between CAST( '" + CTime.toMysqlDate(dtDesde.Text) + "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Text) + "' AS DATE)";
				}
				else if (option == 2)
				{
					 query = "SELECT * from(" + consultaSecundaria + ") as tabla where dia between CAST( '" + CTime.toMysqlDate(dtDesde.Text) + "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Text) + "' AS DATE)";
				}
				// Rows come back in the same shape as from cargaInformeInventario, so the same
				// templates can read them.
				return Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(query);
		  }

		  private void btnImprimir_Click(object sender, EventArgs e)
		  {
				// Exactly one of the three output radio buttons is expected to be checked. Each
				// checked one starts its own generation.
				saveSettings();
				if (rdDirectoImpresora.Checked)
				{
					 generarInforme(imprimir: true);
				}
				if (rdImpresoraSeleccion.Checked)
				{
					 // cmbImpresoras.Text is the printer name as listed at load, or "" if none was
					 // picked, in which case the default printer is kept.
					 generarInforme(true, cmbImpresoras.Text);
				}
				if (rdArchivo.Checked)
				{
					 // For file output, the file type is passed as the combo's display text, which
					 // generarInforme matches literally.
					 generarInforme(false, "", cmbTipoArchivo.Text, "", txtNombreArchivo.Text);
				}
		  }

		  /// <summary>
		  /// Runs the query, loads the .mrt template that matches the grouping, registers the data,
		  /// then previews, prints or exports. An empty fileName means preview or print. Any other
		  /// value means export to that file.
		  /// </summary>
		  private void generarInforme(bool imprimir = false, string printerName = "", string fileType = "", string filePath = "", string fileName = "")
		  {
				// This list is replaced by the query result on the next line.
				List<ps_product_reportDTO> productos = new List<ps_product_reportDTO>();
				// The waiting form is shown before the query runs. This method never closes it.
				frmWaiting.mostrar();
				string rutaPlantilla = "";
				// The query reads the options just saved by the caller, not the combos, so the
				// report matches the persisted settings.
				productos = cargaInformeInventario(Settings.Default.lstOpcionesInformeVentasDiario);
				List<ps_product_reportDTO> productos2 = new List<ps_product_reportDTO>();
				// A fresh report object per call, so registered data and compiled code from an
				// earlier run do not carry over.
				StiReport stiReport = new StiReport();
				if (rdFormasPago.Checked)
				{
					 // Templates are looked up under the root of the drive that holds the current
					 // directory, not next to the executable. A working directory on C:\anything
					 // resolves to C:\ValvaVan\Templates.
					 rutaPlantilla = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\informe_diario_metodos_pago.mrt";
				}
				else if (rdCategoria.Checked)
				{
					 rutaPlantilla = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\informe_diario_categorias.mrt";
				}
				else
				{
					 rutaPlantilla = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\informe_diario.mrt";
				}
				// Setting ReportFile also records the template path on the report object. Load
				// below reads the template itself.
				stiReport.ReportFile = rutaPlantilla;
				// Load sits outside the try block, so a missing or unreadable template throws to
				// the caller instead of showing the message box below.
				stiReport.Load(rutaPlantilla);
				try
				{
					 // The "Datos" table is a single row of header labels for the template: the
					 // date range, the grouping, four shop names and twelve payment group names.
					 // All columns are strings so the template prints them as given.
					 DataTable tablaDatos = new DataTable();
					 tablaDatos.TableName = "Datos";
					 DataColumn colFechaDesde = new DataColumn("fechaDesde");
					 DataColumn colFechaHasta = new DataColumn("fechaHasta");
					 DataColumn colEleccion = new DataColumn("eleccion");
					 DataColumn colNombreTienda1 = new DataColumn("nombreTienda1");
					 DataColumn colNombreTienda2 = new DataColumn("nombreTienda2");
					 DataColumn colNombreTienda3 = new DataColumn("nombreTienda3");
					 DataColumn colNombreTienda4 = new DataColumn("nombreTienda4");
					 DataColumn colFp1 = new DataColumn("fp1");
					 DataColumn colFp2 = new DataColumn("fp2");
					 DataColumn colFp3 = new DataColumn("fp3");
					 DataColumn colFp4 = new DataColumn("fp4");
					 DataColumn colFp5 = new DataColumn("fp5");
					 DataColumn colFp6 = new DataColumn("fp6");
					 DataColumn colFp7 = new DataColumn("fp7");
					 DataColumn colFp8 = new DataColumn("fp8");
					 DataColumn colFp9 = new DataColumn("fp9");
					 DataColumn colFp10 = new DataColumn("fp10");
					 DataColumn colFp11 = new DataColumn("fp11");
					 DataColumn colFp12 = new DataColumn("fp12");
					 colFechaDesde.DataType = Type.GetType("System.String");
					 colFechaHasta.DataType = Type.GetType("System.String");
					 colEleccion.DataType = Type.GetType("System.String");
					 colNombreTienda1.DataType = Type.GetType("System.String");
					 colNombreTienda2.DataType = Type.GetType("System.String");
					 colNombreTienda3.DataType = Type.GetType("System.String");
					 colNombreTienda4.DataType = Type.GetType("System.String");
					 colFp1.DataType = Type.GetType("System.String");
					 colFp2.DataType = Type.GetType("System.String");
					 colFp3.DataType = Type.GetType("System.String");
					 colFp4.DataType = Type.GetType("System.String");
					 colFp5.DataType = Type.GetType("System.String");
					 colFp6.DataType = Type.GetType("System.String");
					 colFp7.DataType = Type.GetType("System.String");
					 colFp8.DataType = Type.GetType("System.String");
					 colFp9.DataType = Type.GetType("System.String");
					 colFp10.DataType = Type.GetType("System.String");
					 colFp11.DataType = Type.GetType("System.String");
					 colFp12.DataType = Type.GetType("System.String");
					 tablaDatos.Columns.Add(colFechaDesde);
					 tablaDatos.Columns.Add(colFechaHasta);
					 tablaDatos.Columns.Add(colEleccion);
					 tablaDatos.Columns.Add(colNombreTienda1);
					 tablaDatos.Columns.Add(colNombreTienda2);
					 tablaDatos.Columns.Add(colNombreTienda3);
					 tablaDatos.Columns.Add(colNombreTienda4);
					 tablaDatos.Columns.Add(colFp1);
					 tablaDatos.Columns.Add(colFp2);
					 tablaDatos.Columns.Add(colFp3);
					 tablaDatos.Columns.Add(colFp4);
					 tablaDatos.Columns.Add(colFp5);
					 tablaDatos.Columns.Add(colFp6);
					 tablaDatos.Columns.Add(colFp7);
					 tablaDatos.Columns.Add(colFp8);
					 tablaDatos.Columns.Add(colFp9);
					 tablaDatos.Columns.Add(colFp10);
					 tablaDatos.Columns.Add(colFp11);
					 tablaDatos.Columns.Add(colFp12);
					 DataRow filaDatos = tablaDatos.NewRow();
					 // In a .NET custom format "/" is the culture's date separator, so the header
					 // text uses the separator of the current culture.
					 filaDatos[0] = dtDesde.Value.ToString("dd/MM/yyyy");
					 filaDatos[1] = dtHasta.Value.ToString("dd/MM/yyyy");
					 // Lets the template tell which grouping produced the rows. It is set by the
					 // query builder that ran on the line above.
					 filaDatos[2] = eleccion;
					 // Indexes 0 to 3 and 0 to 11 must exist in the saved lists. A null entry,
					 // such as an empty shop slot saved from a combo with no selection, throws
					 // NullReferenceException, which lands in the catch block.
					 filaDatos[3] = Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas[0].nombre;
					 filaDatos[4] = Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas[1].nombre;
					 filaDatos[5] = Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas[2].nombre;
					 filaDatos[6] = Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas[3].nombre;
					 filaDatos[7] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[0].nombre;
					 filaDatos[8] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[1].nombre;
					 filaDatos[9] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[2].nombre;
					 filaDatos[10] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[3].nombre;
					 filaDatos[11] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[4].nombre;
					 filaDatos[12] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[5].nombre;
					 filaDatos[13] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[6].nombre;
					 filaDatos[14] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[7].nombre;
					 filaDatos[15] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[8].nombre;
					 filaDatos[16] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[9].nombre;
					 filaDatos[17] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[10].nombre;
					 filaDatos[18] = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas[11].nombre;
					 tablaDatos.Rows.Add(filaDatos);
					 // The names passed to RegData are the data source names that the template
					 // refers to.
					 stiReport.RegData("productos", productos);
					 // productos2 is always registered empty. The template may still expect a
					 // source with that name.
					 stiReport.RegData("productos2", productos2);
					 stiReport.RegData("datos", tablaDatos);
					 // A one-row table with three text columns. Only Orden is filled, and the
					 // other two stay DBNull.
					 DataTable tablaOrden = new DataTable();
					 tablaOrden.TableName = "Orden";
					 DataColumn colCampoAgrupar = new DataColumn("campoAgrupar");
					 DataColumn colOrden = new DataColumn("Orden");
					 DataColumn colAgrupacionMeses = new DataColumn("AgrupacionMeses");
					 colCampoAgrupar.DataType = Type.GetType("System.String");
					 colOrden.DataType = Type.GetType("System.String");
					 colAgrupacionMeses.DataType = Type.GetType("System.String");
					 tablaOrden.Columns.Add(colCampoAgrupar);
					 tablaOrden.Columns.Add(colOrden);
					 tablaOrden.Columns.Add(colAgrupacionMeses);
					 DataRow filaOrden = tablaOrden.NewRow();
					 // Only the Orden column is filled. orden2 is reset to "" by the query
					 // builder, so the value passed is always empty.
					 filaOrden[colOrden] = orden2;
					 tablaOrden.Rows.Add(filaOrden);
					 stiReport.RegData("orden", tablaOrden);
					 // Synchronize must run after RegData so the template dictionary picks up the
					 // registered sources before Compile.
					 stiReport.Dictionary.Synchronize();
					 // Compiling turns the template into executable code, so a template error can
					 // surface here and ends in the generic message below.
					 stiReport.Compile();
					 if (fileName == "")
					 {
						  if (!imprimir)
						  {
								// Opens the viewer window. The template is rendered for display.
								stiReport.Show();
						  }
						  else
						  {
								// An empty printerName keeps the template's default printer.
								if (printerName != "")
								{
									 stiReport.PrinterSettings.PrinterName = printerName;
								}
								// formsDialog false skips the print dialog, so the job goes
								// straight to the printer.
								stiReport.Print(formsDialog: false);
						  }
					 }
					 else
					 {
						  // Export needs a rendered document. Show and Print render on their own,
						  // which is why only this branch calls Render.
						  stiReport.Render(background: false);
						  // fileType is compared with the display text of cmbTipoArchivo, so these
						  // strings must match the combo items exactly. Any other text renders but
						  // writes nothing.
						  if (fileType == "PDF")
						  {
								// The export writes to fileName exactly as typed. The extension
								// added by button1_Click is not checked against fileType.
								stiReport.ExportDocument(StiExportFormat.Pdf, fileName);
						  }
						  else if (fileType == "Excel (xls)")
						  {
								// The combo says xls, but this format writes an Excel 2007
								// workbook, matching the ".xlsx" extension that button1_Click
								// adds.
								stiReport.ExportDocument(StiExportFormat.Excel2007, fileName);
						  }
						  else if (fileType == "WEB (html)")
						  {
								// HTML is exported as a div-based layout.
								stiReport.ExportDocument(StiExportFormat.HtmlDiv, fileName);
						  }
						  else if (fileType == "OpenOffice (ods)")
						  {
								stiReport.ExportDocument(StiExportFormat.Ods, fileName);
						  }
						  else if (fileType == "Imagen (jpg)")
						  {
								stiReport.ExportDocument(StiExportFormat.ImageJpeg, fileName);
						  }
					 }
				}
				catch (Exception)
				{
					 // Every failure from building the header rows through to export ends here
					 // with the same message, and the exception detail is not shown.
					 MessageBox.Show("Se produjo un error al accedre al informe o a la impresora. Por favor vuelva a intentarlo, si el error persiste, envíe un ticket al centro de soporte diciendo donde se produce este mensaje", "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
		  }

		  /// <summary>
		  /// Changing the file type clears the path so the extension cannot disagree with the type.
		  /// The user has to pick the folder again.
		  /// </summary>
		  private void cmbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
		  {
				// Runs also when the load handler sets the first index, so the path text starts
				// empty on every opening.
				txtNombreArchivo.Text = "";
		  }

		  private void trv_AfterCheck(object sender, TreeViewEventArgs e)
		  {
		  }

		  /// <summary>
		  /// Second fixed-layout variant. It adds a category mode in which option 1 (consultaPrincipal) reports
		  /// one fixed category and option 2 (consultaSecundaria) another, each split into the same four state
		  /// sets.
		  /// </summary>
		  private List<ps_product_reportDTO> carga_informe(int option = 1)
		  {
				// Same reset as in the other builders, because they share the filtros and orden2
				// fields.
				filtros = "";
				orden2 = "";
				filtros = filtros + " and o.date_add BETWEEN '" + CTime.toMysqlDate(dtDesde.Value) + " 00:00:00' and '" + CTime.toMysqlDate(dtHasta.Value) + " 23:59:59'";
				string consultaProductos = "";
				string camposCategoria = "";
				camposCategoria = "prs.id_category_default as id_categoria,  ctl.name as category_name,";
				consultaProductos = "select pod.product_name, sum(pod.product_quantity) as total_vendido, pod.product_id as product_id, pod.product_attribute_id, pod.product_ean13, pod.product_reference,pod.product_upc,IFNULL (pm.name,'No Asignado' )as fabricante, IFNULL (sup.name,'No Asignado' )as proveedor," + camposCategoria + " o.id_shop, o.date_add, date_format(o.`date_add`, '%Y-%m') as mes_ano,IFNULL (Round(SUM((podt.total_amount* 100)/rate),2),0) as total_base,IFNULL (Round(SUM(((podt.total_amount)*(100+rate))/rate),2),0) as total_ventas,sum(pr.wholesale_price*pod.product_quantity) as total_coste,IFNULL(IF(SUM(podt.total_amount)<0,-100,100)-((sum(pr.wholesale_price*pod.product_quantity)*100)/Round(((SUM(podt.total_amount)* 100)/rate),2)), 0) as margen,IFNULL(((Round(((SUM(podt.total_amount) * 100) / rate), 2) * 100) / sum(pr.wholesale_price*pod.product_quantity)) + IF(SUM(podt.total_amount) < 0, 100, -100), 0) as margen_coste from " + ps_ + "orders as o ";
				consultaProductos = consultaProductos + "inner join " + ps_ + "order_detail as pod on(o.id_order=pod.id_order) ";
				consultaProductos = consultaProductos + "left join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail=podt.id_order_detail) ";
				consultaProductos = consultaProductos + "left join " + ps_ + "tax as t on (t.id_tax = podt.id_tax) ";
				consultaProductos = consultaProductos + "inner join " + ps_ + "product pr on pr.id_product = pod.product_id ";
				consultaProductos = consultaProductos + "left join " + ps_ + "manufacturer pm on pr.id_manufacturer = pm.id_manufacturer ";
				consultaProductos = consultaProductos + "left join " + ps_ + "supplier sup on sup.id_supplier = pr.id_supplier ";
				consultaProductos = consultaProductos + "left join " + ps_ + "category_lang ctl on ctl.id_category = prs.id_category_default and ctl.id_lang = " + Settings.Default.strIdLang;
				consultaProductos = consultaProductos + " WHERE o.valid = 1 " + filtros;
				string condicionesExtra = "";
				consultaProductos += condicionesExtra;
				orden2 = "";
				string consultaPrincipal = "";
				string consultaSecundaria = "";
				// The ventas and formasPago branches repeat carga_Productos exactly, with the same
				// fixed state sets and fixed method columns.
				if (rdVentas.Checked)
				{
					 eleccion = "ventas";
					 consultaPrincipal += " Select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia, ";
					 consultaPrincipal = consultaPrincipal + " IFNULL(t1.tienda1,0) as tienda1,IFNULL(t2.tienda2,0) as tienda2,IFNULL(t3.tienda3,0) as tienda3,IFNULL(t4.tienda4,0) as tienda4 from(select sum(total_products_wt+total_shipping_tax_incl) as tienda1, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(19, 22) GROUP BY CAST(`date_add` AS DATE)) as t1 ";
					 consultaPrincipal = consultaPrincipal + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda2, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(24, 25) GROUP BY CAST(`date_add` AS DATE)) as t2 on(t2.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda3, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state in(23) GROUP BY CAST(`date_add` AS DATE)) as t3 on(t3.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + " left join (select sum(total_products_wt+total_shipping_tax_incl) as tienda4, current_state, CAST(`date_add` AS DATE) as fecha from " + ps_ + "orders where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25) GROUP BY CAST(`date_add` AS DATE)) as t4 on(t4.fecha = t1.fecha)";
				}
				else if (rdFormasPago.Checked)
				{
					 eleccion = "formasPago";
					 consultaPrincipal += "Select IFNULL(t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, IFNULL(t4.fecha, t5.fecha))))) as dia, IFNULL(Efectivo, 0) as efectivo, IFNULL(Tarjeta, 0) as tarjeta, IFNULL(Paypal, 0) as paypal, IFNULL(Transferencia, 0) as transferencia, IFNULL(Vale_descuento, 0) as vale_descuento, IFNULL(Puntos, 0) as puntos, IFNULL(Bonos, 0) as bonos, IFNULL(redsys, 0) as Redsys, IFNULL(contraReembolso, 0) as contrareembolso, IFNULL(tienda, 0) as tienda, IFNULL(credito, 0) as credito,IFNULL(cobra_deuda, 0) as cobra_deuda, IFNULL(gratuito, 0) as gratuito ";
					 consultaPrincipal = consultaPrincipal + "from((select sum(amount) as Efectivo, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Efectivo%' GROUP BY CAST(po.`date_add` AS DATE)) as t1 ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as Tarjeta, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Tarjeta%' GROUP BY CAST(po.`date_add` AS DATE)) as t2 on(t2.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as Paypal, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Paypal%' GROUP BY CAST(po.`date_add` AS DATE)) as t3 on(t3.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as Transferencia, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Transferencia%' GROUP BY CAST(po.`date_add` AS DATE)) as t4 on(t4.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(value) as Vale_descuento, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name not like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t5 on(t5.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as Bonos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and payment_method like '%Bono%' GROUP BY CAST(po.`date_add` AS DATE)) as t6 on(t6.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(value) as Puntos, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_cart_rule as pop on(po.id_order = pop.id_order) where name like '%puntos de fidelidad%' and valid = 1 GROUP BY CAST(po.`date_add` AS DATE)) as t7 on(t7.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as Redsys, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%redsys%') GROUP BY CAST(po.`date_add` AS DATE)) as t8 on(t8.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as contraReembolso, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%contra%') GROUP BY CAST(po.`date_add` AS DATE)) as t9 on(t9.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(tienda) as tienda, fecha from(select distinct order_reference, amount as tienda, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%tienda%')) as pagos GROUP BY fecha)as t10 on(t10.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as credito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%A cuenta%') GROUP BY CAST(po.`date_add` AS DATE)) as t11 on(t11.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as cobra_deuda, CAST(po.date_add AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method not like '%A cuenta%') and payment = 'A Cuenta' GROUP BY CAST(po.date_add AS DATE)) as t12 on(t12.fecha = t1.fecha) ";
					 consultaPrincipal = consultaPrincipal + "left join(select sum(amount) as gratuito, CAST(po.`date_add` AS DATE) as fecha from " + ps_ + "orders as po ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "order_payment as pop on(po.reference = pop.order_reference) where valid = 1 and(payment_method like '%gratuito%') GROUP BY CAST(po.`date_add` AS DATE)) as t13 on(t13.fecha = t1.fecha) ";
					 consultaPrincipal += ") order by dia desc  ";
				}
				else if (rdCategoria.Checked)
				{
					 // The four state-set columns for a single category. Each subquery is
					 // identical apart from its state condition, and t1 drives the rows.
					 consultaPrincipal += "select IFNULL(t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia,IFNULL(t1.tienda, 0) as tienda1,IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 from ";
					 consultaPrincipal += "(select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
					 consultaPrincipal = consultaPrincipal + "from " + ps_ + "order_detail as pod ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
					 // The category is fixed in the join condition, so this subquery and the three
					 // after it only count lines of category 12.
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
					 consultaPrincipal = consultaPrincipal + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
					 consultaPrincipal = consultaPrincipal + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
					 consultaPrincipal = consultaPrincipal + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
					 // Each state set is built as its own subquery on the same category, and t1
					 // provides the day rows.
					 consultaPrincipal += "where valid = 1 and payment not like '%vale%' and current_state in(19, 22) ";
					 consultaPrincipal += "GROUP BY CAST(`date_add` AS DATE) ";
					 consultaPrincipal += ") as t1 ";
					 consultaPrincipal += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
					 consultaPrincipal = consultaPrincipal + "from " + ps_ + "order_detail as pod ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
					 consultaPrincipal = consultaPrincipal + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
					 consultaPrincipal = consultaPrincipal + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
					 consultaPrincipal = consultaPrincipal + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
					 consultaPrincipal += "where valid = 1 and payment not like '%vale%' and current_state in(24, 25)  ";
					 consultaPrincipal += "GROUP BY CAST(`date_add` AS DATE) ";
					 consultaPrincipal += ") as t2 on(t2.fecha = t1.fecha) ";
					 consultaPrincipal += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
					 consultaPrincipal = consultaPrincipal + "from " + ps_ + "order_detail as pod ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
					 consultaPrincipal = consultaPrincipal + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
					 consultaPrincipal = consultaPrincipal + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
					 consultaPrincipal = consultaPrincipal + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
					 consultaPrincipal += "where valid = 1 and payment not like '%vale%' and current_state in(23) ";
					 consultaPrincipal += "GROUP BY CAST(`date_add` AS DATE) ";
					 consultaPrincipal += ") as t3 on(t3.fecha = t1.fecha) ";
					 consultaPrincipal += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
					 consultaPrincipal = consultaPrincipal + "from " + ps_ + "order_detail as pod ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
					 consultaPrincipal = consultaPrincipal + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (12)) ";
					 consultaPrincipal = consultaPrincipal + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
					 consultaPrincipal = consultaPrincipal + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
					 consultaPrincipal = consultaPrincipal + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
					 consultaPrincipal += "where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25)  ";
					 consultaPrincipal += "GROUP BY CAST(`date_add` AS DATE) ";
					 consultaPrincipal += ") as t4 on(t4.fecha = t1.fecha) ";
					 // The ORDER BY sits inside the wrapped subquery, before the outer date filter
					 // is applied.
					 consultaPrincipal += "order by t1.fecha asc ";
					 // consultaSecundaria repeats consultaPrincipal for another category id. It is only run when option is
					 // 2.
					 consultaSecundaria += "select IFNULL (t1.fecha, IFNULL(t2.fecha, IFNULL(t2.fecha, IFNULL(t3.fecha, t4.fecha)))) as dia,IFNULL(t1.tienda, 0) as tienda1,IFNULL(t2.tienda, 0) as tienda2,IFNULL(t3.tienda, 0) as tienda3,IFNULL(t4.tienda, 0) as tienda4 from ";
					 consultaSecundaria += "(select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
					 consultaSecundaria = consultaSecundaria + "from " + ps_ + "order_detail as pod ";
					 consultaSecundaria = consultaSecundaria + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
					 // Same as the primary query but for category 13. It is only run when option
					 // is 2.
					 consultaSecundaria = consultaSecundaria + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
					 consultaSecundaria = consultaSecundaria + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
					 consultaSecundaria = consultaSecundaria + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
					 consultaSecundaria = consultaSecundaria + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
					 consultaSecundaria += "where valid = 1 and payment not like '%vale%' and current_state in(19, 22) ";
					 consultaSecundaria += "GROUP BY CAST(`date_add` AS DATE) ";
					 consultaSecundaria += ") as t1 ";
					 consultaSecundaria += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
					 consultaSecundaria = consultaSecundaria + "from " + ps_ + "order_detail as pod ";
					 consultaSecundaria = consultaSecundaria + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
					 consultaSecundaria = consultaSecundaria + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
					 consultaSecundaria = consultaSecundaria + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
					 consultaSecundaria = consultaSecundaria + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
					 consultaSecundaria = consultaSecundaria + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
					 consultaSecundaria += "where valid = 1 and payment not like '%vale%' and current_state in(24, 25)  ";
					 consultaSecundaria += "GROUP BY CAST(`date_add` AS DATE) ";
					 consultaSecundaria += ") as t2 on(t2.fecha = t1.fecha) ";
					 consultaSecundaria += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
					 consultaSecundaria = consultaSecundaria + "from " + ps_ + "order_detail as pod ";
					 consultaSecundaria = consultaSecundaria + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
					 consultaSecundaria = consultaSecundaria + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
					 consultaSecundaria = consultaSecundaria + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
					 consultaSecundaria = consultaSecundaria + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
					 consultaSecundaria = consultaSecundaria + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
					 consultaSecundaria += "where valid = 1 and payment not like '%vale%' and current_state in(23) ";
					 consultaSecundaria += "GROUP BY CAST(`date_add` AS DATE)  ";
					 consultaSecundaria += ") as t3 on(t3.fecha = t1.fecha) ";
					 consultaSecundaria += "left join (select CAST(`date_add` AS DATE) as fecha, IFNULL(Round(SUM(pod.total_price_tax_incl), 2), 0) as tienda ";
					 consultaSecundaria = consultaSecundaria + "from " + ps_ + "order_detail as pod ";
					 consultaSecundaria = consultaSecundaria + "INNER JOIN " + ps_ + "orders as o on(pod.id_order = o.id_order) ";
					 consultaSecundaria = consultaSecundaria + "INNER JOIN " + ps_ + "category_product as catpr on(pod.product_id = catpr.id_product and catpr.id_category in (13)) ";
					 consultaSecundaria = consultaSecundaria + "left JOIN " + ps_ + "category_lang as cl on(catpr.id_category = cl.id_category and cl.id_lang = 1 and cl.id_shop = 1) ";
					 consultaSecundaria = consultaSecundaria + "inner join " + ps_ + "order_detail_tax as podt on(pod.id_order_detail = podt.id_order_detail) ";
					 consultaSecundaria = consultaSecundaria + "inner join " + ps_ + "tax as t on(t.id_tax = podt.id_tax) ";
					 consultaSecundaria += "where valid = 1 and payment not like '%vale%' and current_state not in(19, 22, 23, 24, 25)  ";
					 consultaSecundaria += "GROUP BY CAST(`date_add` AS DATE) ";
					 consultaSecundaria += ") as t4 on(t4.fecha = t1.fecha) ";
					 consultaSecundaria += "order by t1.fecha asc ";
				}
				string query = "";
				// The date filter uses the picker Text, as in carga_Productos, and is passed
				// through CTime.toMysqlDate before the CAST.
				if (option == 1)
				{
					 query = "SELECT * from(" + consultaPrincipal + ") as tabla where dia between CAST( '" + CTime.toMysqlDate(dtDesde.Text) + "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Text) + "' AS DATE)";
				}
				else if (option == 2)
				{
					 query = "SELECT * from(" + consultaSecundaria + ") as tabla where dia between CAST( '" + CTime.toMysqlDate(dtDesde.Text) + "' AS DATE) and  CAST( '" + CTime.toMysqlDate(dtHasta.Text) + "' AS DATE)";
				}
				// Only the chosen option's query is run, so building both queries costs string
				// work but only one database call.
				return Tools.ejecutaConsultaGenericoTabla<ps_product_reportDTO>(query);
		  }

		  /// <summary>
		  /// Shared SelectedIndexChanged handler for every option combo. While actualizar_ventana
		  /// is rebinding, saving is skipped so partial states are not stored.
		  /// </summary>
		  private void btnGuardarConfiguracion_Click(object sender, EventArgs e)
		  {
				// Wired in the designer to the shop slot combos, the twelve payment combos and the
				// category group combo. cmb_selectedShop is not wired, so its choice is saved only
				// by a button press or an editor opening.
				if (!actualizando)
				{
					 // The settings are saved to disk on every selection change outside a rebind.
					 saveSettings();
				}
		  }

		  /// <summary>
		  /// Copies every selector into the saved options and, by default, saves them. The shop
		  /// lists need five entries and the payment lists twelve, or the indexed writes throw
		  /// ArgumentOutOfRangeException. A combo with no selection stores null and index -1.
		  /// </summary>
		  public void saveSettings(bool save = true)
		  {
				// The lists are taken by reference and edited in place. The writes below change
				// the object held in the settings directly.
				List<int> indexTiendasSeleccionadas = Settings.Default.lstOpcionesInformeVentasDiario.indexTiendasSeleccionadas;
				List<tiendaDTO> tiendasSeleccionadas = Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas;
				// SelectedItem comes from the tiendas list bound in actualizar_ventana, so the
				// cast holds. With no selection both the item and the cast are null.
				tiendasSeleccionadas[0] = (tiendaDTO)cmb_selected1.SelectedItem;
				indexTiendasSeleccionadas[0] = cmb_selected1.SelectedIndex;
				tiendasSeleccionadas[1] = (tiendaDTO)cmb_selected2.SelectedItem;
				indexTiendasSeleccionadas[1] = cmb_selected2.SelectedIndex;
				tiendasSeleccionadas[2] = (tiendaDTO)cmb_selected3.SelectedItem;
				indexTiendasSeleccionadas[2] = cmb_selected3.SelectedIndex;
				tiendasSeleccionadas[3] = (tiendaDTO)cmb_selected4.SelectedItem;
				indexTiendasSeleccionadas[3] = cmb_selected4.SelectedIndex;
				// Slot 4 stores the single shop whose order states the payment grouping uses.
				tiendasSeleccionadas[4] = (tiendaDTO)cmb_selectedShop.SelectedItem;
				indexTiendasSeleccionadas[4] = cmb_selectedShop.SelectedIndex;
				// The lists are edited in place, so these assignments put back the same instances.
				// They matter only if the getters return copies.
				Settings.Default.lstOpcionesInformeVentasDiario.tiendasSeleccionadas = tiendasSeleccionadas;
				Settings.Default.lstOpcionesInformeVentasDiario.indexTiendasSeleccionadas = indexTiendasSeleccionadas;
				List<formaPagoPersonalizadaDTO> formasPagoSeleccionadas = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas;
				List<int> indexFormasPagoSeleccionadas = Settings.Default.lstOpcionesInformeVentasDiario.indexFormasPagoSeleccionadas;
				// Payment groups are stored as whole objects, so the payment query reads each
				// group's formasPago list straight from what is saved here.
				formasPagoSeleccionadas[0] = (formaPagoPersonalizadaDTO)cmbPaymentSelected1.SelectedItem;
				indexFormasPagoSeleccionadas[0] = cmbPaymentSelected1.SelectedIndex;
				formasPagoSeleccionadas[1] = (formaPagoPersonalizadaDTO)cmbPaymentSelected2.SelectedItem;
				indexFormasPagoSeleccionadas[1] = cmbPaymentSelected2.SelectedIndex;
				formasPagoSeleccionadas[2] = (formaPagoPersonalizadaDTO)cmbPaymentSelected3.SelectedItem;
				indexFormasPagoSeleccionadas[2] = cmbPaymentSelected3.SelectedIndex;
				formasPagoSeleccionadas[3] = (formaPagoPersonalizadaDTO)cmbPaymentSelected4.SelectedItem;
				indexFormasPagoSeleccionadas[3] = cmbPaymentSelected4.SelectedIndex;
				formasPagoSeleccionadas[4] = (formaPagoPersonalizadaDTO)cmbPaymentSelected5.SelectedItem;
				indexFormasPagoSeleccionadas[4] = cmbPaymentSelected5.SelectedIndex;
				formasPagoSeleccionadas[5] = (formaPagoPersonalizadaDTO)cmbPaymentSelected6.SelectedItem;
				indexFormasPagoSeleccionadas[5] = cmbPaymentSelected6.SelectedIndex;
				formasPagoSeleccionadas[6] = (formaPagoPersonalizadaDTO)cmbPaymentSelected7.SelectedItem;
				indexFormasPagoSeleccionadas[6] = cmbPaymentSelected7.SelectedIndex;
				formasPagoSeleccionadas[7] = (formaPagoPersonalizadaDTO)cmbPaymentSelected8.SelectedItem;
				indexFormasPagoSeleccionadas[7] = cmbPaymentSelected8.SelectedIndex;
				formasPagoSeleccionadas[8] = (formaPagoPersonalizadaDTO)cmbPaymentSelected9.SelectedItem;
				indexFormasPagoSeleccionadas[8] = cmbPaymentSelected9.SelectedIndex;
				formasPagoSeleccionadas[9] = (formaPagoPersonalizadaDTO)cmbPaymentSelected10.SelectedItem;
				indexFormasPagoSeleccionadas[9] = cmbPaymentSelected10.SelectedIndex;
				formasPagoSeleccionadas[10] = (formaPagoPersonalizadaDTO)cmbPaymentSelected11.SelectedItem;
				indexFormasPagoSeleccionadas[10] = cmbPaymentSelected11.SelectedIndex;
				formasPagoSeleccionadas[11] = (formaPagoPersonalizadaDTO)cmbPaymentSelected12.SelectedItem;
				indexFormasPagoSeleccionadas[11] = cmbPaymentSelected12.SelectedIndex;
				Settings.Default.lstOpcionesInformeVentasDiario.formasPagoSeleccionadas = formasPagoSeleccionadas;
				Settings.Default.lstOpcionesInformeVentasDiario.indexFormasPagoSeleccionadas = indexFormasPagoSeleccionadas;
				// The selected category group object and its index are stored side by side.
				// actualizar_ventana restores by index, and the category query reads the object.
				Settings.Default.lstOpcionesInformeVentasDiario.selectedCategoryGroup = (gruposDeCategoriasDTO)cmbCategoryGroup.SelectedItem;
				Settings.Default.lstOpcionesInformeVentasDiario.indexSelectedCategoryGroup = cmbCategoryGroup.SelectedIndex;
				if (save)
				{
					 // With save false the changes stay in memory on Settings.Default until the
					 // next Save call.
					 Settings.Default.Save();
				}
		  }

		  /// <summary>
		  /// Saves the current choices first so the editor opens on them. After the modal closes,
		  /// everything is rebound, because the editor may have changed the shop, category or
		  /// payment lists. The argument passed selects the editor: 0 shops, 1 categories, 2
		  /// payment methods.
		  /// </summary>
		  private void btnEditarOpciones(object sender, EventArgs e)
		  {
				saveSettings();
				// The wait cursor shows while the editor is built. The sender comparisons below
				// decide which editor opens.
				Cursor.Current = Cursors.WaitCursor;
				if (sender == btnEditarTiendas)
				{
					 // 0 opens the shop editor.
					 Tools.abrirModal(new frmMovalAñadirDatosInformeDiario(0));
				}
				else if (sender == btnEditarCategorias)
				{
					 // 1 opens the category editor.
					 Tools.abrirModal(new frmMovalAñadirDatosInformeDiario(1));
				}
				else if (sender == btnEditarFormasPago)
				{
					 // 2 opens the payment method editor. A sender that matches none of the three
					 // buttons opens nothing but still rebinds.
					 Tools.abrirModal(new frmMovalAñadirDatosInformeDiario(2));
				}
				// Rebinding reads whatever the editor left in the settings. Stored indexes that no
				// longer fit are reset by the catch path in actualizar_ventana.
				actualizar_ventana();
		  }

		  /// <summary>
		  /// Rebinds every selector from the saved options. The actualizando flag is raised first
		  /// because setting DataSource and SelectedIndex fires SelectedIndexChanged, which is
		  /// wired to btnGuardarConfiguracion_Click. Without the flag, each half-built combo would
		  /// write its state back into the settings before the others were restored.
		  /// </summary>
		  private void actualizar_ventana(bool reintento = false)
		  {
				try
				{
					 // Raised inside the try block, so every exit path, success or either catch
					 // branch, is responsible for lowering it.
					 actualizando = true;
					 ComboBox cmbTienda = cmb_selectedShop;
					 ComboBox cmbTienda1 = cmb_selected1;
					 ComboBox cmbTienda2 = cmb_selected2;
					 ComboBox cmbTienda3 = cmb_selected3;
					 ComboBox cmbTienda4 = cmb_selected4;
					 // Unbinding clears the items and fires SelectedIndexChanged, which the flag
					 // above turns into a no-op.
					 cmbTienda4.DataSource = null;
					 // All shop selectors are unbound first, so a stale list cannot raise
					 // selection events while the new lists are attached.
					 cmbTienda3.DataSource = (cmbTienda2.DataSource = (cmbTienda1.DataSource = (cmbTienda.DataSource = null)));
					 List<int> indexTiendasSeleccionadas = Settings.Default.lstOpcionesInformeVentasDiario.indexTiendasSeleccionadas;
					 // One shared list instance backs all five shop combos, which is why each
					 // combo gets a private BindingContext below.
					 List<tiendaDTO> tiendas = Settings.Default.lstOpcionesInformeVentasDiario.tiendas;
					 // Each combo gets its own BindingContext because all five share the same
					 // tiendas list. With a shared context they would share one CurrencyManager,
					 // and picking a shop in one combo would move the others to the same position.
					 cmb_selected1.BindingContext = new BindingContext();
					 // Assigning the data source selects the first item and fires a selection
					 // change before SelectedIndex restores the stored position.
					 cmb_selected1.DataSource = tiendas;
					 // ValueMember and DisplayMember name tiendaDTO properties. A misspelt name
					 // here would make the combo show each object's ToString text.
					 cmb_selected1.ValueMember = "id_tienda";
					 cmb_selected1.DisplayMember = "nombre";
					 // A stored index past the end of the list throws ArgumentOutOfRangeException.
					 // The catch block below turns that into a reset of all stored indices.
					 cmb_selected1.SelectedIndex = indexTiendasSeleccionadas[0];
					 cmb_selected2.BindingContext = new BindingContext();
					 cmb_selected2.DataSource = tiendas;
					 cmb_selected2.ValueMember = "id_tienda";
					 cmb_selected2.DisplayMember = "nombre";
					 cmb_selected2.SelectedIndex = indexTiendasSeleccionadas[1];
					 cmb_selected3.BindingContext = new BindingContext();
					 cmb_selected3.DataSource = tiendas;
					 cmb_selected3.ValueMember = "id_tienda";
					 cmb_selected3.DisplayMember = "nombre";
					 cmb_selected3.SelectedIndex = indexTiendasSeleccionadas[2];
					 cmb_selected4.BindingContext = new BindingContext();
					 cmb_selected4.DataSource = tiendas;
					 cmb_selected4.ValueMember = "id_tienda";
					 cmb_selected4.DisplayMember = "nombre";
					 cmb_selected4.SelectedIndex = indexTiendasSeleccionadas[3];
					 cmb_selectedShop.BindingContext = new BindingContext();
					 cmb_selectedShop.DataSource = tiendas;
					 cmb_selectedShop.ValueMember = "id_tienda";
					 cmb_selectedShop.DisplayMember = "nombre";
					 // The single-shop selector always starts at the first entry. Its stored index
					 // is written by saveSettings but never read back here.
					 cmb_selectedShop.SelectedIndex = 0;
					 // The category combo is unbound first like the others, so its old list cannot
					 // raise events while the new one is attached.
					 cmbCategoryGroup.DataSource = null;
					 cmbCategoryGroup.BindingContext = new BindingContext();
					 // The list of category groups comes from the same settings object that
					 // saveSettings writes the chosen group back into.
					 cmbCategoryGroup.DataSource = Settings.Default.lstOpcionesInformeVentasDiario.categoryGroup;
					 cmbCategoryGroup.ValueMember = "id_group";
					 cmbCategoryGroup.DisplayMember = "name";
					 // The category group index is restored from its own field, not from a list.
					 // The catch block resets it to 0 if it is out of range.
					 cmbCategoryGroup.SelectedIndex = Settings.Default.lstOpcionesInformeVentasDiario.indexSelectedCategoryGroup;
					 ComboBox cmbFormaPago1 = cmbPaymentSelected1;
					 ComboBox cmbFormaPago2 = cmbPaymentSelected2;
					 ComboBox cmbFormaPago3 = cmbPaymentSelected3;
					 ComboBox cmbFormaPago4 = cmbPaymentSelected4;
					 ComboBox cmbFormaPago5 = cmbPaymentSelected5;
					 ComboBox cmbFormaPago6 = cmbPaymentSelected6;
					 ComboBox cmbFormaPago7 = cmbPaymentSelected7;
					 ComboBox cmbFormaPago8 = cmbPaymentSelected8;
					 ComboBox cmbFormaPago9 = cmbPaymentSelected9;
					 ComboBox cmbFormaPago10 = cmbPaymentSelected10;
					 ComboBox cmbFormaPago11 = cmbPaymentSelected11;
					 ComboBox cmbFormaPago12 = cmbPaymentSelected12;
					 // Clearing starts with the twelfth combo. Its ordering relative to the
					 // chained assignment below does not matter, because actualizando is raised.
					 cmbFormaPago12.DataSource = null;
					 // Same as for the shop selectors: unbind all twelve payment combos before
					 // rebinding so no half-bound combo fires a save.
					 cmbFormaPago11.DataSource = (cmbFormaPago10.DataSource = (cmbFormaPago9.DataSource = (cmbFormaPago8.DataSource = (cmbFormaPago7.DataSource = (cmbFormaPago6.DataSource = (cmbFormaPago5.DataSource = (cmbFormaPago4.DataSource = (cmbFormaPago3.DataSource = (cmbFormaPago2.DataSource = (cmbFormaPago1.DataSource = null))))))))));
					 // Needs at least twelve entries. A shorter list throws on the missing index,
					 // and the catch path resets the values but keeps the list too short, so the
					 // retry fails as well and later combos stay unbound.
					 List<int> indexFormasPagoSeleccionadas = Settings.Default.lstOpcionesInformeVentasDiario.indexFormasPagoSeleccionadas;
					 // As with the shops, every payment combo gets a private BindingContext so the
					 // twelve views over formasPagoPersonalizadas keep independent positions.
					 cmbPaymentSelected1.BindingContext = new BindingContext();
					 // All twelve combos show the same list of customised payment groups, and each
					 // chooses one group for its fp column.
					 cmbPaymentSelected1.DataSource = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoPersonalizadas;
					 // Both members are nombre, so SelectedValue and the displayed text are the
					 // same group name.
					 cmbPaymentSelected1.ValueMember = "nombre";
					 cmbPaymentSelected1.DisplayMember = "nombre";
					 cmbPaymentSelected1.SelectedIndex = indexFormasPagoSeleccionadas[0];
					 cmbPaymentSelected2.BindingContext = new BindingContext();
					 cmbPaymentSelected2.DataSource = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoPersonalizadas;
					 cmbPaymentSelected2.ValueMember = "nombre";
					 cmbPaymentSelected2.DisplayMember = "nombre";
					 cmbPaymentSelected2.SelectedIndex = indexFormasPagoSeleccionadas[1];
					 cmbPaymentSelected3.BindingContext = new BindingContext();
					 cmbPaymentSelected3.DataSource = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoPersonalizadas;
					 cmbPaymentSelected3.ValueMember = "nombre";
					 cmbPaymentSelected3.DisplayMember = "nombre";
					 cmbPaymentSelected3.SelectedIndex = indexFormasPagoSeleccionadas[2];
					 cmbPaymentSelected4.BindingContext = new BindingContext();
					 cmbPaymentSelected4.DataSource = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoPersonalizadas;
					 cmbPaymentSelected4.ValueMember = "nombre";
					 cmbPaymentSelected4.DisplayMember = "nombre";
					 cmbPaymentSelected4.SelectedIndex = indexFormasPagoSeleccionadas[3];
					 cmbPaymentSelected5.BindingContext = new BindingContext();
					 cmbPaymentSelected5.DataSource = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoPersonalizadas;
					 cmbPaymentSelected5.ValueMember = "nombre";
					 cmbPaymentSelected5.DisplayMember = "nombre";
					 cmbPaymentSelected5.SelectedIndex = indexFormasPagoSeleccionadas[4];
					 cmbPaymentSelected6.BindingContext = new BindingContext();
					 cmbPaymentSelected6.DataSource = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoPersonalizadas;
					 cmbPaymentSelected6.ValueMember = "nombre";
					 cmbPaymentSelected6.DisplayMember = "nombre";
					 cmbPaymentSelected6.SelectedIndex = indexFormasPagoSeleccionadas[5];
					 cmbPaymentSelected7.BindingContext = new BindingContext();
					 cmbPaymentSelected7.DataSource = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoPersonalizadas;
					 cmbPaymentSelected7.ValueMember = "nombre";
					 cmbPaymentSelected7.DisplayMember = "nombre";
					 cmbPaymentSelected7.SelectedIndex = indexFormasPagoSeleccionadas[6];
					 cmbPaymentSelected8.BindingContext = new BindingContext();
					 cmbPaymentSelected8.DataSource = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoPersonalizadas;
					 cmbPaymentSelected8.ValueMember = "nombre";
					 cmbPaymentSelected8.DisplayMember = "nombre";
					 cmbPaymentSelected8.SelectedIndex = indexFormasPagoSeleccionadas[7];
					 cmbPaymentSelected9.BindingContext = new BindingContext();
					 cmbPaymentSelected9.DataSource = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoPersonalizadas;
					 cmbPaymentSelected9.ValueMember = "nombre";
					 cmbPaymentSelected9.DisplayMember = "nombre";
					 cmbPaymentSelected9.SelectedIndex = indexFormasPagoSeleccionadas[8];
					 cmbPaymentSelected10.BindingContext = new BindingContext();
					 cmbPaymentSelected10.DataSource = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoPersonalizadas;
					 cmbPaymentSelected10.ValueMember = "nombre";
					 cmbPaymentSelected10.DisplayMember = "nombre";
					 cmbPaymentSelected10.SelectedIndex = indexFormasPagoSeleccionadas[9];
					 cmbPaymentSelected11.BindingContext = new BindingContext();
					 cmbPaymentSelected11.DataSource = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoPersonalizadas;
					 cmbPaymentSelected11.ValueMember = "nombre";
					 cmbPaymentSelected11.DisplayMember = "nombre";
					 cmbPaymentSelected11.SelectedIndex = indexFormasPagoSeleccionadas[10];
					 cmbPaymentSelected12.BindingContext = new BindingContext();
					 cmbPaymentSelected12.DataSource = Settings.Default.lstOpcionesInformeVentasDiario.formasPagoPersonalizadas;
					 cmbPaymentSelected12.ValueMember = "nombre";
					 cmbPaymentSelected12.DisplayMember = "nombre";
					 cmbPaymentSelected12.SelectedIndex = indexFormasPagoSeleccionadas[11];
					 // The flag is cleared here on the success path. On failure the catch block
					 // below clears it, either through the retry or directly.
					 actualizando = false;
				}
				catch (Exception)
				{
					 // Recovery path: every stored index becomes 0, keeping the list lengths, and
					 // the whole rebind is tried again once. If that retry also fails, the combos
					 // are left as they are.
					 if (reintento)
					 {
						  // Second failure: the flag is lowered so later selection changes save
						  // again, and the method gives up without another retry.
						  actualizando = false;
						  return;
					 }
					 // repairListInt zeroes the list in place and keeps its length, so the indexed
					 // reads in the retry find the same number of slots.
					 Settings.Default.lstOpcionesInformeVentasDiario.indexTiendasSeleccionadas = repairListInt(Settings.Default.lstOpcionesInformeVentasDiario.indexTiendasSeleccionadas);
					 Settings.Default.lstOpcionesInformeVentasDiario.indexFormasPagoSeleccionadas = repairListInt(Settings.Default.lstOpcionesInformeVentasDiario.indexFormasPagoSeleccionadas);
					 // Group 0 is the first entry of categoryGroup. If that list is empty, index 0
					 // is still out of range and the retry fails too.
					 Settings.Default.lstOpcionesInformeVentasDiario.indexSelectedCategoryGroup = 0;
					 // The retry passes true so that a second failure stops instead of recursing
					 // again.
					 actualizar_ventana(true);
				}
		  }

		  /// <summary>
		  /// Payment methods from the database plus two synthetic entries. Their names contain
		  /// "puntos" and "cobrada", which send them to the loyalty-points and debt-collected
		  /// branches of the payment query instead of a LIKE match on the method name.
		  /// </summary>
		  private List<ps_forma_de_pagoDTO> actualizaformasdepago()
		  {
				// The DAO result gets the two extra entries appended, and that same list is
				// returned.
				List<ps_forma_de_pagoDTO> formasPago = objFormaPago.getPaymentMethod();
				ps_forma_de_pagoDTO puntosFidelidad = new ps_forma_de_pagoDTO
				{
					 Nombre = "Puntos de fidelidad"
				};
				// This entry has no database id. Its name alone routes it to the loyalty-points
				// branch of the payment query.
				formasPago.Add(puntosFidelidad);
				ps_forma_de_pagoDTO deudaCobrada = new ps_forma_de_pagoDTO
				{
					 Nombre = "Deuda Cobrada"
				};
				// Its name contains "cobrada", so the query sums payments on orders marked 'A
				// Cuenta' whose own payment method is not on account.
				formasPago.Add(deudaCobrada);
				return formasPago;
		  }

		  /// <summary>
		  /// Sets every element to 0 in place and returns the same list, so the length the indexed
		  /// code relies on is kept.
		  /// </summary>
		  public List<int> repairListInt(List<int> reparable)
		  {
				// [2, 5, -1] becomes [0, 0, 0]. An empty list is returned unchanged.
				for (int i = 0; i < reparable.Count; i++)
				{
					 reparable[i] = 0;
				}
				return reparable;
		  }

		  /// <summary>
		  /// Checks that the chosen grouping has something to report on. It compares displayed text
		  /// with "Ninguna", so it only catches the empty choice when that entry is displayed with
		  /// exactly this text.
		  /// </summary>
		  public bool TodoCorrecto()
		  {
				bool result = false;
				// The category check comes first, so with rdCategoria checked and no group chosen,
				// only that message appears even if every shop is also empty.
				if (cmbCategoryGroup.Text == "Ninguna" && rdCategoria.Checked)
				{
					 MessageBox.Show(PerformTranslate("SELECTCATEGORYGROUP", TranslationType.Informes, 0), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else if ((rdVentas.Checked || rdCategoria.Checked) && cmb_selected1.Text == "Ninguna" && cmb_selected2.Text == "Ninguna" && cmb_selected3.Text == "Ninguna" && cmb_selected4.Text == "Ninguna")
				{
					 MessageBox.Show(PerformTranslate("SELECTSHOPS", TranslationType.Informes, 0), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else if (rdFormasPago.Checked && cmbPaymentSelected1.Text == "Ninguna" && cmbPaymentSelected2.Text == "Ninguna" && cmbPaymentSelected3.Text == "Ninguna" && cmbPaymentSelected4.Text == "Ninguna" && cmbPaymentSelected5.Text == "Ninguna" && cmbPaymentSelected6.Text == "Ninguna" && cmbPaymentSelected7.Text == "Ninguna" && cmbPaymentSelected8.Text == "Ninguna" && cmbPaymentSelected9.Text == "Ninguna" && cmbPaymentSelected10.Text == "Ninguna" && cmbPaymentSelected11.Text == "Ninguna" && cmbPaymentSelected12.Text == "Ninguna")
				{
					 MessageBox.Show(PerformTranslate("SELECTPAYMENTMETHODS", TranslationType.Informes, 0), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					 // Reached only when no message was shown, so true always means the report may
					 // run.
					 result = true;
				}
				return result;
		  }

		  private void btnSeleccionarFichero_Click(object sender, EventArgs e)
		  {
		  }

		  private void btnSendMail_Click(object sender, EventArgs e)
		  {
		  }

		  private void btnOrdersRepair_Click(object sender, EventArgs e)
		  {
		  }

		  private void button2_Click(object sender, EventArgs e)
		  {
				// The returned directory is discarded, so this handler has no effect.
				Directory.GetCurrentDirectory();
		  }

		  /// <summary>
		  /// Designer components are released only on an explicit dispose, not during finalisation.
		  /// The base class disposes the controls.
		  /// </summary>
		  protected override void Dispose(bool disposing)
		  {
				if (disposing && components != null)
				{
					 components.Dispose();
				}
				base.Dispose(disposing);
		  }

		  /// <summary>
		  /// Designer-built layout and event wiring. Every control's Text is set to a translation
		  /// key that TranslateForm later replaces. rdVentas and rdDirectoImpresora start checked,
		  /// so a fresh form groups by shop and prints to the default printer. btnBuscarCarpeta is
		  /// wired to button1_Click, btnCancelar to btnCalcular_Click and Load to
		  /// frmModalCrearPais_Load. The fourth tab and its buttons are created hidden.
		  /// cmbTipoArchivo's five items are the strings that button1_Click and generarInforme
		  /// match by index and by text.
		  /// </summary>
		  private void InitializeComponent()
		  {
				DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
				DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates2 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
				DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates3 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
				DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable9 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable10 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable11 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates4 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
				DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable12 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
				DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable13 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
				ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmModalInformeVentasDiario));
				fbdSeleccionarCarpeta = new FolderBrowserDialog();
				superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
				button2 = new Button();
				btnOrdersRepair = new Button();
				btnSendMail = new Button();
				button1 = new Button();
				superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
				pnlPrincipal = new Panel();
				SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
				SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
				cmb_selected1 = new ComboBox();
				btnEditarTiendas = new Button();
				label1 = new Label();
				cmb_selected4 = new ComboBox();
				cmb_selected2 = new ComboBox();
				cmb_selected3 = new ComboBox();
				SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
				superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
				cmbPaymentSelected9 = new ComboBox();
				cmbPaymentSelected12 = new ComboBox();
				cmbPaymentSelected10 = new ComboBox();
				cmbPaymentSelected11 = new ComboBox();
				cmbPaymentSelected5 = new ComboBox();
				cmbPaymentSelected8 = new ComboBox();
				cmbPaymentSelected6 = new ComboBox();
				cmbPaymentSelected7 = new ComboBox();
				cmbPaymentSelected1 = new ComboBox();
				label2 = new Label();
				cmbPaymentSelected4 = new ComboBox();
				cmbPaymentSelected2 = new ComboBox();
				cmbPaymentSelected3 = new ComboBox();
				btnEditarFormasPago = new Button();
				tabAtributo = new DevComponents.DotNetBar.SuperTabItem();
				superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
				SelectCategoryGroup = new Label();
				cmbCategoryGroup = new ComboBox();
				btnEditarCategorias = new Button();
				tabCategoria = new DevComponents.DotNetBar.SuperTabItem();
				fecha_actual = new DateTimePicker();
				fecha_hasta = new DateTimePicker();
				fecha_desde = new DateTimePicker();
				cmbImpresoras = new ComboBox();
				cmbTipoArchivo = new ComboBox();
				btnBuscarCarpeta = new Button();
				pnlOpciones = new Panel();
				label4 = new Label();
				dtHasta = new DateTimePicker();
				dtDesde = new DateTimePicker();
				label3 = new Label();
				label11 = new Label();
				panel3 = new Panel();
				rdVentas = new RadioButton();
				label13 = new Label();
				rdCategoria = new RadioButton();
				rdFormasPago = new RadioButton();
				txtNombreArchivo = new TextBox();
				rdArchivo = new RadioButton();
				rdImpresoraSeleccion = new RadioButton();
				rdDirectoImpresora = new RadioButton();
				lblTipoSalida = new Label();
				pnlBotones = new Panel();
				btnVistaPrevia = new Button();
				btnImprimir = new Button();
				btnCancelar = new Button();
				mshFormulario = new Velvavan.MetroBar();
				cmb_selectedShop = new ComboBox();
				lb_selectedShop = new Label();
				superTabControlPanel4.SuspendLayout();
				pnlPrincipal.SuspendLayout();
				((ISupportInitialize)SuperTabControl1).BeginInit();
				SuperTabControl1.SuspendLayout();
				SuperTabControlPanel1.SuspendLayout();
				superTabControlPanel3.SuspendLayout();
				superTabControlPanel2.SuspendLayout();
				pnlOpciones.SuspendLayout();
				panel3.SuspendLayout();
				pnlBotones.SuspendLayout();
				SuspendLayout();
				superTabControlPanel4.Controls.Add(button2);
				superTabControlPanel4.Controls.Add(btnOrdersRepair);
				superTabControlPanel4.Controls.Add(btnSendMail);
				superTabControlPanel4.Controls.Add(button1);
				superTabControlPanel4.Dock = DockStyle.Fill;
				superTabControlPanel4.Location = new Point(0, 34);
				superTabControlPanel4.Name = "superTabControlPanel4";
				superTabControlPanel4.PanelColor = superTabPanelColorTable;
				superTabPanelColorTable.Default = superTabPanelItemColorTable;
				superTabPanelItemColorTable.Background = superTabLinearGradientColorTable;
				superTabLinearGradientColorTable.Colors = new Color[1]
				{
					 Color.FromArgb(61, 61, 61)
				};
				superTabControlPanel4.Size = new Size(591, 174);
				superTabControlPanel4.TabIndex = 50;
				superTabControlPanel4.TabItem = superTabItem2;
				superTabControlPanel4.Visible = false;
				button2.Location = new Point(303, 23);
				button2.Name = "button2";
				button2.Size = new Size(103, 23);
				button2.TabIndex = 2;
				button2.Text = "repararOrders";
				button2.UseVisualStyleBackColor = true;
				button2.Click += button2_Click;
				btnOrdersRepair.Location = new Point(194, 23);
				btnOrdersRepair.Name = "btnOrdersRepair";
				btnOrdersRepair.Size = new Size(103, 23);
				btnOrdersRepair.TabIndex = 2;
				btnOrdersRepair.Text = "repararOrders";
				btnOrdersRepair.UseVisualStyleBackColor = true;
				btnOrdersRepair.Click += btnOrdersRepair_Click;
				btnSendMail.Location = new Point(113, 23);
				btnSendMail.Name = "btnSendMail";
				btnSendMail.Size = new Size(75, 23);
				btnSendMail.TabIndex = 1;
				btnSendMail.Text = "btnSendMail";
				btnSendMail.UseVisualStyleBackColor = true;
				btnSendMail.Click += btnSendMail_Click;
				button1.Location = new Point(32, 22);
				button1.Name = "button1";
				button1.Size = new Size(75, 23);
				button1.TabIndex = 0;
				button1.Text = "openfile";
				button1.UseVisualStyleBackColor = true;
				button1.Click += btnSeleccionarFichero_Click;
				superTabItem2.AttachedControl = superTabControlPanel4;
				superTabItem2.GlobalItem = false;
				superTabItem2.Name = "superTabItem2";
				superTabItem2.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
				superTabItemStateColorTable.Background = superTabLinearGradientColorTable2;
				superTabLinearGradientColorTable2.Colors = new Color[1]
				{
					 Color.FromArgb(192, 64, 0)
				};
				superTabItemStateColorTable.Text = Color.FromArgb(224, 224, 224);
				superTabColorStates.Normal = superTabItemStateColorTable;
				superTabItemStateColorTable2.Background = superTabLinearGradientColorTable3;
				superTabLinearGradientColorTable3.Colors = new Color[1]
				{
					 Color.Chocolate
				};
				superTabItemStateColorTable2.InnerBorder = Color.Transparent;
				superTabItemStateColorTable2.OuterBorder = Color.Transparent;
				superTabItemStateColorTable2.Text = Color.White;
				superTabColorStates.Selected = superTabItemStateColorTable2;
				superTabItemColorTable.Default = superTabColorStates;
				superTabItem2.TabColor = superTabItemColorTable;
				superTabItem2.TabFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
				superTabItem2.Text = "bakcup";
				superTabItem2.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
				superTabItem2.Visible = false;
				pnlPrincipal.BackColor = Color.FromArgb(61, 61, 61);
				pnlPrincipal.Controls.Add(SuperTabControl1);
				pnlPrincipal.Controls.Add(cmbImpresoras);
				pnlPrincipal.Controls.Add(cmbTipoArchivo);
				pnlPrincipal.Controls.Add(btnBuscarCarpeta);
				pnlPrincipal.Controls.Add(pnlOpciones);
				pnlPrincipal.Controls.Add(txtNombreArchivo);
				pnlPrincipal.Controls.Add(rdArchivo);
				pnlPrincipal.Controls.Add(rdImpresoraSeleccion);
				pnlPrincipal.Controls.Add(rdDirectoImpresora);
				pnlPrincipal.Controls.Add(lblTipoSalida);
				pnlPrincipal.Controls.Add(pnlBotones);
				pnlPrincipal.Controls.Add(mshFormulario);
				pnlPrincipal.Location = new Point(6, 6);
				pnlPrincipal.Margin = new Padding(0);
				pnlPrincipal.Name = "pnlPrincipal";
				pnlPrincipal.Size = new Size(868, 394);
				pnlPrincipal.TabIndex = 60;
				SuperTabControl1.BackColor = Color.FromArgb(61, 61, 61);
				SuperTabControl1.BackgroundImageLayout = ImageLayout.Stretch;
				SuperTabControl1.ControlBox.CloseBox.Name = "";
				SuperTabControl1.ControlBox.MenuBox.Name = "";
				SuperTabControl1.ControlBox.Name = "";
				SuperTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[2]
				{
					 SuperTabControl1.ControlBox.MenuBox,
					 SuperTabControl1.ControlBox.CloseBox
				});
				SuperTabControl1.Controls.Add(SuperTabControlPanel1);
				SuperTabControl1.Controls.Add(superTabControlPanel4);
				SuperTabControl1.Controls.Add(superTabControlPanel3);
				SuperTabControl1.Controls.Add(superTabControlPanel2);
				SuperTabControl1.Controls.Add(fecha_actual);
				SuperTabControl1.Controls.Add(fecha_hasta);
				SuperTabControl1.Controls.Add(fecha_desde);
				SuperTabControl1.ForeColor = Color.Black;
				SuperTabControl1.Location = new Point(6, 145);
				SuperTabControl1.Name = "SuperTabControl1";
				SuperTabControl1.ReorderTabsEnabled = true;
				SuperTabControl1.SelectedTabFont = new Font("Segoe UI", 8.25f, FontStyle.Bold);
				SuperTabControl1.SelectedTabIndex = 0;
				SuperTabControl1.Size = new Size(591, 208);
				SuperTabControl1.TabFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
				SuperTabControl1.TabIndex = 172;
				SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[4]
				{
					 SuperTabItem1,
					 tabCategoria,
					 tabAtributo,
					 superTabItem2
				});
				superTabLinearGradientColorTable4.GradientAngle = 0;
				superTabColorTable.Background = superTabLinearGradientColorTable4;
				SuperTabControl1.TabStripColor = superTabColorTable;
				SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
				SuperTabControl1.Text = "SuperTabControl1";
				SuperTabControlPanel1.Controls.Add(cmb_selected1);
				SuperTabControlPanel1.Controls.Add(btnEditarTiendas);
				SuperTabControlPanel1.Controls.Add(label1);
				SuperTabControlPanel1.Controls.Add(cmb_selected4);
				SuperTabControlPanel1.Controls.Add(cmb_selected2);
				SuperTabControlPanel1.Controls.Add(cmb_selected3);
				SuperTabControlPanel1.Dock = DockStyle.Fill;
				SuperTabControlPanel1.Location = new Point(0, 34);
				SuperTabControlPanel1.Name = "SuperTabControlPanel1";
				SuperTabControlPanel1.PanelColor = superTabPanelColorTable2;
				superTabPanelColorTable2.Default = superTabPanelItemColorTable2;
				superTabPanelItemColorTable2.Background = superTabLinearGradientColorTable5;
				superTabLinearGradientColorTable5.Colors = new Color[1]
				{
					 Color.FromArgb(61, 61, 61)
				};
				SuperTabControlPanel1.Size = new Size(591, 174);
				SuperTabControlPanel1.TabIndex = 47;
				SuperTabControlPanel1.TabItem = SuperTabItem1;
				cmb_selected1.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmb_selected1.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmb_selected1.DropDownStyle = ComboBoxStyle.DropDownList;
				cmb_selected1.FormattingEnabled = true;
				cmb_selected1.Location = new Point(42, 66);
				cmb_selected1.Name = "cmb_selected1";
				cmb_selected1.Size = new Size(121, 23);
				cmb_selected1.TabIndex = 99;
				cmb_selected1.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				btnEditarTiendas.BackColor = Color.FromArgb(61, 61, 61);
				btnEditarTiendas.BackgroundImageLayout = ImageLayout.Stretch;
				btnEditarTiendas.Cursor = Cursors.Hand;
				btnEditarTiendas.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
				btnEditarTiendas.FlatStyle = FlatStyle.Flat;
				btnEditarTiendas.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
				btnEditarTiendas.ForeColor = Color.FromArgb(170, 170, 170);
				btnEditarTiendas.Location = new Point(230, 127);
				btnEditarTiendas.Name = "btnEditarTiendas";
				btnEditarTiendas.Size = new Size(129, 32);
				btnEditarTiendas.TabIndex = 90;
				btnEditarTiendas.Text = "EDIT";
				btnEditarTiendas.UseVisualStyleBackColor = false;
				btnEditarTiendas.Click += btnEditarOpciones;
				label1.ForeColor = Color.FromArgb(170, 170, 170);
				label1.Location = new Point(39, 9);
				label1.Name = "label1";
				label1.Size = new Size(505, 51);
				label1.TabIndex = 163;
				label1.Text = "SELECTSHOPS";
				label1.TextAlign = ContentAlignment.MiddleCenter;
				cmb_selected4.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmb_selected4.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmb_selected4.DropDownStyle = ComboBoxStyle.DropDownList;
				cmb_selected4.FormattingEnabled = true;
				cmb_selected4.Location = new Point(423, 66);
				cmb_selected4.Name = "cmb_selected4";
				cmb_selected4.Size = new Size(121, 23);
				cmb_selected4.TabIndex = 171;
				cmb_selected4.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				cmb_selected2.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmb_selected2.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmb_selected2.DropDownStyle = ComboBoxStyle.DropDownList;
				cmb_selected2.FormattingEnabled = true;
				cmb_selected2.Location = new Point(169, 66);
				cmb_selected2.Name = "cmb_selected2";
				cmb_selected2.Size = new Size(121, 23);
				cmb_selected2.TabIndex = 169;
				cmb_selected2.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				cmb_selected3.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmb_selected3.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmb_selected3.DropDownStyle = ComboBoxStyle.DropDownList;
				cmb_selected3.FormattingEnabled = true;
				cmb_selected3.Location = new Point(296, 66);
				cmb_selected3.Name = "cmb_selected3";
				cmb_selected3.Size = new Size(121, 23);
				cmb_selected3.TabIndex = 170;
				cmb_selected3.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				SuperTabItem1.AttachedControl = SuperTabControlPanel1;
				SuperTabItem1.GlobalItem = false;
				SuperTabItem1.Name = "SuperTabItem1";
				SuperTabItem1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
				superTabItemStateColorTable3.Background = superTabLinearGradientColorTable9;
				superTabLinearGradientColorTable9.Colors = new Color[1]
				{
					 Color.FromArgb(192, 64, 0)
				};
				superTabItemStateColorTable3.Text = Color.FromArgb(224, 224, 224);
				superTabColorStates2.Normal = superTabItemStateColorTable3;
				superTabItemStateColorTable4.Background = superTabLinearGradientColorTable10;
				superTabLinearGradientColorTable10.Colors = new Color[1]
				{
					 Color.Chocolate
				};
				superTabItemStateColorTable4.InnerBorder = Color.Transparent;
				superTabItemStateColorTable4.OuterBorder = Color.Transparent;
				superTabItemStateColorTable4.Text = Color.White;
				superTabColorStates2.Selected = superTabItemStateColorTable4;
				superTabItemColorTable2.Default = superTabColorStates2;
				SuperTabItem1.TabColor = superTabItemColorTable2;
				SuperTabItem1.TabFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
				SuperTabItem1.Text = "SHOPSALES";
				SuperTabItem1.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
				superTabControlPanel3.Controls.Add(cmbPaymentSelected9);
				superTabControlPanel3.Controls.Add(cmbPaymentSelected12);
				superTabControlPanel3.Controls.Add(cmbPaymentSelected10);
				superTabControlPanel3.Controls.Add(cmbPaymentSelected11);
				superTabControlPanel3.Controls.Add(cmbPaymentSelected5);
				superTabControlPanel3.Controls.Add(cmbPaymentSelected8);
				superTabControlPanel3.Controls.Add(cmbPaymentSelected6);
				superTabControlPanel3.Controls.Add(cmbPaymentSelected7);
				superTabControlPanel3.Controls.Add(cmbPaymentSelected1);
				superTabControlPanel3.Controls.Add(label2);
				superTabControlPanel3.Controls.Add(cmbPaymentSelected4);
				superTabControlPanel3.Controls.Add(cmbPaymentSelected2);
				superTabControlPanel3.Controls.Add(cmbPaymentSelected3);
				superTabControlPanel3.Controls.Add(btnEditarFormasPago);
				superTabControlPanel3.Dock = DockStyle.Fill;
				superTabControlPanel3.Location = new Point(0, 34);
				superTabControlPanel3.Name = "superTabControlPanel3";
				superTabControlPanel3.PanelColor = superTabPanelColorTable3;
				superTabPanelColorTable3.Default = superTabPanelItemColorTable3;
				superTabPanelItemColorTable3.Background = superTabLinearGradientColorTable8;
				superTabLinearGradientColorTable8.Colors = new Color[1]
				{
					 Color.FromArgb(61, 61, 61)
				};
				superTabControlPanel3.Size = new Size(591, 174);
				superTabControlPanel3.TabIndex = 49;
				superTabControlPanel3.TabItem = tabAtributo;
				superTabControlPanel3.Visible = false;
				cmbPaymentSelected9.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmbPaymentSelected9.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmbPaymentSelected9.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbPaymentSelected9.FormattingEnabled = true;
				cmbPaymentSelected9.Location = new Point(44, 95);
				cmbPaymentSelected9.Name = "cmbPaymentSelected9";
				cmbPaymentSelected9.Size = new Size(121, 23);
				cmbPaymentSelected9.TabIndex = 181;
				cmbPaymentSelected9.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				cmbPaymentSelected12.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmbPaymentSelected12.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmbPaymentSelected12.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbPaymentSelected12.FormattingEnabled = true;
				cmbPaymentSelected12.Location = new Point(425, 95);
				cmbPaymentSelected12.Name = "cmbPaymentSelected12";
				cmbPaymentSelected12.Size = new Size(121, 23);
				cmbPaymentSelected12.TabIndex = 184;
				cmbPaymentSelected12.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				cmbPaymentSelected10.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmbPaymentSelected10.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmbPaymentSelected10.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbPaymentSelected10.FormattingEnabled = true;
				cmbPaymentSelected10.Location = new Point(171, 95);
				cmbPaymentSelected10.Name = "cmbPaymentSelected10";
				cmbPaymentSelected10.Size = new Size(121, 23);
				cmbPaymentSelected10.TabIndex = 182;
				cmbPaymentSelected10.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				cmbPaymentSelected11.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmbPaymentSelected11.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmbPaymentSelected11.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbPaymentSelected11.FormattingEnabled = true;
				cmbPaymentSelected11.Location = new Point(298, 95);
				cmbPaymentSelected11.Name = "cmbPaymentSelected11";
				cmbPaymentSelected11.Size = new Size(121, 23);
				cmbPaymentSelected11.TabIndex = 183;
				cmbPaymentSelected11.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				cmbPaymentSelected5.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmbPaymentSelected5.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmbPaymentSelected5.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbPaymentSelected5.FormattingEnabled = true;
				cmbPaymentSelected5.Location = new Point(44, 66);
				cmbPaymentSelected5.Name = "cmbPaymentSelected5";
				cmbPaymentSelected5.Size = new Size(121, 23);
				cmbPaymentSelected5.TabIndex = 177;
				cmbPaymentSelected5.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				cmbPaymentSelected8.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmbPaymentSelected8.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmbPaymentSelected8.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbPaymentSelected8.FormattingEnabled = true;
				cmbPaymentSelected8.Location = new Point(425, 66);
				cmbPaymentSelected8.Name = "cmbPaymentSelected8";
				cmbPaymentSelected8.Size = new Size(121, 23);
				cmbPaymentSelected8.TabIndex = 180;
				cmbPaymentSelected8.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				cmbPaymentSelected6.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmbPaymentSelected6.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmbPaymentSelected6.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbPaymentSelected6.FormattingEnabled = true;
				cmbPaymentSelected6.Location = new Point(171, 66);
				cmbPaymentSelected6.Name = "cmbPaymentSelected6";
				cmbPaymentSelected6.Size = new Size(121, 23);
				cmbPaymentSelected6.TabIndex = 178;
				cmbPaymentSelected6.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				cmbPaymentSelected7.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmbPaymentSelected7.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmbPaymentSelected7.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbPaymentSelected7.FormattingEnabled = true;
				cmbPaymentSelected7.Location = new Point(298, 66);
				cmbPaymentSelected7.Name = "cmbPaymentSelected7";
				cmbPaymentSelected7.Size = new Size(121, 23);
				cmbPaymentSelected7.TabIndex = 179;
				cmbPaymentSelected7.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				cmbPaymentSelected1.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmbPaymentSelected1.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmbPaymentSelected1.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbPaymentSelected1.FormattingEnabled = true;
				cmbPaymentSelected1.Location = new Point(44, 37);
				cmbPaymentSelected1.Name = "cmbPaymentSelected1";
				cmbPaymentSelected1.Size = new Size(121, 23);
				cmbPaymentSelected1.TabIndex = 172;
				cmbPaymentSelected1.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				label2.ForeColor = Color.FromArgb(170, 170, 170);
				label2.Location = new Point(44, 9);
				label2.Name = "label2";
				label2.Size = new Size(502, 25);
				label2.TabIndex = 173;
				label2.Text = "SELECTPAYMENTMETHODS";
				label2.TextAlign = ContentAlignment.MiddleCenter;
				cmbPaymentSelected4.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmbPaymentSelected4.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmbPaymentSelected4.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbPaymentSelected4.FormattingEnabled = true;
				cmbPaymentSelected4.Location = new Point(425, 37);
				cmbPaymentSelected4.Name = "cmbPaymentSelected4";
				cmbPaymentSelected4.Size = new Size(121, 23);
				cmbPaymentSelected4.TabIndex = 176;
				cmbPaymentSelected4.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				cmbPaymentSelected2.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmbPaymentSelected2.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmbPaymentSelected2.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbPaymentSelected2.FormattingEnabled = true;
				cmbPaymentSelected2.Location = new Point(171, 37);
				cmbPaymentSelected2.Name = "cmbPaymentSelected2";
				cmbPaymentSelected2.Size = new Size(121, 23);
				cmbPaymentSelected2.TabIndex = 174;
				cmbPaymentSelected2.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				cmbPaymentSelected3.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmbPaymentSelected3.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmbPaymentSelected3.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbPaymentSelected3.FormattingEnabled = true;
				cmbPaymentSelected3.Location = new Point(298, 37);
				cmbPaymentSelected3.Name = "cmbPaymentSelected3";
				cmbPaymentSelected3.Size = new Size(121, 23);
				cmbPaymentSelected3.TabIndex = 175;
				cmbPaymentSelected3.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				btnEditarFormasPago.BackColor = Color.FromArgb(61, 61, 61);
				btnEditarFormasPago.BackgroundImageLayout = ImageLayout.Stretch;
				btnEditarFormasPago.Cursor = Cursors.Hand;
				btnEditarFormasPago.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
				btnEditarFormasPago.FlatStyle = FlatStyle.Flat;
				btnEditarFormasPago.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
				btnEditarFormasPago.ForeColor = Color.FromArgb(170, 170, 170);
				btnEditarFormasPago.Location = new Point(230, 127);
				btnEditarFormasPago.Name = "btnEditarFormasPago";
				btnEditarFormasPago.Size = new Size(129, 32);
				btnEditarFormasPago.TabIndex = 91;
				btnEditarFormasPago.Text = "EDIT";
				btnEditarFormasPago.UseVisualStyleBackColor = false;
				btnEditarFormasPago.Click += btnEditarOpciones;
				tabAtributo.AttachedControl = superTabControlPanel3;
				tabAtributo.GlobalItem = false;
				tabAtributo.Name = "tabAtributo";
				tabAtributo.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
				superTabItemStateColorTable5.Background = superTabLinearGradientColorTable7;
				superTabLinearGradientColorTable7.Colors = new Color[1]
				{
					 Color.FromArgb(192, 64, 0)
				};
				superTabItemStateColorTable5.Text = Color.FromArgb(224, 224, 224);
				superTabColorStates3.Normal = superTabItemStateColorTable5;
				superTabItemStateColorTable6.Background = superTabLinearGradientColorTable12;
				superTabLinearGradientColorTable12.Colors = new Color[1]
				{
					 Color.Chocolate
				};
				superTabItemStateColorTable6.InnerBorder = Color.Transparent;
				superTabItemStateColorTable6.OuterBorder = Color.Transparent;
				superTabItemStateColorTable6.Text = Color.White;
				superTabColorStates3.Selected = superTabItemStateColorTable6;
				superTabItemColorTable3.Default = superTabColorStates3;
				tabAtributo.TabColor = superTabItemColorTable3;
				tabAtributo.TabFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
				tabAtributo.Text = "FORMASPAGO";
				tabAtributo.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
				superTabControlPanel2.Controls.Add(SelectCategoryGroup);
				superTabControlPanel2.Controls.Add(cmbCategoryGroup);
				superTabControlPanel2.Controls.Add(btnEditarCategorias);
				superTabControlPanel2.Dock = DockStyle.Fill;
				superTabControlPanel2.Location = new Point(0, 34);
				superTabControlPanel2.Name = "superTabControlPanel2";
				superTabControlPanel2.PanelColor = superTabPanelColorTable4;
				superTabPanelColorTable4.Default = superTabPanelItemColorTable4;
				superTabPanelItemColorTable4.Background = superTabLinearGradientColorTable11;
				superTabLinearGradientColorTable11.Colors = new Color[1]
				{
					 Color.FromArgb(61, 61, 61)
				};
				superTabControlPanel2.Size = new Size(591, 174);
				superTabControlPanel2.TabIndex = 48;
				superTabControlPanel2.TabItem = tabCategoria;
				superTabControlPanel2.Visible = false;
				SelectCategoryGroup.ForeColor = Color.FromArgb(170, 170, 170);
				SelectCategoryGroup.Location = new Point(3, 26);
				SelectCategoryGroup.Name = "SelectCategoryGroup";
				SelectCategoryGroup.Size = new Size(585, 18);
				SelectCategoryGroup.TabIndex = 164;
				SelectCategoryGroup.Text = "SELECTCATEGORYGROUP";
				SelectCategoryGroup.TextAlign = ContentAlignment.MiddleCenter;
				cmbCategoryGroup.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbCategoryGroup.FormattingEnabled = true;
				cmbCategoryGroup.Location = new Point(230, 66);
				cmbCategoryGroup.Name = "cmbCategoryGroup";
				cmbCategoryGroup.Size = new Size(129, 23);
				cmbCategoryGroup.TabIndex = 93;
				cmbCategoryGroup.SelectedIndexChanged += btnGuardarConfiguracion_Click;
				btnEditarCategorias.BackColor = Color.FromArgb(61, 61, 61);
				btnEditarCategorias.BackgroundImageLayout = ImageLayout.Stretch;
				btnEditarCategorias.Cursor = Cursors.Hand;
				btnEditarCategorias.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
				btnEditarCategorias.FlatStyle = FlatStyle.Flat;
				btnEditarCategorias.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
				btnEditarCategorias.ForeColor = Color.FromArgb(170, 170, 170);
				btnEditarCategorias.Location = new Point(230, 127);
				btnEditarCategorias.Name = "btnEditarCategorias";
				btnEditarCategorias.Size = new Size(129, 32);
				btnEditarCategorias.TabIndex = 91;
				btnEditarCategorias.Text = "EDIT";
				btnEditarCategorias.UseVisualStyleBackColor = false;
				btnEditarCategorias.Click += btnEditarOpciones;
				tabCategoria.AttachedControl = superTabControlPanel2;
				tabCategoria.GlobalItem = false;
				tabCategoria.Name = "tabCategoria";
				tabCategoria.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
				superTabItemStateColorTable7.Background = superTabLinearGradientColorTable13;
				superTabLinearGradientColorTable13.Colors = new Color[1]
				{
					 Color.FromArgb(192, 64, 0)
				};
				superTabItemStateColorTable7.Text = Color.FromArgb(224, 224, 224);
				superTabColorStates4.Normal = superTabItemStateColorTable7;
				superTabItemStateColorTable8.Background = superTabLinearGradientColorTable6;
				superTabLinearGradientColorTable6.Colors = new Color[1]
				{
					 Color.Chocolate
				};
				superTabItemStateColorTable8.InnerBorder = Color.Transparent;
				superTabItemStateColorTable8.OuterBorder = Color.Transparent;
				superTabItemStateColorTable8.Text = Color.White;
				superTabColorStates4.Selected = superTabItemStateColorTable8;
				superTabItemColorTable4.Default = superTabColorStates4;
				tabCategoria.TabColor = superTabItemColorTable4;
				tabCategoria.TabFont = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
				tabCategoria.Text = "CATEGORIAS";
				tabCategoria.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
				fecha_actual.Location = new Point(141, 230);
				fecha_actual.Name = "fecha_actual";
				fecha_actual.Size = new Size(199, 21);
				fecha_actual.TabIndex = 46;
				fecha_actual.Visible = false;
				fecha_hasta.Location = new Point(142, 207);
				fecha_hasta.Name = "fecha_hasta";
				fecha_hasta.Size = new Size(199, 21);
				fecha_hasta.TabIndex = 45;
				fecha_hasta.Visible = false;
				fecha_desde.Location = new Point(142, 181);
				fecha_desde.Name = "fecha_desde";
				fecha_desde.Size = new Size(199, 21);
				fecha_desde.TabIndex = 44;
				fecha_desde.Visible = false;
				cmbImpresoras.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbImpresoras.FormattingEnabled = true;
				cmbImpresoras.Location = new Point(259, 89);
				cmbImpresoras.Name = "cmbImpresoras";
				cmbImpresoras.Size = new Size(335, 23);
				cmbImpresoras.TabIndex = 98;
				cmbTipoArchivo.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbTipoArchivo.FormattingEnabled = true;
				cmbTipoArchivo.Items.AddRange(new object[5]
				{
					 "PDF",
					 "Excel (xls)",
					 "WEB (html)",
					 "OpenOffice (ods)",
					 "Imagen (jpg)"
				});
				cmbTipoArchivo.Location = new Point(152, 116);
				cmbTipoArchivo.Name = "cmbTipoArchivo";
				cmbTipoArchivo.Size = new Size(101, 23);
				cmbTipoArchivo.TabIndex = 95;
				cmbTipoArchivo.SelectedIndexChanged += cmbTipoArchivo_SelectedIndexChanged;
				btnBuscarCarpeta.Location = new Point(566, 118);
				btnBuscarCarpeta.Name = "btnBuscarCarpeta";
				btnBuscarCarpeta.Size = new Size(28, 21);
				btnBuscarCarpeta.TabIndex = 94;
				btnBuscarCarpeta.Text = "...";
				btnBuscarCarpeta.UseVisualStyleBackColor = true;
				btnBuscarCarpeta.Click += button1_Click;
				pnlOpciones.BackColor = Color.FromArgb(61, 61, 61);
				pnlOpciones.Controls.Add(lb_selectedShop);
				pnlOpciones.Controls.Add(cmb_selectedShop);
				pnlOpciones.Controls.Add(label4);
				pnlOpciones.Controls.Add(dtHasta);
				pnlOpciones.Controls.Add(dtDesde);
				pnlOpciones.Controls.Add(label3);
				pnlOpciones.Controls.Add(label11);
				pnlOpciones.Controls.Add(panel3);
				pnlOpciones.Location = new Point(600, 26);
				pnlOpciones.Name = "pnlOpciones";
				pnlOpciones.Size = new Size(264, 327);
				pnlOpciones.TabIndex = 93;
				label4.AutoSize = true;
				label4.ForeColor = Color.FromArgb(170, 170, 170);
				label4.Location = new Point(12, 227);
				label4.Name = "label4";
				label4.Size = new Size(72, 15);
				label4.TabIndex = 166;
				label4.Text = "FAC_FECHA";
				dtHasta.Format = DateTimePickerFormat.Short;
				dtHasta.Location = new Point(143, 288);
				dtHasta.Name = "dtHasta";
				dtHasta.Size = new Size(89, 21);
				dtHasta.TabIndex = 165;
				dtDesde.Format = DateTimePickerFormat.Short;
				dtDesde.Location = new Point(143, 250);
				dtDesde.Name = "dtDesde";
				dtDesde.Size = new Size(89, 21);
				dtDesde.TabIndex = 164;
				label3.AutoSize = true;
				label3.ForeColor = Color.FromArgb(170, 170, 170);
				label3.Location = new Point(74, 288);
				label3.Name = "label3";
				label3.Size = new Size(69, 15);
				label3.TabIndex = 163;
				label3.Text = "INF_HASTA";
				label3.TextAlign = ContentAlignment.MiddleRight;
				label11.AutoSize = true;
				label11.ForeColor = Color.FromArgb(170, 170, 170);
				label11.Location = new Point(74, 250);
				label11.Name = "label11";
				label11.Size = new Size(69, 15);
				label11.TabIndex = 162;
				label11.Text = "INF_DESDE";
				label11.TextAlign = ContentAlignment.MiddleRight;
				panel3.Controls.Add(rdVentas);
				panel3.Controls.Add(label13);
				panel3.Controls.Add(rdCategoria);
				panel3.Controls.Add(rdFormasPago);
				panel3.Location = new Point(8, 13);
				panel3.Name = "panel3";
				panel3.Size = new Size(253, 122);
				panel3.TabIndex = 149;
				rdVentas.AutoSize = true;
				rdVentas.Checked = true;
				rdVentas.ForeColor = Color.FromArgb(170, 170, 170);
				rdVentas.Location = new Point(21, 39);
				rdVentas.Name = "rdVentas";
				rdVentas.Size = new Size(96, 19);
				rdVentas.TabIndex = 101;
				rdVentas.TabStop = true;
				rdVentas.Text = "SHOPSALES";
				rdVentas.UseVisualStyleBackColor = true;
				label13.AutoSize = true;
				label13.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
				label13.ForeColor = Color.FromArgb(170, 170, 170);
				label13.Location = new Point(3, 6);
				label13.Name = "label13";
				label13.Size = new Size(163, 19);
				label13.TabIndex = 90;
				label13.Text = "COM_AGRUPACION";
				rdCategoria.AutoSize = true;
				rdCategoria.ForeColor = Color.FromArgb(170, 170, 170);
				rdCategoria.Location = new Point(21, 61);
				rdCategoria.Name = "rdCategoria";
				rdCategoria.Size = new Size(124, 19);
				rdCategoria.TabIndex = 97;
				rdCategoria.Text = "CATEGORYSALES";
				rdCategoria.UseVisualStyleBackColor = true;
				rdFormasPago.AutoSize = true;
				rdFormasPago.ForeColor = Color.FromArgb(170, 170, 170);
				rdFormasPago.Location = new Point(21, 85);
				rdFormasPago.Name = "rdFormasPago";
				rdFormasPago.Size = new Size(116, 19);
				rdFormasPago.TabIndex = 99;
				rdFormasPago.Text = "PAYMENTSALES";
				rdFormasPago.UseVisualStyleBackColor = true;
				txtNombreArchivo.Location = new Point(259, 118);
				txtNombreArchivo.Name = "txtNombreArchivo";
				txtNombreArchivo.Size = new Size(301, 21);
				txtNombreArchivo.TabIndex = 92;
				rdArchivo.AutoSize = true;
				rdArchivo.ForeColor = Color.FromArgb(170, 170, 170);
				rdArchivo.Location = new Point(25, 116);
				rdArchivo.Name = "rdArchivo";
				rdArchivo.Size = new Size(183, 19);
				rdArchivo.TabIndex = 91;
				rdArchivo.Text = "COM_DIRECTO_A_ARCHIVO";
				rdArchivo.UseVisualStyleBackColor = true;
				rdImpresoraSeleccion.AutoSize = true;
				rdImpresoraSeleccion.ForeColor = Color.FromArgb(170, 170, 170);
				rdImpresoraSeleccion.Location = new Point(25, 91);
				rdImpresoraSeleccion.Name = "rdImpresoraSeleccion";
				rdImpresoraSeleccion.Size = new Size(222, 19);
				rdImpresoraSeleccion.TabIndex = 90;
				rdImpresoraSeleccion.Text = "COM_IMPRESORA_QUE_ELIJO_YO";
				rdImpresoraSeleccion.UseVisualStyleBackColor = true;
				rdDirectoImpresora.AutoSize = true;
				rdDirectoImpresora.Checked = true;
				rdDirectoImpresora.ForeColor = Color.FromArgb(170, 170, 170);
				rdDirectoImpresora.Location = new Point(25, 66);
				rdDirectoImpresora.Name = "rdDirectoImpresora";
				rdDirectoImpresora.Size = new Size(240, 19);
				rdDirectoImpresora.TabIndex = 89;
				rdDirectoImpresora.TabStop = true;
				rdDirectoImpresora.Text = "COM_IMPRESORA_PREDETERMINADA";
				rdDirectoImpresora.UseVisualStyleBackColor = true;
				lblTipoSalida.AutoSize = true;
				lblTipoSalida.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
				lblTipoSalida.ForeColor = Color.FromArgb(170, 170, 170);
				lblTipoSalida.Location = new Point(17, 39);
				lblTipoSalida.Name = "lblTipoSalida";
				lblTipoSalida.Size = new Size(269, 19);
				lblTipoSalida.TabIndex = 88;
				lblTipoSalida.Text = "COM_COMO_QUIERES_INFORME";
				pnlBotones.BackColor = Color.Chocolate;
				pnlBotones.Controls.Add(btnVistaPrevia);
				pnlBotones.Controls.Add(btnImprimir);
				pnlBotones.Controls.Add(btnCancelar);
				pnlBotones.Dock = DockStyle.Bottom;
				pnlBotones.Location = new Point(0, 355);
				pnlBotones.Name = "pnlBotones";
				pnlBotones.Size = new Size(868, 39);
				pnlBotones.TabIndex = 87;
				btnVistaPrevia.BackColor = Color.FromArgb(61, 61, 61);
				btnVistaPrevia.BackgroundImageLayout = ImageLayout.Stretch;
				btnVistaPrevia.Cursor = Cursors.Hand;
				btnVistaPrevia.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
				btnVistaPrevia.FlatStyle = FlatStyle.Flat;
				btnVistaPrevia.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
				btnVistaPrevia.ForeColor = Color.FromArgb(170, 170, 170);
				btnVistaPrevia.Location = new Point(528, 4);
				btnVistaPrevia.Name = "btnVistaPrevia";
				btnVistaPrevia.Size = new Size(107, 32);
				btnVistaPrevia.TabIndex = 88;
				btnVistaPrevia.Text = "COM_VISTA_PREVIA";
				btnVistaPrevia.UseVisualStyleBackColor = false;
				btnVistaPrevia.Click += btnVistaPrevia_Click;
				btnImprimir.BackColor = Color.FromArgb(61, 61, 61);
				btnImprimir.BackgroundImageLayout = ImageLayout.Stretch;
				btnImprimir.Cursor = Cursors.Hand;
				btnImprimir.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
				btnImprimir.FlatStyle = FlatStyle.Flat;
				btnImprimir.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
				btnImprimir.ForeColor = Color.FromArgb(170, 170, 170);
				btnImprimir.Location = new Point(643, 4);
				btnImprimir.Name = "btnImprimir";
				btnImprimir.Size = new Size(107, 32);
				btnImprimir.TabIndex = 87;
				btnImprimir.Text = "COM_IMPRIMIR";
				btnImprimir.UseVisualStyleBackColor = false;
				btnImprimir.Click += btnImprimir_Click;
				btnCancelar.BackColor = Color.FromArgb(61, 61, 61);
				btnCancelar.BackgroundImageLayout = ImageLayout.Stretch;
				btnCancelar.Cursor = Cursors.Hand;
				btnCancelar.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
				btnCancelar.FlatStyle = FlatStyle.Flat;
				btnCancelar.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
				btnCancelar.ForeColor = Color.FromArgb(170, 170, 170);
				btnCancelar.Location = new Point(757, 4);
				btnCancelar.Name = "btnCancelar";
				btnCancelar.Size = new Size(107, 32);
				btnCancelar.TabIndex = 86;
				btnCancelar.Text = "ALM_CANCELAR";
				btnCancelar.UseVisualStyleBackColor = false;
				btnCancelar.Click += btnCalcular_Click;
				mshFormulario.BackColor = SystemColors.AppWorkspace;
				mshFormulario.ColorFondoCierre = Color.FromArgb(64, 64, 64);
				mshFormulario.Dock = DockStyle.Top;
				mshFormulario.Draggable = true;
				mshFormulario.Location = new Point(0, 0);
				mshFormulario.MaximizeVisible = false;
				mshFormulario.MinimizeVisible = false;
				mshFormulario.Name = "mshFormulario";
				mshFormulario.Size = new Size(868, 24);
				mshFormulario.TabIndex = 61;
				cmb_selectedShop.AutoCompleteMode = AutoCompleteMode.Suggest;
				cmb_selectedShop.AutoCompleteSource = AutoCompleteSource.ListItems;
				cmb_selectedShop.DropDownStyle = ComboBoxStyle.DropDownList;
				cmb_selectedShop.FormattingEnabled = true;
				cmb_selectedShop.Location = new Point(111, 166);
				cmb_selectedShop.Name = "cmb_selectedShop";
				cmb_selectedShop.Size = new Size(121, 23);
				cmb_selectedShop.TabIndex = 167;
				lb_selectedShop.AutoSize = true;
				lb_selectedShop.ForeColor = Color.FromArgb(170, 170, 170);
				lb_selectedShop.Location = new Point(12, 169);
				lb_selectedShop.Name = "lb_selectedShop";
				lb_selectedShop.Size = new Size(73, 15);
				lb_selectedShop.TabIndex = 168;
				lb_selectedShop.Text = "CLI_TIENDA";
				lb_selectedShop.TextAlign = ContentAlignment.MiddleRight;
				AutoScaleDimensions = new SizeF(7f, 15f);
				AutoScaleMode = AutoScaleMode.Font;
				BackColor = Color.FromArgb(64, 64, 64);
				ClientSize = new Size(878, 406);
				Controls.Add(pnlPrincipal);
				Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
				FormBorderStyle = FormBorderStyle.None;
				Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
				Name = "frmModalInformeVentasDiario";
				StartPosition = FormStartPosition.CenterScreen;
				Text = "COM_INFORMES_VENTAS";
				Load += frmModalCrearPais_Load;
				superTabControlPanel4.ResumeLayout(false);
				pnlPrincipal.ResumeLayout(false);
				pnlPrincipal.PerformLayout();
				((ISupportInitialize)SuperTabControl1).EndInit();
				SuperTabControl1.ResumeLayout(false);
				SuperTabControlPanel1.ResumeLayout(false);
				superTabControlPanel3.ResumeLayout(false);
				superTabControlPanel2.ResumeLayout(false);
				pnlOpciones.ResumeLayout(false);
				pnlOpciones.PerformLayout();
				panel3.ResumeLayout(false);
				panel3.PerformLayout();
				pnlBotones.ResumeLayout(false);
				ResumeLayout(false);
		  }
	}
}
