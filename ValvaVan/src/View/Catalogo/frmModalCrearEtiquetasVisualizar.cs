/*
 * Lists the rows of the innova_labels table (database prefix prepended) in a grid, edits them in
 * place, adds or deletes labels, and prints them through a Stimulsoft report. Every change goes
 * straight to the database through the ps_productDAO instance, and the grid is then reloaded from
 * scratch with the query held in isql. That field starts ordered by product name and is replaced
 * whenever a preview is run, so later reloads keep the print order the user chose. The load
 * handler binds the grid before any toolbar action can run, and the constructor picks the shop
 * whose prices are read when labels are added from products.
 */
using System;
using System.Windows.Forms;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using ValvaVan.View.Localizacion;
using System.IO;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Model.Object;
using System.Linq;
using System.Data;
using System.Globalization;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Model.DAO;
using DevComponents.DotNetBar.SuperGrid;

namespace ValvaVan.View.Catalogo
{
    public partial class frmModalCrearEtiquetasVisualizar : FormBase
    {
        public ps_tax_ruleDTO obTaxRule;
        CXml obXml = new CXml();
        CZone obZone;
        CCountry obCountry;
        CStates obState;
        CReglasImpuestos obReglasImpuestos;
        CProducto obProductos = new CProducto();
        CCategorias obCategorias = new CCategorias();
        CProveedores obProveedores = new CProveedores();
        CFabricantes obFabricantes = new CFabricantes();
        CAlmacenes obAlmacenes = new CAlmacenes();
        bool blUpdate;
        bool blTPV;
        string strCategorias = "";
        string strProveedores = "";
        string strFabricantes = "";
        string id_shop;

        /// <summary>
        /// Holds the result of the latest grid query; it is replaced on every reload and also
        /// handed to the report as its data source.
        /// </summary>
        DataTable tb1 = new DataTable();

        ps_productDAO controller = new ps_productDAO();

        /// <summary>
        /// Query used for every grid reload after an add, delete or manual entry; the preview
        /// button overwrites it with the ordering it last used.
        /// </summary>
        string isql = "SELECT * FROM " + Settings.Default.strBDPrefix + "innova_labels ORDER BY product_name";

        public frmModalCrearEtiquetasVisualizar(bool TPV = false)
        {
            InitializeComponent();
            DoubleBuffered = true;
            blTPV = TPV;
            //Traducir form
            TranslateForm(this, TranslationType.Modales);
            cargarPlantilla();
            // The shop id decides which product_shop and product_attribute_shop rows supply prices
            // when labels are added from the product search.
            if (blTPV)
            {
                id_shop = Settings.Default.obTPV.Id_shop;
            }
            else
            {
                // A comma in the selected shops means several shops are active, so the configured
                // default shop is used instead of the single selected one.
                if (Settings.Default.strTiendasSeleccionadas.Contains(","))
                {
                    //modoMultitienda
                    id_shop = Settings.Default.int_SHOP_DEFAULT.ToString();
                }
                else
                {
                    id_shop = Settings.Default.intIdShop.ToString();
                }
            }
        }
        /// <summary>
        /// Styles the form, main panel and title bar from the XML layout template; any failure,
        /// such as a missing file or element, is shown as a message and leaves the designer styling
        /// in place.
        /// </summary>
        private void cargarPlantilla()
        {

            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                // Each getElemento call moves the reader to a section of the template; the
                // getColor and getPropiedad calls after it read from that section, so the order of
                // these calls matters.
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");


                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(
                       obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(
                obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("textbox");
                obXml.getElemento("panelTextBox");
                obXml.getElemento("button");
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a single-quoted SQL
        /// literal; for example O'Neil becomes O''Neil. Calling it with null throws.
        /// </summary>
        private static string escaparSQL(string valor)
        {
            return valor.Replace("\\", "\\\\").Replace("'", "''");
        }
        private void frmModalCrearEtiquetasVisualizar_Load(object sender, EventArgs e)
        {
            string strSQL2 = "SELECT * FROM " + Settings.Default.strBDPrefix + "innova_labels ORDER BY product_name";
            tb1 = controller.ejecutarMainSQL(strSQL2);
            C1TrueDBGrid1.PrimaryGrid.AutoGenerateColumns = false;
            C1TrueDBGrid1.PrimaryGrid.DataSource = tb1;
            ComboBoxEx1.SelectedIndex = 0;
        }
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ButtonX2_Click(object sender, EventArgs e)
        {
            // The hidden label holds the path of the report template that StiReport1 loads;
            // nothing is shown when it is empty.
            if (!String.IsNullOrEmpty(label.Text))
            {
                frmWaiting.mostrar();
                Cursor.Current = Cursors.WaitCursor;
                StiReport1.Load(label.Text);
                string strOrdenInverso = "";
                string strSQLOrden = "";
                // A ticked reverse-order box appends DESC to whichever sort column the combo
                // selects.
                if (CheckBox1.Checked)
                {
                    strOrdenInverso = " DESC";
                }
                // Combo positions map to sort columns in the order Denominación, Referencia,
                // Código de barras, Precio; for example index 2 with the box ticked gives ORDER BY
                // product_ean13 DESC.
                switch (ComboBoxEx1.SelectedIndex)
                {
                    case 0:
                        strSQLOrden = "SELECT * FROM " + Settings.Default.strBDPrefix + "innova_labels ORDER BY product_name" + strOrdenInverso;
                        break;
                    case 1:
                        strSQLOrden = "SELECT * FROM " + Settings.Default.strBDPrefix + "innova_labels ORDER BY product_reference" + strOrdenInverso;
                        break;
                    case 2:
                        strSQLOrden = "SELECT * FROM " + Settings.Default.strBDPrefix + "innova_labels ORDER BY product_ean13" + strOrdenInverso;
                        break;
                    case 3:
                        strSQLOrden = "SELECT * FROM " + Settings.Default.strBDPrefix + "innova_labels ORDER BY product_price" + strOrdenInverso;
                        break;
                }
                // Storing the query here makes later grid reloads keep the same order as the
                // printed labels.
                isql = strSQLOrden;
                tb1 = controller.ejecutarMainSQL(strSQLOrden);
                // The report reads the rows under the data source name datos, so the template must
                // use that name.
                StiReport1.RegData("datos", tb1);
                // The localization file is looked up at the root of the current drive; for
                // example, with a working folder C:\Apps\Bin the path becomes
                // C:\ValvaVan\xml\es.xml.
                string path = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\xml\es.xml";
                Stimulsoft.Base.Localization.StiLocalization.Load(path);
                // Compile runs after the data and localization are registered; the cursor is reset
                // before Show because the preview window takes over from here.
                StiReport1.Compile();
                Cursor.Current = Cursors.Default;
                StiReport1.Show();
            }
            else
            {
                MessageBox.Show(
                    PerformTranslate("COM_NINGUNA_PLANTILLA_SELECCIONADA", TranslationType.Modales, 0),
                    "Valvavan",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Deletes every selected row after confirmation, but only when a row is active; without an
        /// active row it only shows a message.
        /// </summary>
        private void ToolStripButton11_Click(object sender, EventArgs e)
        {
            if (C1TrueDBGrid1.PrimaryGrid.ActiveRow != null)
            {
                int cont = 0;
                if (MessageBox.Show(
                     PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.Modales, 0),
                     "Valvavan",
                     System.Windows.Forms.MessageBoxButtons.YesNo,
                     System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                foreach (GridRow selectdGridRow in C1TrueDBGrid1.PrimaryGrid.SelectedRows)
                {
                    // Cell index 8 is the hidden id_label column, the key of the innova_labels
                    // row.
                    controller.ejecutarMainSQL("DELETE FROM " + Settings.Default.strBDPrefix + "innova_labels WHERE id_label = " + selectdGridRow.Cells[8].Value.ToString());
                    cont++;
                }
                // Reloading with isql keeps the order chosen by the last preview.
                tb1 = controller.ejecutarMainSQL(isql);
                C1TrueDBGrid1.PrimaryGrid.AutoGenerateColumns = false;
                C1TrueDBGrid1.PrimaryGrid.DataSource = tb1;
            }
            else
            {
                MessageBox.Show(
                PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Modales, 0),
                "Valvavan",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The grid is reloaded after the manual-entry dialog closes, whether or not a label
            // was added there.
            Tools.abrirModal(new frmModalAgregarEtiquetaManual());
            tb1 = controller.ejecutarMainSQL(isql);
            C1TrueDBGrid1.PrimaryGrid.AutoGenerateColumns = false;
            C1TrueDBGrid1.PrimaryGrid.DataSource = tb1;
        }

        /// <summary>
        /// Adds labels for the products picked in a multi-select search dialog, pricing each one
        /// with tax and with the discount entered in the search.
        /// </summary>
        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                frmBuscadorProductosNuevo buscador = new frmBuscadorProductosNuevo(true, blTPV, "", "", false);
                buscador.multiSelect = true;
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(buscador);
                if (buscador.aceptado)
                {
                    try
                    {
                        // The search dialog's arrays are read in parallel by index x: product id,
                        // combination id, name, reduction value and reduction type.
                        for (int x = 0; x < buscador.idProductosSeleccionados.Length; x++)
                        {
                            string id_product = buscador.idProductosSeleccionados[x].ToString();
                            string id_product_attribute = buscador.idCombinacionesSeleccionadas[x].ToString();
                            DataTable dsProducto = controller.ejecutarMainSQL("SELECT a.*, b.price as precio, b.*, b.`id_tax_rules_group` as id_tax_rules_group_real FROM " + Settings.Default.strBDPrefix + "product a INNER JOIN " + Settings.Default.strBDPrefix + "product_shop b ON (a.id_product = b.id_product and b.id_shop = " + id_shop + ") WHERE b.id_product =" + id_product);
                            DataTable dsImpacto = controller.ejecutarMainSQL("SELECT a.*, b.price as impacto_precio, b.* FROM " + Settings.Default.strBDPrefix + "product_attribute a INNER JOIN " + Settings.Default.strBDPrefix + "product_attribute_shop b on (a.id_product_attribute = b.id_product_attribute AND b.id_shop = " + id_shop + ") WHERE b.id_product_attribute = " + id_product_attribute);
                            // Tax comes from the rule for the configured country within the
                            // product's tax rules group; reading Rows[0] throws if the product has
                            // no row for this shop, and the inner catch then shows the message and
                            // skips the remaining products.
                            string strIvaSQL = "SELECT a.rate, b.* FROM " + Settings.Default.strBDPrefix + "tax a inner join " + Settings.Default.strBDPrefix + "tax_rule b ON(a.id_tax = b.id_tax and b.id_country = " + Settings.Default.strIdCountry + ") where b.id_tax_rules_group = " + dsProducto.Rows[0]["id_tax_rules_group_real"].ToString();
                            DataTable dsIva = controller.ejecutarMainSQL(strIvaSQL);
                            // When ticked, the combination row takes the parent product's
                            // reference, so combination labels print the parent reference.
                            if (chkReferenciaPadre.Checked && dsImpacto.Rows.Count > 0)
                            {
                                dsImpacto.Rows[0]["reference"] = dsProducto.Rows[0]["reference"];
                            }
                            // With no matching tax rule the rate stays 0 and prices are inserted
                            // without tax.
                            Decimal decIva = 0;
                            if (dsIva.Rows.Count > 0)
                            {
                                decIva = Tools.ConvertToDecimal(dsIva.Rows[0]["rate"]);
                            }
                            // Price with tax: base price × (1 + rate/100); for example 10 with a
                            // 21% rate gives 12.10.
                            Decimal decPrecioProducto = Tools.ConvertToDecimal(dsProducto.Rows[0]["precio"]) * (1 + decIva / 100);
                            
                            Decimal decPrecioReduccionManual = Tools.ConvertToDecimal(buscador.strReduction[x].ToString(), false);
                            string strPrecioReduccionManualTipo = buscador.strReductionType[x].ToString();

                            Decimal decPrecioImpacto = 0;
                            if(dsImpacto.Rows.Count > 0)
                            {
                                // A combination price adds its impact to the base price before
                                // tax; for example (10 + 2) × 1.21 = 14.52. With no combination
                                // row this stays 0.
                                decPrecioImpacto = (Tools.ConvertToDecimal( dsProducto.Rows[0]["precio"]) + Tools.ConvertToDecimal( dsImpacto.Rows[0]["impacto_precio"])) * (1 + decIva / 100);
                            }

                            if (strPrecioReduccionManualTipo != "")
                            {
                                // A percentage reduction of 10 lowers 12.10 to 10.89 and 14.52 to
                                // 13.068, and the stored reduction becomes the fraction 0.10.
                                if (strPrecioReduccionManualTipo == "percentage")
                                {
                                    decPrecioProducto = decPrecioProducto - (decPrecioProducto * decPrecioReduccionManual / 100);
                                    decPrecioImpacto = decPrecioImpacto - (decPrecioImpacto * decPrecioReduccionManual / 100);
                                    decPrecioReduccionManual = decPrecioReduccionManual / 100;
                                }
                                else
                                {
                                    // Any other non-empty type subtracts the reduction value as an
                                    // amount from both prices.
                                    decPrecioProducto = decPrecioProducto - (decPrecioReduccionManual);
                                    decPrecioImpacto = decPrecioImpacto - (decPrecioReduccionManual);
                                }
                            }
                            else
                            {
                                // With no reduction type the row is stored with type amount and
                                // prices left unchanged.
                                strPrecioReduccionManualTipo = "amount";
                            }

                            // The toolbar box, 1 by default, sets how many identical label rows
                            // are inserted per product; 0 or a negative value inserts none.
                            Int32 intVeces = Tools.ConvertToInt32(etx1.Text);
                            Tools.ejecutaConsultaGenericoCampo<string>("Select reference from " + Settings.Default.strBDPrefix + "product where id_product=" + id_product);
                            for (int z = 1; z <= intVeces; z++)
                            {
                                // Combination id 0 means the plain product, so the product price,
                                // reference and ean13 are used; otherwise the combination's price
                                // and codes are used.
                                if (buscador.idCombinacionesSeleccionadas[x].ToString() == "0")
                                {
                                    // Commas are replaced with dots so the decimal separator is a
                                    // dot in the SQL, for example 12,1 becomes 12.1. from_quantity
                                    // 0 and the 1900-01-01 dates are the default values for new
                                    // rows.
                                    controller.ejecutarMainSQL("INSERT INTO `" + Settings.Default.strBDPrefix + "innova_labels` (`product_name`,`product_price`,`product_reference`,`product_ean13`,`product_reduction`,`reduction_type`,`from_quantity`,`date_from`, `date_to`) VALUES ('" + escaparSQL(buscador.nombresProductosSeleccionados[x]) + "'," + decPrecioProducto.ToString().Replace(",", ".") + ",'" + escaparSQL(dsProducto.Rows[0]["reference"].ToString()) + "','" + escaparSQL(dsProducto.Rows[0]["ean13"].ToString()) + "','" + decPrecioReduccionManual.ToString().Replace(",", ".") + "','" + strPrecioReduccionManualTipo.ToString().Replace(",",".") + "', 0,'1900-01-01 00:00:00' ,'1900-01-01 00:00:00')");
                                }
                                else
                                {
                                    controller.ejecutarMainSQL("INSERT INTO `" + Settings.Default.strBDPrefix + "innova_labels` (`product_name`,`product_price`,`product_reference`,`product_ean13`,`product_reduction`,`reduction_type`,`from_quantity`,`date_from`, `date_to`) VALUES ('" + escaparSQL(buscador.nombresProductosSeleccionados[x]) + "'," + decPrecioImpacto.ToString().Replace(",", ".") + ",'" + escaparSQL(dsImpacto.Rows[0]["reference"].ToString()) + "','" + escaparSQL(dsImpacto.Rows[0]["ean13"].ToString()) + "','" + decPrecioReduccionManual.ToString().Replace(",", ".") + "','" + strPrecioReduccionManualTipo.ToString().Replace(",",".") + "',0,'1900-01-01 00:00:00' ,'1900-01-01 00:00:00')");
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);

                    }
                }

            }
            catch (Exception p)
            {
                MessageBox.Show(p.Message);
            }
            // Runs even after an error or a cancelled search, so the grid always shows what was
            // actually inserted.
            tb1 = controller.ejecutarMainSQL(isql);
            C1TrueDBGrid1.PrimaryGrid.AutoGenerateColumns = false;
            C1TrueDBGrid1.PrimaryGrid.DataSource = tb1;
        }

        private void C1TrueDBGrid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            
        }
         
        /// <summary>
        /// Writes one edited cell back to its innova_labels row. Cell positions follow the designer
        /// column order, and column 8 holds id_label; keyColumnIndex is the active row's index.
        /// </summary>
        private void C1TrueDBGrid1_EndEdit(object sender, GridEditEventArgs  e)
        {
            int keyColumnIndex = C1TrueDBGrid1.PrimaryGrid.ActiveRow.RowIndex;
            String campo = "";
            String dato = "";

            // Price is parsed with the current culture first, then as invariant with commas turned
            // into dots; for example 12,5 yields 12.5 and is written unquoted as 12.5. Text that
            // fails both parses causes no update.
            if (e.GridCell.ColumnIndex == 3)
            {
                campo = "product_price";
                dato = C1TrueDBGrid1.GetCell(keyColumnIndex, e.GridCell.ColumnIndex).Value.ToString();
                decimal decPrecio;
                if (decimal.TryParse(dato, NumberStyles.Float, CultureInfo.CurrentCulture, out decPrecio)
                    || decimal.TryParse(dato.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out decPrecio))
                {
                    controller.ejecutarMainSQL("UPDATE " + Settings.Default.strBDPrefix + "innova_labels SET " + campo + " = " + decPrecio.ToString(CultureInfo.InvariantCulture) + " WHERE id_label = " + C1TrueDBGrid1.GetCell(keyColumnIndex, 8).Value.ToString());
                }
            }

            if (e.GridCell.ColumnIndex != 3)
            {
                if (e.GridCell.ColumnIndex == 0)
                {
                    campo = "product_name";
                    dato = escaparSQL(C1TrueDBGrid1.GetCell(keyColumnIndex, 0).Value.ToString());
                }
                if (e.GridCell.ColumnIndex == 1)
                {
                    campo = "product_reference";
                    dato = escaparSQL(C1TrueDBGrid1.GetCell(keyColumnIndex, 1).Value.ToString());
                }
                if (e.GridCell.ColumnIndex == 2)
                {
                    campo = "product_ean13";
                    dato = escaparSQL(C1TrueDBGrid1.GetCell(keyColumnIndex, 2).Value.ToString());
                }

                if (e.GridCell.ColumnIndex == 4)
                {
                    campo = "product_reduction";
                    // Only the reduction has commas changed to dots; every other column is escaped
                    // and written as a quoted string.
                    dato = escaparSQL(C1TrueDBGrid1.GetCell(keyColumnIndex, 4).Value.ToString().Replace(",", "."));
                }
                if (e.GridCell.ColumnIndex == 5)
                {
                    campo = "from_quantity";
                    dato = escaparSQL(C1TrueDBGrid1.GetCell(keyColumnIndex, 5).Value.ToString());
                }
                if (e.GridCell.ColumnIndex == 6)
                {
                    campo = "date_from";
                    dato = escaparSQL(C1TrueDBGrid1.GetCell(keyColumnIndex, 6).Value.ToString());
                }
                if (e.GridCell.ColumnIndex == 7)
                {
                    campo = "date_to";
                    dato = escaparSQL(C1TrueDBGrid1.GetCell(keyColumnIndex, 7).Value.ToString());


                }

                // All columns except price use this quoted UPDATE, keyed on the hidden id_label
                // cell of the same row.
                controller.ejecutarMainSQL("UPDATE " + Settings.Default.strBDPrefix + "innova_labels SET " + campo + " = '" + dato + "' WHERE id_label = " + C1TrueDBGrid1.GetCell(keyColumnIndex, 8).Value.ToString());
            }
        }
    }
}
