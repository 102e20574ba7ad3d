/*
 * Lets the user find products and then create a discount row in the `specific_price` table for
 * every product listed in `sgpProductList`. `ButtonX2_Click` turns the search box text into name
 * filters and calls `carga_productos_en_dataview`, which runs one SQL query into `dv11_1`. It then
 * filters that view and binds the result, stored in `tb11_1`, to the grid of the active tab. If
 * the name search finds nothing, it runs the query again on reference and then on EAN13.
 * `button1_Click_1` walks the rows of `sgpProductList`, optionally deletes each product's existing
 * specific prices first, and inserts one row per product built from the form's combos, text boxes
 * and date pickers. It shows progress in `pgb1` as it goes.
 */
#pragma warning disable 114,108
using System;
using System.Windows.Forms;
using System.ComponentModel;

using System.Data;
using System.Diagnostics;
using System.IO;
using MySql.Data;
using MySql.Data.MySqlClient;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;

using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using Devart.Data;
using Devart.Data.MySql;
using DevComponents.DotNetBar;
using DevComponents.Instrumentation;
using DevComponents.DotNetBar.SuperGrid;
using Velvavan;
using BarcodeLib;
using Newtonsoft.Json;

using CryptSharp;
using DevComponents.DotNetBar.Controls;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Almacenes
{
	public partial class frmModalOfertasMasivas : FormBase
	{
		#region Controles

		private DevComponents.DotNetBar.SuperGrid.GridColumn colAlmacenesTiendaDefecto;
		private DevComponents.DotNetBar.SuperGrid.GridColumn colAtributos;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlPrincipal;
		private Velvavan.MetroBar mshFormulario;
		private DevComponents.DotNetBar.StyleManager stlGrid;
		private System.Windows.Forms.Button btnCancelar;
		private System.Windows.Forms.Label label1;
		private DevComponents.DotNetBar.ButtonX ButtonX9;
		private DevComponents.DotNetBar.ButtonX ButtonX8;
		private DevComponents.DotNetBar.SuperTabControl SuperTabControl1;
		private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel1;
		internal DevComponents.DotNetBar.SuperGrid.SuperGridControl SuperGridControl6;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn id_product;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn id_product_attribute;
		private DevComponents.DotNetBar.SuperGrid.GridColumn product_name;
		private DevComponents.DotNetBar.SuperGrid.GridColumn product_combination;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
		private DevComponents.DotNetBar.SuperGrid.GridColumn ref_principal;
		internal System.Windows.Forms.ToolStrip ToolStrip2;
		private DevComponents.DotNetBar.SuperTabItem SuperTabItem1;
		internal System.Windows.Forms.DateTimePicker fecha_actual;
		internal System.Windows.Forms.DateTimePicker fecha_hasta;
		internal System.Windows.Forms.DateTimePicker fecha_desde;
		internal System.Windows.Forms.TreeView TreeView1;
		private DevComponents.DotNetBar.ButtonX ButtonX2;
		private DevComponents.DotNetBar.Controls.TextBoxX TextBoxX1;
		private DevComponents.DotNetBar.LabelX LabelX1;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
		private DevComponents.DotNetBar.SuperTabItem superTabItem2;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkRestringir;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.BalloonTip balloonTip1;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
		private DevComponents.DotNetBar.SuperTabItem superTabItem3;
		private System.Windows.Forms.Button button1;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
		internal System.Windows.Forms.ToolStrip toolStrip1;
		private DevComponents.DotNetBar.LabelX txtInfoProceso;
		private DevComponents.DotNetBar.LabelX labelX3;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		internal DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		internal DevComponents.DotNetBar.PanelEx PanelEx1;
		private System.Windows.Forms.RadioButton rdEliminarPromociones;
		private System.Windows.Forms.RadioButton rdConservarPromociones;
		internal DevComponents.DotNetBar.LabelX labelX15;
		/// <summary>
		/// `cmbShops` is the visible shop list; `lstShops` holds the matching shop id at the same
		/// index, and the insert reads `lstShops.Items[cmbShops.SelectedIndex]`, so both lists must
		/// stay the same length and order.
		/// </summary>
		internal DevComponents.DotNetBar.Controls.ComboBoxEx cmbShops;
		internal DevComponents.DotNetBar.Controls.ComboBoxEx lstShops;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// `ListBox2` is paired with `ComboBoxEx9` the same way: the entry at the combo's selected
		/// index is written as `id_customer` of each inserted specific price.
		/// </summary>
		internal System.Windows.Forms.ListBox ListBox2;
		internal DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx9;
		internal DevComponents.DotNetBar.LabelX LabelX13;
		internal DevComponents.DotNetBar.LabelX LabelX9;
		internal DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx5;
		internal DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx6;
		internal DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx7;
		internal DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx4;
		internal DevComponents.Editors.ComboItem ComboItem1;
		internal DevComponents.Editors.ComboItem ComboItem2;
		internal DevComponents.DotNetBar.LabelX labelX5;
		internal DevComponents.DotNetBar.LabelX LabelX6;
		internal DevComponents.DotNetBar.LabelX labelX14;
		internal System.Windows.Forms.DateTimePicker DateTimePicker2;
		internal DevComponents.DotNetBar.LabelX labelX16;
		internal System.Windows.Forms.DateTimePicker DateTimePicker1;
		internal DevComponents.DotNetBar.LabelX labelX17;
		internal DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx3;
		internal DevComponents.DotNetBar.LabelX labelX18;
		internal DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx1;
		internal DevComponents.DotNetBar.LabelX labelX19;
		internal DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx2;
		internal DevComponents.DotNetBar.LabelX labelX20;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.LabelX labelX7;
		/// <summary>
		/// Grid whose rows the apply button processes: cell 0 must hold `id_product` and cell 7 the
		/// per-row reduction value, so changing its column order changes what gets inserted.
		/// </summary>
		internal DevComponents.DotNetBar.SuperGrid.SuperGridControl sgpProductList;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn17;
		internal DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn20;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn21;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn22;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;
		private DevComponents.DotNetBar.Controls.ProgressBarX pgb1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.ListBox lstFabricantes;
		private System.Windows.Forms.ListBox lstProveedores;
		private System.Windows.Forms.ListBox lstFabricantesID;
		private System.Windows.Forms.ListBox lstProveedoresID;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn24;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkAplicarReducionEspecifica;
		private DevComponents.DotNetBar.LabelX labelX8;
		#endregion

		#region Construcción

		/// <summary>
		/// `InitializeComponent` must run first, because `TranslateForm` walks the controls it
		/// creates. Double buffering is set before the form is first painted.
		/// </summary>
		public frmModalOfertasMasivas(String strId = null)
		{
			//
			// Necesario para la compatibilidad con el diseñador de Windows Forms
			//
			InitializeComponent();
			this.DoubleBuffered = true;
			TranslateForm(this, TranslationType.Almacenes);
			cargarPlantilla();

		}
		#endregion

		#region Variables

		/// <summary>
		/// Table prefix read from settings and put in front of every table name in the product
		/// queries, for example `ps_` plus `product`.
		/// </summary>
		protected string ps_ = Properties.Settings.Default.strBDPrefix;
		ValvaVan.Controller.Productos.CStock obStock = new ValvaVan.Controller.Productos.CStock();
		ValvaVan.AppResources.Operations.CXml obXml = new ValvaVan.AppResources.Operations.CXml();
		Controller.Productos.CProducto obProducto = new Controller.Productos.CProducto();
		ps_productDAO mainController = new ps_productDAO();
		private DataView ps_customer;
		string default_language_id = Properties.Settings.Default.strIdLang;
        string default_country_id = Properties.Settings.Default.strIdCountry;
		string isql8 = "SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "specific_price";
		private int formu_cargado = 0;
		string id_shop = Properties.Settings.Default.intIdShop.ToString();

		/// <summary>
		/// Same prefix setting, used by the delete and insert statements and by the warehouse stock
		/// subquery.
		/// </summary>
		string mysql_prefix = Properties.Settings.Default.strBDPrefix;
		string strConsultaStockAvailable = @"SELECT `quantity`,`depends_on_stock`,`id_product`,`id_product_attribute`,`id_shop`,`id_shop_group` from `" + Properties.Settings.Default.strBDPrefix + @"stock_available`;";
		string strConsultaStock = @"SELECT sum(`usable_quantity`) as u_quantity, `id_product`, `id_product_attribute`, `id_warehouse` from " + Properties.Settings.Default.strBDPrefix + @"stock GROUP BY id_product, id_product_attribute, id_warehouse";

		private DataTable tb1;
		private DataTable tb2;
		private DataTable tb3;
		private DataTable tb11;
		private DataTable tb11_1;
		private DataTable tb5;

		/// <summary>
		/// `dv11_1` is replaced by every call to `carga_productos_en_dataview`, so a `RowFilter`
		/// set on an earlier view does not carry over to a new load.
		/// </summary>
		private DataView dv11;
		private DataView dv11_1;
		private DataView dv8;
		private bool op1 = false;
		private bool op2 = false;

		private String idProduct;
		private String idProductAttribute;
		private String oldStockValueInTotals;

		/// <summary>
		/// `psShopTAble` feeds the shop fragments of the general search.
		/// `psShopDependencyFromWarehouse` and `psSelectedWarehouse` feed the stock-mismatch
		/// search, which reads `Rows[0]` of both. Those two tables therefore need at least one row
		/// before that search runs, or building the query throws.
		/// </summary>
		private DataTable psShopTAble = new DataTable();
		private DataTable psWarehouseTable = new DataTable();
		private DataTable psSelectedWarehouse = new DataTable();
		private DataTable psShopDependencyFromWarehouse = new DataTable();
		private String activeShop = "1";
		#endregion

		#region Reseteos y limpieza
		#endregion

		#region Matchs Manager


		#endregion

		#region protected Methods

		#endregion

		#region Eventos fruta

		/// <summary>
		/// Evento que cierra el formulario
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region Eventos


		#region Métodos varios

		/// <summary>
		/// Creates the offers. It checks that there are rows, optionally clears old specific
		/// prices, and then runs one insert per row of `sgpProductList`, with `pgb1` updated after
		/// each insert.
		/// </summary>
		private void button1_Click_1(object sender, EventArgs e)
		{
			// With no listed products it only shows a message and stops, so nothing is deleted or
			// inserted.
			if (sgpProductList.PrimaryGrid.Rows.Count == 0)
            {
                MessageBox.Show(PerformTranslate("COM_NO_HAY_PRODUCTOS_PROCESAR", TranslationType.Almacenes, 0), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // All deletions run before any insert, each as its own statement. They remove every
            // `specific_price` row of each listed product, whatever its shop, customer or dates.
            if (rdEliminarPromociones.Checked)
            {
                foreach (GridRow Row in sgpProductList.PrimaryGrid.Rows)
                {
                    // Cell 0 is the product id. It is put straight into the SQL text, so the
                    // column must hold a number.
                    string id_product = Row.Cells[0].Value.ToString();
                    mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "specific_price WHERE id_product = " + id_product);
                }
            }

            pgb1.Value = 0;
            pgb1.Text = "Ejecutando (0%)";
            int procesado = 0;

            foreach (GridRow Row in sgpProductList.PrimaryGrid.Rows)
            {

                // Cell 7 is this row's own reduction. It is used only when
                // `chkAplicarReducionEspecifica` is checked and its text is not exactly "0".
                string precio = Row.Cells[7].Value.ToString();
                string id_product = Row.Cells[0].Value.ToString();
                // Both dates are read again for every row, but the pickers cannot change during
                // the loop, so each product gets the same period.
                string fdesde = CTime.toMysqlDate(DateTimePicker1.Value);
                string fhasta = CTime.toMysqlDate(DateTimePicker2.Value);
                // When both pickers give the same date, both bounds are replaced by the shop's zero
                // date, which means no date limit.
                if (fdesde == fhasta) { fdesde = "0000-00-00 00:00:00"; fhasta = "0000-00-00 00:00:00"; }
                string cad_act_total = "";
                decimal reduc;
                reduc = 0;


                // `ComboBoxEx4` index 0 selects a fixed amount and index 1 a percentage. Any other
                // index, including -1 with nothing selected, stays "amount".
                string redtype = "amount";
                if (ComboBoxEx4.SelectedIndex == 0) { redtype = "amount"; }
                if (ComboBoxEx4.SelectedIndex == 1) { redtype = "percentage"; }
                // For a percentage, the entered number is divided by 100. For example, 15 becomes
                // 0.15 and is written as the reduction with type 'percentage'. A row cell of
                // "0.00" is not equal to "0", so it is used and gives a reduction of 0.
                if (redtype == "percentage") {
                    if (chkAplicarReducionEspecifica.Checked == true && precio != "0" && precio != null)
                    {
                        reduc = Tools.ConvertToDecimal(precio) / 100;
                    }
                    else
                    {
                        reduc = Tools.ConvertToDecimal(textBox3.Text) / 100; 
                    }
                }
                // For an amount, the value is stored unscaled. For example, 5 stays 5 with type
                // 'amount'. With the checkbox cleared, the common value in `textBox3` is used for
                // every product.
                if (redtype == "amount") {
                    if (chkAplicarReducionEspecifica.Checked == true && precio != "0" && precio != null) {
                        reduc = Tools.ConvertToDecimal(precio);
                    } else { 
                        reduc = Tools.ConvertToDecimal(textBox3.Text);
                    }
                    
                }
                // The price column always receives -1. The offer is carried only by the reduction
                // and its type.
                string preciosp = "-1";

                // Each combo's selected index picks the id at the same position in its parallel
                // list: customer (`ComboBoxEx9`/`ListBox2`), shop (`cmbShops`/`lstShops`),
                // currency (`ComboBoxEx2`/`ComboBoxEx7`), country (`ComboBoxEx1`/`ComboBoxEx6`)
                // and group (`ComboBoxEx3`/`ComboBoxEx5`). Decimals are formatted with the current
                // culture, so a comma separator such as "0,15" is rewritten to "0.15" for MySQL.
                // `textBox1` becomes `from_quantity` through `Convert.ToInt32`, which throws on
                // text that is not a whole number. Each product's insert is wrapped in its own
                // transaction.
                cad_act_total= @"START TRANSACTION;INSERT INTO " + mysql_prefix + @"specific_price (`id_specific_price_rule`,`id_cart`,`id_customer`,`id_product_attribute`,`id_product`,`id_shop`,`id_shop_group`,`id_currency`,`id_country`,`id_group`,`price`,`from_quantity`,`reduction`,`reduction_type`,`from`,`to`) VALUES (0,0," + ListBox2.Items[ComboBoxEx9.SelectedIndex].ToString() + ", 0, " + id_product + ", " + lstShops.Items[cmbShops.SelectedIndex].ToString() + ", 0, " + ComboBoxEx7.Items[ComboBoxEx2.SelectedIndex].ToString() + ", " + ComboBoxEx6.Items[ComboBoxEx1.SelectedIndex].ToString() + ", " + ComboBoxEx5.Items[ComboBoxEx3.SelectedIndex].ToString() + ", " + Tools.ConvertToDecimal(preciosp).ToString().Replace(",", ".") + ", " + Convert.ToInt32(textBox1.Text).ToString() + ", " + reduc.ToString().Replace(",", ".") + ", '" + redtype + "', '" + fdesde + "', '" + fhasta + @"');COMMIT;";
                
                mainController.ejecutarMainSQL(cad_act_total);

                procesado++;
                // Integer percentage of rows done. For example, 3 of 8 rows gives 300 / 8 = 37,
                // and the last row always gives 100.
                pgb1.Value = (procesado * 100) / sgpProductList.PrimaryGrid.Rows.Count;
                pgb1.Text = "Ejecutando ( " + pgb1.Value.ToString() + " %) Producto " + procesado.ToString() + " de " + sgpProductList.PrimaryGrid.Rows.Count.ToString();
                // The loop runs on the UI thread without handing back control, so the bar is
                // repainted by hand to show each step.
                pgb1.Refresh();
                
            }

            MessageBox.Show(PerformTranslate("COM_PROCESO_FINALIZADO", TranslationType.Almacenes, 0), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Information);

		}



		
		#endregion
		#region Eventos varios


		private void buttonX10_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Searches products for the active tab. Tab 0 fills `SuperGridControl6` and tab 2 fills
		/// `sgpProductList`, the grid the apply button processes. Any other tab index does nothing
		/// after the filters are built.
		/// </summary>
		private void ButtonX2_Click(object sender, System.EventArgs e)
		{
			string cad1 = "";
			string cad2 = "";
			// The category filter is added only when the checkbox is on and a tree node is
			// selected. The node's `Tag` holds the category id. `cad1` is for the `DataView`
			// filter, which has no table alias, and `cad2` is for SQL, where the column belongs to
			// `cp`.
			if (chkRestringir.Checked == true && TreeView1.SelectedNode != null)
			{
				cad1 = " AND id_category = " + TreeView1.SelectedNode.Tag.ToString() + "";
				cad2 = " AND cp.id_category = " + TreeView1.SelectedNode.Tag.ToString() + "";
			}
			SuperGridControl6.PrimaryGrid.Rows.Clear();
			// Clears any previous results so an empty search does not leave old rows behind.
			if (tb11 != null) { tb11.Rows.Clear(); }

			// Cada '+' separa un término que debe aparecer en el nombre
			string texto = TextBoxX1.Text;
			string filtroNombre = "name LIKE '%";
			string cadNombre = " AND pl.name LIKE '%";
			// Example: "red+mesa" gives `filtroNombre` = "name LIKE '%red%' AND name LIKE
			// '%mesa%'" and the same SQL condition on `pl.name`. The view filter only doubles
			// quotes. The SQL text also doubles backslashes through `EscaparLiteral`, since MySQL
			// treats a backslash in a literal as an escape.
			foreach (char letra in texto)
			{
				if (letra == '+')
				{
					filtroNombre += "%' AND name LIKE '%";
					cadNombre += "%' AND pl.name LIKE '%";
				}
				else
				{
					filtroNombre += letra.ToString().Replace("'", "''");
					cadNombre += EscaparLiteral(letra.ToString());
				}
			}
			filtroNombre += "%'";
			cadNombre += "%'";

			// The name condition is applied in SQL and then again on the loaded view, together
			// with the category filter, which the SQL in this branch does not include.
			if (SuperTabControl1.SelectedTabIndex == 0)
			{
				carga_productos_en_dataview(cadNombre, false);
				dv11_1.RowFilter = filtroNombre + cad1;
				tb11_1 = dv11_1.ToTable();
				if (tb11_1.Rows.Count > 0)
				{
					SuperGridControl6.PrimaryGrid.AutoGenerateColumns = false;
					SuperGridControl6.PrimaryGrid.DataSource = tb11_1;
				}
				else
				{
					// Fallback when no name matches: the whole box text, with '+' not split, is
					// matched against the product or combination reference. The category condition
					// goes into the SQL, and the new view is not filtered.
					carga_productos_en_dataview("AND (p.reference LIKE '%" + EscaparLiteral(TextBoxX1.Text) + "%' OR pa.reference LIKE '%" + EscaparLiteral(TextBoxX1.Text) + "%') " + cad2, false);
					tb11_1 = dv11_1.ToTable();
					if (tb11_1.Rows.Count > 0)
					{
						SuperGridControl6.PrimaryGrid.AutoGenerateColumns = false;
						SuperGridControl6.PrimaryGrid.DataSource = tb11_1;
					}
					else
					{
						// Last fallback, on EAN13. If it also finds nothing, the grid's
						// `DataSource` is not reassigned and the tab title shows a count of 0.
						carga_productos_en_dataview("AND (p.ean13 LIKE '%" + EscaparLiteral(TextBoxX1.Text) + "%' OR pa.ean13 LIKE '%" + EscaparLiteral(TextBoxX1.Text) + "%') " + cad2, false);
						tb11_1 = dv11_1.ToTable();
						if (tb11_1.Rows.Count > 0)
						{
							SuperGridControl6.PrimaryGrid.AutoGenerateColumns = false;
							SuperGridControl6.PrimaryGrid.DataSource = tb11_1;
						}
					}
				}

				((BaseItem)SuperTabItem1).Text = "Consolidación manual - productos mostrados (" + tb11_1.Rows.Count.ToString() + ")";
				return;
			}

			// The stock-mismatch search fills the grid used by `button1_Click_1`, following the
			// same name, reference and EAN order as tab 0.
			if(SuperTabControl1.SelectedTabIndex == 2)
            {
				carga_productos_en_dataview(cadNombre, true);
				dv11_1.RowFilter = filtroNombre + cad1;
				tb11_1 = dv11_1.ToTable();
				if (tb11_1.Rows.Count > 0)
				{
					sgpProductList.PrimaryGrid.DataSource = tb11_1;
				}
				else
				{

					carga_productos_en_dataview("AND (p.reference LIKE '%" + EscaparLiteral(TextBoxX1.Text) + "%' OR pa.reference LIKE '%" + EscaparLiteral(TextBoxX1.Text) + "%') " + cad2, true);
					tb11_1 = dv11_1.ToTable();
					if (tb11_1.Rows.Count > 0)
					{
						sgpProductList.PrimaryGrid.DataSource = tb11_1;
					}
					else
					{
						carga_productos_en_dataview("AND (p.ean13 LIKE '%" + EscaparLiteral(TextBoxX1.Text) + "%' OR pa.ean13 LIKE '%" + EscaparLiteral(TextBoxX1.Text) + "%') " + cad2, true);
						tb11_1 = dv11_1.ToTable();
						if (tb11_1.Rows.Count > 0)
						{
							sgpProductList.PrimaryGrid.DataSource = tb11_1;
						}
					}

				}


				((BaseItem)superTabItem3).Text = "Buscar Descuadres - productos mostrados (" + tb11_1.Rows.Count.ToString() + ")";
			}


		}

		/// <summary>
		/// Hides rather than closes, so the form instance and its loaded data remain.
		/// </summary>
		private void ButtonX3_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}


		private void ButtonX4_Click(object sender, System.EventArgs e)
		{
			SuperTabControl1.SelectedTabIndex = 2;

		}

		private void ButtonX5_Click(object sender, System.EventArgs e)
		{
			SuperTabControl1.SelectedTabIndex = 3;
		}



		/// <summary>
		/// Reloads with no search condition, which loads all products into `dv11_1`. No grid is
		/// rebound here, so the grids keep showing their earlier tables until the next search.
		/// </summary>
		private void ButtonX8_Click(object sender, System.EventArgs e)
		{
			carga_productos_en_dataview();
			MessageBox.Show(PerformTranslate("COM_DATASET_RECARGADO_CON_EXITO", TranslationType.Almacenes, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		/// <summary>
		/// Ends every running TabTip process, starts the on-screen keyboard again from its fixed
		/// path and moves focus to the search box so typed keys land there. `Process.Start` throws
		/// if the executable is not at that path.
		/// </summary>
		private void ButtonX9_Click(object sender, System.EventArgs e)
		{
			string tabtipProcessName = "TabTip";
			Process[] arr = Process.GetProcessesByName(tabtipProcessName);
			foreach (Process p in arr)
			{
				p.Kill();//Close the TabTip process
			}
			Process.Start(Path.Combine(@"C:\Program Files\Common Files\Microsoft Shared\ink", "TabTip.exe"));
			TextBoxX1.Focus();
		}

		#endregion

		#region métodos
		/// <summary>
		/// Makes a value usable inside a single-quoted MySQL literal by doubling backslashes and
		/// doubling quotes. For example, `O'Brien\` becomes `O''Brien\\`.
		/// </summary>
		private static string EscaparLiteral(string valor)
		{
			return valor.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Builds one of two product queries and stores the result in `dv11_1`. With `descuadres`
		/// false, it lists products with language, supplier, manufacturer and per-shop fragments.
		/// With `descuadres` true, it keeps only products whose summed warehouse stock differs from
		/// the shop quantity. `cadBusqueda` is appended after the `WHERE` conditions, so it must be
		/// empty or begin with AND. Grouping by `p.id_product` gives one row per product, with its
		/// combinations merged by `GROUP_CONCAT` into `product_combination`.
		/// </summary>
		private void carga_productos_en_dataview( string cadBusqueda="", bool descuadres=false)
		{

			Cursor.Current = Cursors.WaitCursor;
			string ssql = "";
            if (descuadres == false) {
                //Cadena sql para busqueda general de productos:
                ssql =
                "select p." +
                    "id_product, " +
                    "IFNULL(pac.id_product_attribute, 0) as id_product_attribute, " + 
                    "pl.name, " +
                    "GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ') AS product_combination," +
                    "concat(pl.name,' ', GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ')) as full_name, " +
                    "cp.id_category, " +
                    sql_string_builder_shops(psShopTAble, "product_shop") +
                    "p.id_tax_rules_group, " +
                    "IFNULL(pa.reference, p.reference) as reference2, " +
                    "p.reference, " +
                    "IFNULL(pa.ean13, p.ean13) as ean13, " +
                    "IFNULL(pa.upc, p.upc) as upc, " +
                    "p.supplier_reference, " +
                    "p.id_supplier," +
                    "sup.name AS supplier, " +
                    "p.id_manufacturer," +
                    "m.name AS manufacturer, "+
                    sql_string_builder_shops(psShopTAble, "stock_available") + " " +
                    "pl.available_now, " +
                    "pl.available_later, " +
                    "p.available_for_order, " +
                    "p.date_add, " +
                    "p.show_price, " +
                    "p.online_only, " +
                    "p.condition, " +
                    "p.id_shop_default " +
                "FROM " + 
                    ps_ + "product p " +
                    "LEFT JOIN " + ps_ + "product_lang pl ON(p.id_product = pl.id_product)  LEFT JOIN " + ps_ + "supplier sup ON(p.id_supplier = sup.id_supplier) " +
                    "LEFT JOIN " + ps_ + "manufacturer m ON(p.id_manufacturer = m.id_manufacturer) " +
                    "LEFT JOIN " + ps_ + "category_product cp ON(p.id_product = cp.id_product) " +
                    "LEFT JOIN " + ps_ + "category_lang cl ON(cp.id_category = cl.id_category) " +
                    "LEFT JOIN " + ps_ + "product_tag pt ON(p.id_product = pt.id_product)  " +
                    "LEFT JOIN " + ps_ + "product_attribute pa ON(p.id_product = pa.id_product) " +
                    sql_string_builder_shops(psShopTAble, "left_join_product") + " " +
                    sql_string_builder_shops(psShopTAble, "left_join_product_attribute") + " " +
                    sql_string_builder_shops(psShopTAble, "left_join_stock_available") + " " +
                "LEFT JOIN " + ps_ + "product_attribute_combination pac ON(pac.id_product_attribute = pa.id_product_attribute) " +
                "LEFT JOIN " + ps_ + "attribute_lang al ON(al.id_attribute = pac.id_attribute) and al.id_lang =" + Properties.Settings.Default.strIdLang + " " +
                "LEFT JOIN " + ps_ + "attribute att on (al.id_attribute = att.id_attribute) " +
                "LEFT JOIN " + ps_ + "attribute_group_lang agl on(att.id_attribute_group = agl.id_attribute_group) and agl.id_lang =" + Properties.Settings.Default.strIdLang + " " +
                sql_string_builder_shops(psShopTAble, "left_join_tax_rule") + " " +
                sql_string_builder_shops(psShopTAble, "left_join_tax") + " " +
                sql_string_builder_shops(psShopTAble, "left_join_specific_price") + " " +
                "where pl.id_lang =" + Properties.Settings.Default.strIdLang + " " +
                	"AND cl.id_lang = " + Properties.Settings.Default.strIdLang + " " + 
                	cadBusqueda + 
                " GROUP BY " +
                	"p.id_product";
				
			} else {
                //Cadena sql para busqueda de descuadres:
                ssql = "select p." +
                    "id_product, " +
                    "IFNULL(pac.id_product_attribute, 0) as id_product_attribute, " +
                    "pl.name, " +
                    "GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ') AS product_combination, " +
                    sql_string_builder_shops(psShopDependencyFromWarehouse, "stock_available") +" " +
                    sql_string_builder_warehouses(psSelectedWarehouse, "stock_warehouse_sumatory", "0", "0") + " " +
                "FROM " +
                    ps_ + "product p " +
                    "LEFT JOIN " + ps_ + "product_lang pl ON(p.id_product = pl.id_product)  LEFT JOIN " + ps_ + "supplier sup ON(p.id_supplier = sup.id_supplier) " +
                    "LEFT JOIN " + ps_ + "manufacturer m ON(p.id_manufacturer = m.id_manufacturer) " +
                    "LEFT JOIN " + ps_ + "category_product cp ON(p.id_product = cp.id_product) " +
                    "LEFT JOIN " + ps_ + "category_lang cl ON(cp.id_category = cl.id_category) " +
                    "LEFT JOIN " + ps_ + "product_tag pt ON(p.id_product = pt.id_product) " +
                    "LEFT JOIN " + ps_ + "product_attribute pa ON(p.id_product = pa.id_product) " +
                    sql_string_builder_shops(psShopDependencyFromWarehouse, "left_join_product") + " " +
                    sql_string_builder_shops(psShopDependencyFromWarehouse, "left_join_product_attribute") + " " +
                    sql_string_builder_shops(psShopDependencyFromWarehouse, "left_join_stock_available") + " " +
                    sql_string_builder_warehouses(psSelectedWarehouse, "left_join_stock_warehouses", "0", "0") + " " +
                "LEFT JOIN " + ps_ + "product_attribute_combination pac ON(pac.id_product_attribute = pa.id_product_attribute) " +
                "LEFT JOIN " + ps_ + "attribute_lang al ON(al.id_attribute = pac.id_attribute) and al.id_lang =" + Properties.Settings.Default.strIdLang + " " +
                "LEFT JOIN " + ps_ + "attribute att on (al.id_attribute = att.id_attribute) " +
                "LEFT JOIN " + ps_ + "attribute_group_lang agl on(att.id_attribute_group = agl.id_attribute_group) and agl.id_lang =" + Properties.Settings.Default.strIdLang + " " +
                sql_string_builder_shops(psShopDependencyFromWarehouse, "left_join_tax_rule") + " " +
                sql_string_builder_shops(psShopDependencyFromWarehouse, "left_join_tax") + " " +
                sql_string_builder_shops(psShopDependencyFromWarehouse, "left_join_specific_price") + " " +
                "where pl.id_lang =" + Properties.Settings.Default.strIdLang + " " +
                    "AND cl.id_lang = " + Properties.Settings.Default.strIdLang + " " +
                    cadBusqueda + 
                    " and (select sum(st" + psSelectedWarehouse.Rows[0]["id_warehouse"].ToString() + ".physical_quantity) from " + mysql_prefix + "stock as st" + psSelectedWarehouse.Rows[0]["id_warehouse"].ToString() + 
                        " where id_product = p.id_product and id_product_attribute in (0,pac.id_product_attribute)) <> s" + psShopDependencyFromWarehouse.Rows[0]["id_shop"].ToString() + ".quantity " +
                "GROUP BY  " +
                    "p.id_product";
            }
            


			// `wait_timeout` is in seconds, so 360000 is 100 hours. It is sent just before the
			// load query.
			mainController.ejecutarMainSQL("SET wait_timeout = 360000");
			// Replaces the shared view that `ButtonX2_Click` filters and copies into `tb11_1`.
			dv11_1 = mainController.ejecutarMainSQLToDataView(ssql);
		}
		#endregion

        #endregion

    }
}
