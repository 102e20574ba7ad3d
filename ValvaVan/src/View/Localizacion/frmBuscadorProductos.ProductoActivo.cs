/*
 * Event handlers for a product search form. Activating a row in the main product grid fills the
 * detail text boxes, the grid of combinations with stock per shop and warehouse, the
 * specific-price grid and the pack warning. Those handlers read data tables and grids that the
 * rest of the form loads, and they call SQL through mainController. The toolbar buttons create,
 * edit or delete a product, change its barcode, or find text in the grid. ButtonX1 stores the
 * chosen product or combination ids and names in form fields, sets aceptado and hides the form.
 * The two menu items show or hide stock columns from index 6 onward and save that choice in user
 * settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

using System.Data.SqlClient;
using System.Security;
using ValvaVan.View.Pedidos;
using System.Security.Permissions;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using ValvaVan.View.Generics;
using Microsoft.VisualBasic;

namespace ValvaVan.View.Localizacion
{
    public partial class frmBuscadorProductos : FormBase
    {
        private void SuperGridControl6_RowActivated(object sender, DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs e)
        {
            frmWaiting.mostrar();

            // When no row is active the handler does nothing, so the detail panels keep what they
            // last showed.
            if (SuperGridControl6.PrimaryGrid.ActiveRow != null)
            {
                int I = 0;
                int filaActiva = SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;
                GridElement fila = SuperGridControl6.PrimaryGrid.Rows[filaActiva];
                I = SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;
                // Clearing first means a product missing from the data table leaves blank fields
                // instead of the previous product's values.
                clear_fields();
                DataRow[] row = null;
                if ((tb11 == null))
                {//si es null, estoy en el buscador del pedido pendiente.
                    row = tb11_1.Select("id_product = " + fila.GridPanel.GetCell(I, 0).Value.ToString());
                }
                else
                {
                    // One of these two branches always runs, so row is never null at the length
                    // check: an empty tb11 falls back to tb11_1.
                    if (tb11.Rows.Count > 0)
                    {
                        row = tb11.Select("id_product = " + fila.GridPanel.GetCell(I, 0).Value.ToString());
                    }
                    if (tb11.Rows.Count == 0)
                    {
                        row = tb11_1.Select("id_product = " + fila.GridPanel.GetCell(I, 0).Value.ToString());
                    }
                }


                // If no data row matches the id, the method stops here, leaving the cleared text
                // boxes and the combination, price and pack panels untouched.
                if (row.Length == 0)
                {
                    return;
                }
                TextBoxX3.Text = row[0]["reference"].ToString();
                TextBoxX4.Text = row[0]["ean13"].ToString();
                // The supplier price may be DB null, and then TextBoxX5 stays blank; price is
                // formatted without this check, so, for example, 1234.5 shows as "1,234.50".
                if (!System.Convert.IsDBNull(row[0]["product_supplier_price_te"]))
                {
                    TextBoxX5.Text = ValvaVan.View.Tools.ConvertToDecimal(row[0]["product_supplier_price_te"]).ToString("##,##0.00");
                }
                TextBoxX6.Text = ValvaVan.View.Tools.ConvertToDecimal(row[0]["price"]).ToString("##,##0.00");
                TextBoxX8.Text = row[0]["manufacturer_name"] + "/" + row[0]["supplier_name"];


                // Without the attributes table the method stops after the basic fields, and the
                // combination, specific-price and pack sections are not refreshed.
                if (tb_atributos == null)
                {
                    return;
                }
                DataRow[] rowcbs = tb_atributos.Select("id_product = " + fila.GridPanel.GetCell(I, 0).Value.ToString());

                superGridControl2.PrimaryGrid.Rows.Clear();

                // This caption is the default and is replaced below only when combinations are
                // found.
                superTabItem3.Text = "Sin combinaciones disponibles";

                if (rowcbs.Length != 0 )
                {//hay combinaciones
                    TextBoxX7.Text = "Sí";

                    // ButtonX4 switches to the combinations tab, so it is only usable when this
                    // product has combinations.
                    ButtonX4.Enabled = true;
                    //carga grid combinaciones
                    for (int J = 0; J < rowcbs.Length; J++)
                    {
                        string atributos = obProducto.obtener_cadena_combinacion(rowcbs[J]["id_product_attribute"].ToString());
                        // The six fixed cells are product id, combination id, name, attribute
                        // string, quantity and price; stock columns start at index 6.
                        GridRow fila1 = new GridRow(rowcbs[J]["id_product"], rowcbs[J]["id_product_attribute"], rowcbs[J]["product_name"], atributos, rowcbs[J]["quantity"], rowcbs[J]["price"]);
                        // Each column from index 6 gets a placeholder from stockVacio at offset k
                        // - 6, so stockVacio must have at least as many entries as there are stock
                        // columns.
                        for (int k = 6; k < superGridControl2.PrimaryGrid.Columns.Count; k++)
                        {
                            GridCell column = new GridCell();
                            column.Value = stockVacio[k - 6];
                            fila1.Cells.Add(column);

                        }
                        superGridControl2.PrimaryGrid.Rows.Add(fila1);
                    }



                    // Grid row i matches rowcbs[i] because the grid was cleared above and rows
                    // were added in the same order, so the ids can be read back from cells 0 and
                    // 1.
                    for (int i = 0; i < rowcbs.Length; i++)
                    {
                        int id_product = Convert.ToInt32(superGridControl2.GetCell(i, 0).Value.ToString());
                        int id_combinacion = Convert.ToInt32(superGridControl2.GetCell(i, 1).Value.ToString());
                        for (int j = 6; j < superGridControl2.PrimaryGrid.Columns.Count; j++)
                        {
                            // Each stock column's Tag holds "id_shop,id_warehouse"; a warehouse of
                            // "0" is queried with warehouse "0" for that shop.
                            string[] arr = superGridControl2.PrimaryGrid.Columns[j].Tag.ToString().Split(',');
                            string id_shop = arr[0];
                            string id_warehouse = arr[1];
                            string q = "0";
                            if (id_warehouse == "0")
                            {
                                q = obStock.getStockProducto(id_product.ToString(), id_combinacion.ToString(), "0", id_shop);
                            }
                            else
                            {
                                q = obStock.getStockProducto(id_product.ToString(), id_combinacion.ToString(), id_warehouse, id_shop);
                            }
                            superGridControl2.GetCell(i, j).Value = q;

                        }
                    }
                    // With three matching rows the tab caption reads "3 Combinaciones disponibles
                    // ".
                    superTabItem3.Text = rowcbs.Length + " Combinaciones disponibles " ;



                }
                else
                {                    
                    TextBoxX7.Text = "No";
                    ButtonX4.Enabled = false;
                }

                // The first query only checks whether the product has any specific prices; the
                // second fetches the columns to display.
                if (mainController.ejecutarMainSQL("SELECT * " +
                "FROM " + mysql_prefix + "specific_price " +
                "WHERE id_product = " + fila.GridPanel.GetCell(I, 0).Value.ToString())
                .Rows.Count > 0)
                {
                    WarningBox3.Visible = true;

                    ButtonX5.Visible = true;
                    superGridControl3.PrimaryGrid.Rows.Clear();
                    // impacto is the reduction times 100 with its sign flipped, and importe is the
                    // reduction with its sign flipped; both feed the seventh column below.
                    DataTable tabla2 = mainController.ejecutarMainSQL("SELECT id_specific_price, id_product_attribute, id_currency, id_country, id_group, id_customer, price, (reduction*100)*-1 as impacto, reduction*-1 as importe, CONCAT(`from`-`to`) as peiodo, `from`, `to`, from_quantity, reduction_type " +
                    "FROM " + mysql_prefix + "specific_price " +
                    "WHERE id_product = " + fila.GridPanel.GetCell(I, 0).Value.ToString());
                    // These ten cells are reused on every iteration as holders for one row's
                    // values, which are passed to the GridRow constructor at the end of each pass.
                    GridCell column = new GridCell();
                    GridCell column2 = new GridCell();
                    GridCell column3 = new GridCell();
                    GridCell column4 = new GridCell();
                    GridCell column5 = new GridCell();
                    GridCell column6 = new GridCell();
                    GridCell column7 = new GridCell();
                    GridCell column8 = new GridCell();
                    GridCell column9 = new GridCell();
                    GridCell column10 = new GridCell();
                    for (int i = 0; i < tabla2.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(tabla2.Rows[i]["id_product_attribute"]) == 0)
                        {
                            column.Value = "Todas";
                        }
                        else
                        {
                            column.Value = obProducto.obtener_cadena_combinacion(tabla2.Rows[i]["id_product_attribute"].ToString());
                        }
                        if (Convert.ToInt32(tabla2.Rows[i]["id_currency"]) == 0)
                        {
                            column2.Value = "Todas";
                        }
                        else
                        {
                            column2.Value = obProducto.tomar_divisa(Convert.ToInt32(tabla2.Rows[i]["id_currency"]));
                        }
                        if (Convert.ToInt32(tabla2.Rows[i]["id_country"]) == 0)
                        {
                            column3.Value = "Todos";
                        }
                        else
                        {
                            column3.Value = obProducto.tomar_pais(Convert.ToInt32(tabla2.Rows[i]["id_country"]));
                        }
                        if (Convert.ToInt32(tabla2.Rows[i]["id_group"]) == 0)
                        {
                            column4.Value = "Todos";
                        }
                        else
                        {
                            column4.Value = obProducto.tomar_grupo(Convert.ToInt32(tabla2.Rows[i]["id_group"]));
                        }
                        if (Convert.ToInt32(tabla2.Rows[i]["id_customer"]) == 0)
                        {
                            column5.Value = "Todos";
                            // The price goes into the sixth cell whether or not the rule is tied
                            // to a customer.
                            column6.Value = tabla2.Rows[i]["price"];
                        }
                        else
                        {
                            column5.Value = obProducto.tomar_cliente(Convert.ToInt32(tabla2.Rows[i]["id_customer"]));
                            column6.Value = tabla2.Rows[i]["price"];
                        }
                        // For a percentage rule with reduction 0.1 and price 20, impacto is -10
                        // and the cell shows 20 * -10 / 100 = -2. For an amount rule with
                        // reduction 5, it shows "-5.00".
                        if (tabla2.Rows[i]["reduction_type"].ToString() == "percentage")
                        {
                            column7.Value = tabla2.Rows[i]["impacto"];
                            column7.Value = (ValvaVan.View.Tools.ConvertToDecimal(tabla2.Rows[i]["price"]) * ValvaVan.View.Tools.ConvertToDecimal(column7.Value) / 100).ToString();
                        }
                        else
                        {
                            column7.Value = Strings.Format(tabla2.Rows[i]["importe"], "##,##0.00");
                        }
                        string uno = null;
                        string dos = null;
                        uno = tabla2.Rows[i]["from"].ToString();
                        dos = tabla2.Rows[i]["to"].ToString();
                        // Equal from and to values are shown as "Ilimitado"; otherwise the cell
                        // shows the range as "from - to".
                        if (uno == dos)
                        {
                            column8.Value = "Ilimitado";
                        }
                        else
                        {
                            column8.Value = uno + " - " + dos;
                        }
                        column9.Value = tabla2.Rows[i]["from_quantity"];
                        column10.Value = tabla2.Rows[i]["id_specific_price"];
                        column10.Visible = false;
                        GridRow fila1 = new GridRow(column.Value, column2.Value, column3.Value, column4.Value, column5.Value, column6.Value, column7.Value, column8.Value, column9.Value, column10.Value);
                        superGridControl3.PrimaryGrid.Rows.Add(fila1);

                    }
                }
                else
                {
                    // With no specific prices, the warning and the button that jumps to that tab
                    // are hidden, and the old rows are removed.
                    WarningBox3.Visible = false;

                    ButtonX5.Visible = false;
                    superGridControl3.PrimaryGrid.Rows.Clear();
                }

                // The pack warning shows when the pack table has rows whose id_product_pack is the
                // selected product.
                if (mainController.ejecutarMainSQL("SELECT * " +
                "FROM " + mysql_prefix + "pack " +
                "WHERE id_product_pack = " + fila.GridPanel.GetCell(I, 0).Value.ToString())
                .Rows.Count > 0)
                {
                    WarningBox4.Visible = true;

                    ButtonX6.Visible = true;
                }
                else
                {
                    WarningBox4.Visible = false;

                    ButtonX6.Visible = false;
                }


            }
        }

        /// <summary>
        /// With isCombi false the main product fields are cleared and WarningBox3 is hidden; with
        /// true only the combination fields are cleared. WarningBox4 is not touched in either case.
        /// </summary>
        private void clear_fields(bool isCombi = false)
        {
            if (!isCombi)
            {
                TextBoxX3.Text = "";
                TextBoxX4.Text = "";
                TextBoxX5.Text = "";
                TextBoxX6.Text = "";
                TextBoxX7.Text = "";
                TextBoxX8.Text = "";
                WarningBox3.Visible = false;
            }
            else
            {
                txtReferenciaAtributo.Text = "";
                txtEANatributo.Text = "";
                txtPriceAtributo.Text = "";
                txtWholeSaleAtributo.Text = "";
                txtCompleteDescription.Text = "";
            }

        }

       

        private void ToolStripButton9_Click(object sender, System.EventArgs e)
        {
            // Opens the product modal with no product id. The wait cursor is set before the modal
            // is opened.
            Catalogo.frmModalCrearProductoNew ModalProd = new Catalogo.frmModalCrearProductoNew(false, "");
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(ModalProd);
        }

        private void ToolStripButton10_Click(object sender, System.EventArgs e)
        {

            // Same modal as ToolStripButton9, but it is given the id from column 0 of the active
            // row; nothing happens when no row is active.
            if (SuperGridControl6.PrimaryGrid.ActiveRow != null)
            {
                int I = 0;
                int filaActiva = SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;
                GridElement fila = SuperGridControl6.PrimaryGrid.Rows[filaActiva];
                I = SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;
                Catalogo.frmModalCrearProductoNew ModalProd = new Catalogo.frmModalCrearProductoNew(fila.GridPanel.GetCell(I, 0).Value.ToString(), false, "");
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(ModalProd);
            }

        }
        private void ToolStripButton11_Click(object sender, System.EventArgs e)
        {
            if (SuperGridControl6.PrimaryGrid.ActiveRow == null)
            {
                return;
            }
            // Both guards are needed: a row can be active and still report index -1.
            if (SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex == -1)
            {
                return;
            }
            GridElement fila = SuperGridControl6.PrimaryGrid.Rows[SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex];
            int I = SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;
            // The dialog offers only Yes and No, so anything other than No goes on to delete.
            if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", 
                (SharedServices.Core.Classes.TranslationType)enCoreSource.COM_INCENTIVE_SOURCE,
                0), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // The product's rows are deleted from each related table in turn, with one statement
            // per table. Only the category_product statement is written to the log before it runs.
            string id_product = fila.GridPanel.GetCell(I, 0).Value.ToString();
            mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "product WHERE id_product = " + id_product);
            mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "product_lang WHERE id_product = " + id_product);
            idx_LogDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", "DELETE FROM " + mysql_prefix + "category_product WHERE id_product = " + id_product, "frmbuscadorProductos toostripButton11_click");
            mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "category_product WHERE id_product = " + id_product);
            mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "image WHERE id_product = " + id_product);
            mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "product_tag WHERE id_product = " + id_product);
            // Only the product_shop delete is limited to this form's id_shop; the other tables
            // lose every row for the product.
            mainController.ejecutarMainSQL("DELETE FROM " + mysql_prefix + "product_shop WHERE id_product = " + id_product + " AND id_shop = " + id_shop);
            // The grid is reloaded so the deleted product no longer appears.
            carga_productos_en_dataview();
        }

        private void ToolStripButton1_Click(object sender, System.EventArgs e)
        {
            if (SuperGridControl6.PrimaryGrid.ActiveRow == null)
            {
                return;
            }
            if (SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex == -1)
            {
                return;
            }
            GridElement fila = SuperGridControl6.PrimaryGrid.Rows[SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex];
            int I = SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;
            // Rows[0] assumes the product still exists in the database; the current barcode
            // becomes the input box default.
            string c_barras_actual = mainController.ejecutarMainSQL("SELECT ean13 " +
                                                        "FROM " + mysql_prefix + "product " +
                                                                "WHERE id_product = " + fila.GridPanel.GetCell(I, 0).Value.ToString()).Rows[0]["ean13"].ToString();

            // InputBox returns an empty string when cancelled, so an empty result leaves the
            // barcode unchanged.
            string nuevo_cbarras = Interaction.InputBox("Introduce un nuevo código de barras", "Cambiar código de barras", c_barras_actual);
            if (nuevo_cbarras == "")
            {
                return;
            }

            // The new barcode is escaped for MySQL before it is put between quotes in the UPDATE;
            // the product id comes from column 0 of the active row.
            mainController.ejecutarMainSQL("UPDATE " + mysql_prefix + "product SET ean13 = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(nuevo_cbarras ?? "") + "' where id_product = " + fila.GridPanel.GetCell(I, 0).Value.ToString());
        }

        private void ToolStripButton12_Click(object sender, System.EventArgs e)
        {

            // Scans rows in order and each row's columns left to right, so the first row with any
            // cell containing the text is selected and the scan stops there.
            for (int i = 0; i < SuperGridControl6.PrimaryGrid.Rows.Count; i++)
            {
                GridElement fila = SuperGridControl6.PrimaryGrid.Rows[i];
                for (int j = 0; j < fila.GridPanel.Columns.Count; j++)
                {
                    // InStr returns a 1-based position and 0 when there is no match;
                    // CompareMethod.Text makes the match ignore case.
                    if (Strings.InStr(fila.GridPanel.GetCell(i, j).Value.ToString(), ToolStripTextBox2.Text, CompareMethod.Text) > 0)
                    {
                        SuperGridControl6.PrimaryGrid.SetSelectedRows(i, 1, true);
                        return;
                    }
                }
            }
        }

        private void pnlPrincipal_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void ButtonX3_Click(object sender, System.EventArgs e)
        {
            // The form is hidden, not closed, and aceptado is not set here, so the caller can tell
            // a cancel from an accepted choice.
            blPermanecer = false;
            this.Hide();
        }

        private void ButtonX1_Click(object sender, System.EventArgs e)
        {            
            // An empty product grid shows the "select a product" message and accepts nothing.
            if (SuperGridControl6.PrimaryGrid.Rows.Count != 0)
            {
                // strReduction takes column 6 of the specific-price grid, which is the reduction
                // shown there: from the active row, else from the first row, else it keeps its
                // previous value.
                if (superGridControl3.PrimaryGrid.ActiveRow != null)
                {
                    strReduction = superGridControl3.PrimaryGrid.GetCell(superGridControl3.PrimaryGrid.ActiveRow.RowIndex, 6).Value.ToString();
                }
                else if (superGridControl3.PrimaryGrid.Rows.Count > 0)
                {
                    strReduction = superGridControl3.PrimaryGrid.GetCell(0, 6).Value.ToString();
                }
                // A product with combinations can't be accepted from the main tab; the click moves
                // to the combinations tab so a combination can be chosen.
                if (TextBoxX7.Text == "Sí" && SuperTabControl1.SelectedTabIndex == 0)
                {
                    ButtonX4.PerformClick();
                    return;
                }
                //producto principal
                if (SuperTabControl1.SelectedTabIndex == 0)
                {

                    int I = 0;
                    // The grid has rows here, but ActiveRow can still be null.
                    if (SuperGridControl6.PrimaryGrid.ActiveRow == null)
                    {
                        MessageBox.Show("Seleccione primero un producto","Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    int filaActiva = SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;
                    GridElement fila = SuperGridControl6.PrimaryGrid.Rows[filaActiva];
                    I = SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;
                    // A combination id of "0" marks the whole product as the choice, not a single
                    // combination.
                    strIdCombinacionSeleccionada = "0";
                    strIdProductoSeleccionado = fila.GridPanel.GetCell(I, 0).Value.ToString();
                    strNombreProducto = fila.GridPanel.GetCell(I, 1).Value.ToString();
                    aceptado = true;
                    TextBoxX1.Text = "";
                    this.Hide();
                    
                }
                else if (SuperTabControl1.SelectedTabIndex == 1)
                {//productos sin combinacion

                }
                else if (SuperTabControl1.SelectedTabIndex == 2)
                {//productocombinado
                    // In single mode the selected combination's product id, combination id and
                    // name plus attribute string are stored.
                    if (!chkTodasCombinaciones.Checked)
                    {
                        blTodasCombinaciones = false;
                        int I2 = 0;
                        if (superGridControl2.PrimaryGrid.ActiveRow == null)
                        {
                            MessageBox.Show("Seleccione primero un producto","Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        int filaActiva = superGridControl2.PrimaryGrid.ActiveRow.RowIndex;
                        GridElement fila2 = superGridControl2.PrimaryGrid.Rows[filaActiva];
                        I2 = superGridControl2.PrimaryGrid.ActiveRow.RowIndex;
                        strIdCombinacionSeleccionada = fila2.GridPanel.GetCell(I2, 1).Value.ToString();
                        strIdProductoSeleccionado = fila2.GridPanel.GetCell(I2, 0).Value.ToString();
                        strNombreProducto = fila2.GridPanel.GetCell(I2, 2).Value.ToString() + " " + fila2.GridPanel.GetCell(I2, 3).Value.ToString();

                    }
                    else
                    {
                        // In all-combinations mode both arrays are sized to the grid's rows; all
                        // rows come from one product, so strIdProductoSeleccionado ends up holding
                        // that product's id from the last row.
                        blTodasCombinaciones = true;
                        // If the grid is empty the arrays have length 0 and
                        // strIdProductoSeleccionado keeps its earlier value.
                        idCombinacionesSeleccionadas = new string[superGridControl2.PrimaryGrid.Rows.Count];
                        nombresProductosSeleccionados = new string[superGridControl2.PrimaryGrid.Rows.Count];

                        for (int i = 0; i < superGridControl2.PrimaryGrid.Rows.Count; i++)
                        {
                            idCombinacionesSeleccionadas[i] = superGridControl2.GetCell(i, 1).Value.ToString();
                            strIdProductoSeleccionado = superGridControl2.GetCell(i, 0).Value.ToString();
                            nombresProductosSeleccionados[i] = superGridControl2.GetCell(i, 2).Value.ToString() + " " + superGridControl2.GetCell(i, 3).Value.ToString();
                        }

                    }

                    aceptado = true;
                    TextBoxX1.Text = "";
                    this.Hide();
                }                
            }
            else
            {
                MessageBox.Show("Seleccione primero un producto","Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ButtonX4_Click(object sender, EventArgs e)
        {
            // Tab 2 is the combinations tab, the same one that ButtonX1 and the combination column
            // rely on.
            SuperTabControl1.SelectedTabIndex = 2;
        }

        private void ButtonX5_Click(object sender, EventArgs e)
        {
            // Tab 3 holds the specific-price grid; ButtonX5 is only visible when that grid has
            // rows.
            SuperTabControl1.SelectedTabIndex = 3;
        }

        private void verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unchecking hides the stock columns of the default shop (intIdShop) in both grids.
            // Checking first clicks the other stock-view option, then shows those columns.
            if (verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Checked)
            {
                verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Checked = false;
                Properties.Settings.Default.blBuscadorOpcion1 = false;
                // Loops up to SuperGridControl6's column count but reads Tags from
                // superGridControl2, so both grids must have the same stock columns from index 6.
                for (int i = 6; i < SuperGridControl6.PrimaryGrid.Columns.Count; i++)
                {
                    string[] arr = superGridControl2.PrimaryGrid.Columns[i].Tag.ToString().Split(',');
                    string id_shop = arr[0];
                    string id_warehouse = arr[1];
                    if (id_shop == Properties.Settings.Default.intIdShop.ToString())
                    {
                        SuperGridControl6.PrimaryGrid.Columns[i].Visible = false;
                        superGridControl2.PrimaryGrid.Columns[i].Visible = false;

                    }
                }
            }
            else
            {
                ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.PerformClick();
                verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Checked = true;
                Properties.Settings.Default.blBuscadorOpcion1 = true;
                for (int i = 6; i < SuperGridControl6.PrimaryGrid.Columns.Count; i++)
                {
                    string[] arr = superGridControl2.PrimaryGrid.Columns[i].Tag.ToString().Split(',');
                    string id_shop = arr[0];
                    string id_warehouse = arr[1];
                    if (id_shop == Properties.Settings.Default.intIdShop.ToString())
                    {
                        SuperGridControl6.PrimaryGrid.Columns[i].Visible = true;
                        superGridControl2.PrimaryGrid.Columns[i].Visible = true;
                    }
                }
            }
            // Saving the user settings keeps the option for the next time the form opens.
            Properties.Settings.Default.Save();

        }

        private void verSóloStockDeTodosLosAlmacenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works like the default-shop option, but it acts on the columns whose warehouse id is
            // not "0", whatever their shop.
            if (verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Checked)
            {
                verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Checked = false;
                Properties.Settings.Default.blBuscadorOpcion2 = false;
                for (int i = 6; i < SuperGridControl6.PrimaryGrid.Columns.Count; i++)
                {
                    string[] arr = superGridControl2.PrimaryGrid.Columns[i].Tag.ToString().Split(',');
                    string id_shop = arr[0];
                    string id_warehouse = arr[1];
                    if (id_warehouse != "0")
                    {
                        SuperGridControl6.PrimaryGrid.Columns[i].Visible = false;
                        superGridControl2.PrimaryGrid.Columns[i].Visible = false;

                    }
                }
            }
            else
            {
                // The other option item is clicked before this one is checked and its columns are
                // shown.
                ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.PerformClick();
                verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Checked = true;
                Properties.Settings.Default.blBuscadorOpcion2 = true;
                for (int i = 6; i < SuperGridControl6.PrimaryGrid.Columns.Count; i++)
                {
                    string[] arr = superGridControl2.PrimaryGrid.Columns[i].Tag.ToString().Split(',');
                    string id_shop = arr[0];
                    string id_warehouse = arr[1];
                    if (id_warehouse != "0")
                    {
                        SuperGridControl6.PrimaryGrid.Columns[i].Visible = true;
                        superGridControl2.PrimaryGrid.Columns[i].Visible = true;
                    }
                }
            }
            // The choice is saved so the stock view is restored with the same columns next time.
            Properties.Settings.Default.Save();
        }
    }

}
