/*
 * Builds or edits a per-shop price list over the shop's products. Each constructor binds the shop
 * combo; its SelectedIndexChanged handler sets id_shop and calls cargarTarifa, which fills the
 * category tree and loads every product into datatableProductos. That table is the master copy of
 * prices. Tree selection, search and the apply button each copy a subset into filtroProducto and
 * rebuild the grid from it, while grid edits are written back to the master table through
 * productoModificado and precioAntesModificar, set in BeginEdit and read in EndEdit. btnGuardar
 * saves the description and, when the global rate is zero, one price row per product whose rate
 * price differs from its base price.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Model;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Objects;
using ValvaVan.Properties;
using ValvaVan.View.Generics;
using MySql.Data.MySqlClient;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using System.Linq;

namespace ValvaVan.View.Localizacion
{
    public partial class frmCrearTarifa : FormBase
    {
        #region Propiedades
        /// <summary>
        /// Reads the window template file that cargarPlantilla uses to colour and style the form.
        /// </summary>
        private CXml obXml;
        /// <summary>
        /// Id of the product whose grid cell is being edited; spgProductos_BeginEdit sets it and
        /// spgProductos_EndEdit uses it to find the master row to update.
        /// </summary>
        string productoModificado = null;
        /// <summary>
        /// Rate price the product had when editing began; EndEdit writes back only when the edited
        /// value differs from it.
        /// </summary>
        decimal precioAntesModificar = 0;
        private ps_productDAO mainController;
        private ps_innova_rates_descriptionDAO obRatesDecription;
        private ps_innova_rates_priceDAO obRatesPrice;
        private ps_shopDAO obtiendas;
        /// <summary>
        /// Master product table for the selected shop, one row per product with its base "price"
        /// and editable "precioTarifa"; saving and the apply button both work on all of its rows.
        /// </summary>
        private DataTable datatableProductos;
        private DataTable datatableCategorias;
        /// <summary>
        /// Subset of datatableProductos currently shown in the grid; rebuilt by each search,
        /// category selection or apply.
        /// </summary>
        private DataTable filtroProducto;
        private string mysql_prefix;
        private string default_language_id;
        private string id_shop;
        private string default_country_id;
        /// <summary>
        /// Empty while the rate is new; btnGuardar fills it with the id of the new rate after the
        /// first save.
        /// </summary>
        private string id_rate;
        /// <summary>
        /// True only when the form edits an existing rate; it makes the product query join the
        /// stored rate prices.
        /// </summary>
        private bool blUpdate;
        #endregion

        #region Construct
        /// <summary>
        /// Opens the form for a new rate, so id_rate stays empty and blUpdate stays false.
        /// </summary>
        public frmCrearTarifa()
        {
            mainController = new ps_productDAO();
            obRatesDecription = new ps_innova_rates_descriptionDAO();
            obRatesPrice = new ps_innova_rates_priceDAO();
            obtiendas = new ps_shopDAO();
            mysql_prefix = Settings.Default.strBDPrefix;
            default_language_id = Settings.Default.strIdLang;
            id_shop = Settings.Default.intIdShop.ToString();
            default_country_id = Settings.Default.strIdCountry;
            id_rate = "";

            // Creates the controls; the template, translation and combo binding below all touch
            // controls and must come after it.
            InitializeComponent();

            this.DoubleBuffered = true;
            obXml = new CXml();
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.ExceptTextBoxContent);

            cargarPlantilla();
            // The combo shows shop names and keeps shop ids as values; Dictionary.Add throws if
            // the shop query returns the same id_shop twice.
            Dictionary<string, string> comboSource = new Dictionary<string, string>();
            foreach (DataRow row in obtiendas.select().Rows)
            {
                comboSource.Add(row["id_shop"].ToString(), row["name"].ToString());
            }
            // Binding the data source wires the combo to the shop list; its SelectedIndexChanged
            // handler is already attached by InitializeComponent, so selecting a shop loads that
            // shop's categories and products.
            cbmSelecionaTienda.DataSource = new BindingSource(comboSource, null); //cbmSelecionaTienda
            cbmSelecionaTienda.DisplayMember = "Value";
            cbmSelecionaTienda.ValueMember = "Key";
            cbmSelecionaTienda.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the form to edit the rate whose id is given; its description, global rate and shop
        /// are loaded and shown.
        /// </summary>
        public frmCrearTarifa(string idrate)
        {
            mainController = new ps_productDAO();
            obRatesDecription = new ps_innova_rates_descriptionDAO();
            obRatesPrice = new ps_innova_rates_priceDAO();
            obtiendas = new ps_shopDAO();
            mysql_prefix = Settings.Default.strBDPrefix;
            default_language_id = Settings.Default.strIdLang;
            id_shop = Settings.Default.intIdShop.ToString();
            default_country_id = Settings.Default.strIdCountry;
            id_rate = "";

            // Setting blUpdate before the combo is bound matters because the product load
            // triggered by the combo reads it to choose the query with stored prices.
            blUpdate = true;
            id_rate = idrate;
            // Only the DAO is needed here, so the description can be fetched before the controls
            // exist.
            ps_innova_rates_descriptionDTO myDescriptionRate = obRatesDecription.dameDescripcionTarifa(id_rate);

            InitializeComponent();

            this.DoubleBuffered = true;
            obXml = new CXml();
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.ExceptTextBoxContent);

            cargarPlantilla();
            txtNombreTarifa.Text = myDescriptionRate.Description;
            txtGlobalRate.Text = myDescriptionRate.Global_rate;
            Dictionary<string, string> comboSource = new Dictionary<string, string>();
            foreach (DataRow row in obtiendas.select().Rows)
            {
                comboSource.Add(row["id_shop"].ToString(), row["name"].ToString());
            }
            cbmSelecionaTienda.DataSource = new BindingSource(comboSource, null); //cbmSelecionaTienda
            cbmSelecionaTienda.DisplayMember = "Value";
            cbmSelecionaTienda.ValueMember = "Key";
            // Selects the rate's own shop by key; this selection drives the load, so products and
            // prices come from that shop.
            cbmSelecionaTienda.SelectedValue = myDescriptionRate.Id_shop;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Applies colours, the icon and the title-bar font from the "ventana" section of the
        /// template file; any failure is reported in a message box and the designer styling stays.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                //Formulario
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;

                //Panel principal
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //Label del metroShell
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                // The title bar's label gets its own background, font and colour, read from the
                // "label" element.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");

                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //Text Box de todo el formulario
                obXml.getElemento("textbox");

                //Panel de TextBox
                obXml.getElemento("panelTextBox");

                //Panel Numerico
                obXml.getElemento("panelNumerico");

                //Button       
                obXml.getElemento("button");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.CMessageBox.Show(ex.Message.ToString());
            }
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Handles the form's Load event with no work; all loading happens in the constructors and
        /// through the shop combo.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the category tree and the product table for the current id_shop; it runs each
        /// time a shop is selected in the combo.
        /// </summary>
        private void cargarTarifa()
        {
            try
            {
                string StrSql = null;
                // Category names in the default language for the current shop, one row per
                // category, sorted by name; CrearNodosDelPadre later re-sorts children by
                // position.
                StrSql = "SELECT cl.name, cl.id_lang, cl.id_shop, c.id_category, c.id_parent, c.level_depth, c.position, c.active " +
                  "FROM " + mysql_prefix + "category_lang AS cl INNER JOIN " + mysql_prefix + "category AS c ON (c.id_category = cl.id_category) INNER JOIN " + mysql_prefix + "category_shop cs ON (c.id_category = cs.id_category) " +
                  "WHERE cl.id_lang = " + default_language_id + " AND cs.id_shop = " + id_shop + " AND cl.id_shop = " + id_shop + " " +
                  "GROUP BY c.id_category ORDER BY cl.name";
                datatableCategorias = mainController.ejecutarMainSQL(StrSql);
                TreeView1.Nodes.Clear(); //Limpiamos el arbol de categorias
                // With no categories the tree stays empty, but products are still loaded below so
                // search keeps working.
                if (datatableCategorias.Rows.Count != 0) //Si no hay categorias, omitimos el llenado del arbol
                {
                    // Builds the tree recursively from the top level, treating categories with
                    // parent 0 as roots.
                    CrearNodosDelPadre(0, null); //Comenzamos de cero para cargar todas las categorias hasta que llegemos a los productos.
                    TreeView1.ExpandAll();
                }
                carga_productos_en_datatable();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds, under nodePadre or at the tree root when nodePadre is null, every category whose
        /// id_parent equals indicePadre, ordered by position, and recurses into each one so the
        /// whole subtree is built depth first.
        /// </summary>
        private void CrearNodosDelPadre(int indicePadre, TreeNode nodePadre)
        {
                DataView datos = null;
                datos = new DataView(datatableCategorias);

                // When no category has parent 0, the filter is retried once with parent 1; the
                // second pass always breaks, so for example a shop whose top categories hang from
                // id 1 still gets roots.
                while (true)
                {
                    datos.RowFilter = datatableCategorias.Columns["id_parent"].ColumnName + " = " + indicePadre.ToString();
                    datos.Sort = "position";
                    if (datos.Count == 0 && indicePadre == 0)
                        indicePadre = indicePadre + 1;
                    else
                        break;
                }

                foreach (DataRowView row in datos) //Se buscan todos los que tengan el mismo id parent
                {
                    TreeNode node = new TreeNode(); //Se crea un nuevo nodo               
                    node.Text = row["name"].ToString().Trim(); //Se llena el atributo nombre               
                    // The tag keeps the category id as a string; TreeView1_AfterSelect filters
                    // products by comparing it to id_category.
                    node.Tag = row["id_category"].ToString().Trim();  // Se llena la propiedad tag con el id del mimbro               
                    if (nodePadre == null) //Si es el primero en llenar se agrega a la raiz del arbol
                        TreeView1.Nodes.Add(node);
                    else //Sino solo se agrega al nodo como tal
                        nodePadre.Nodes.Add(node);

                    // Permitimos el recorrido por todas las categorias hasta llenar todo el arbol.
                    CrearNodosDelPadre(int.Parse(row["id_category"].ToString()), node);
                }
        }

        /// <summary>
        /// Loads all products of the current shop into datatableProductos, with base price,
        /// tax-inclusive price, stock, category and the rate price in "precioTarifa".
        /// </summary>
        private void carga_productos_en_datatable()
        {
            try
            {
                // The grid is emptied first because its rows refer to the table being replaced.
                spgProductos.PrimaryGrid.Rows.Clear();
                string SHOW_SQL = null;
                if (blUpdate)
                {
                    // In edit mode the stored rate price for this rate and shop is joined; a
                    // product without one gets 0.00 through IFNULL.
                    SHOW_SQL = "SELECT IFNULL(rates_price.price,0.00) as precioTarifa,psh.*, p.additional_shipping_cost, m.name as manufacturer_name, s.name as supplier_name, p.id_product, pl.name, p.reference, " +
                        "p.wholesale_price, p.ean13, psu.product_supplier_price_te, p.price, (p.price*(1+t.rate/100)) as pricetax, cl.name as category, " +
                        "(SELECT quantity FROM " + mysql_prefix + "stock_available WHERE id_product = p.id_product AND id_product_attribute = 0 AND id_shop = " + id_shop + " group by p.id_product) AS quantity, " +
                        "p.active, tr.id_country, tr.id_state, cp.id_category, p.id_tax_rules_group, t.rate " +
                        "FROM " + mysql_prefix + "product AS p " +
                        "INNER JOIN " + mysql_prefix + "product_lang AS pl ON (p.id_product = pl.id_product AND pl.id_shop =" + id_shop + " and pl.id_lang = " + default_language_id + ") " +
                        "LEFT JOIN " + mysql_prefix + "innova_rates_price AS rates_price ON (p.id_product = rates_price.id_product AND rates_price.id_shop =" + id_shop + " AND rates_price.id_rate =" + id_rate + ") " +
                        "LEFT JOIN " + mysql_prefix + "product_shop as psh ON (p.id_product = psh.id_product) " +
                        "LEFT JOIN " + mysql_prefix + "tax_rule AS tr ON (tr.id_tax_rules_group = psh.id_tax_rules_group and tr.id_country = " + default_country_id + " and tr.id_state = 0) " +
                        "LEFT JOIN " + mysql_prefix + "manufacturer AS m ON (m.id_manufacturer = p.id_manufacturer) " +
                        "LEFT JOIN " + mysql_prefix + "supplier AS s ON (s.id_supplier = p.id_supplier) " +
                        "LEFT JOIN " + mysql_prefix + "tax AS t ON (tr.id_tax = t.id_tax) " +
                        "LEFT JOIN " + mysql_prefix + "category_product AS cp ON (cp.id_product = p.id_product) " +
                        "LEFT JOIN " + mysql_prefix + "category_lang AS cl ON (cl.id_category = cp.id_category and cl.id_lang = " + default_language_id + ") " +
                        "LEFT JOIN " + mysql_prefix + "product_supplier AS psu ON (p.id_product = psu.id_product) " +
                        "WHERE psh.id_shop = " + id_shop + " " +
                        "GROUP BY p.id_product";
                }
                else
                {
                    // A new rate has no stored prices, so every product starts with 0.00.
                    SHOW_SQL = "SELECT 0.00 as precioTarifa,psh.*, p.additional_shipping_cost, m.name as manufacturer_name, s.name as supplier_name, p.id_product, pl.name, p.reference, " +
                        "p.wholesale_price, p.ean13, psu.product_supplier_price_te, p.price, (p.price*(1+t.rate/100)) as pricetax, cl.name as category, " +
                        "(SELECT quantity FROM " + mysql_prefix + "stock_available WHERE id_product = p.id_product AND id_product_attribute = 0 AND id_shop = " + id_shop + " group by p.id_product) AS quantity, " +
                        "p.active, tr.id_country, tr.id_state, cp.id_category, p.id_tax_rules_group, t.rate " +
                        "FROM " + mysql_prefix + "product AS p " +
                        "INNER JOIN " + mysql_prefix + "product_lang AS pl ON (p.id_product = pl.id_product AND pl.id_shop =" + id_shop + " and pl.id_lang = " + default_language_id + ") " +
                        "LEFT JOIN " + mysql_prefix + "product_shop as psh ON (p.id_product = psh.id_product) " +
                        "LEFT JOIN " + mysql_prefix + "tax_rule AS tr ON (tr.id_tax_rules_group = psh.id_tax_rules_group and tr.id_country = " + default_country_id + " and tr.id_state = 0) " +
                        "LEFT JOIN " + mysql_prefix + "manufacturer AS m ON (m.id_manufacturer = p.id_manufacturer) " +
                        "LEFT JOIN " + mysql_prefix + "supplier AS s ON (s.id_supplier = p.id_supplier) " +
                        "LEFT JOIN " + mysql_prefix + "tax AS t ON (tr.id_tax = t.id_tax) " +
                        "LEFT JOIN " + mysql_prefix + "category_product AS cp ON (cp.id_product = p.id_product) " +
                        "LEFT JOIN " + mysql_prefix + "category_lang AS cl ON (cl.id_category = cp.id_category and cl.id_lang = " + default_language_id + ") " +
                        "LEFT JOIN " + mysql_prefix + "product_supplier AS psu ON (p.id_product = psu.id_product) " +
                        "WHERE psh.id_shop = " + id_shop + " " +
                        "GROUP BY p.id_product";
                }

                datatableProductos = mainController.ejecutarMainSQL(SHOW_SQL);

                // Starts as an empty table so the grid handlers have something to select from
                // before any search or category is chosen.
                filtroProducto = new DataTable();

                foreach (DataRow r in datatableProductos.Rows)
                {
                    // A product whose rate price converts to zero is given its base price, so the
                    // grid shows a usable starting value; for example a product with price 12.50
                    // and no stored rate price shows 12.50.
                    if (Tools.ConvertToDecimal(r["precioTarifa"].ToString()) == 0 && r["precioTarifa"] != r["price"].ToString())
                    {
                        r["precioTarifa"] = Tools.ConvertToDecimal(r["price"].ToString()).ToString();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pressing Enter in the search box runs the same search as the magnifier button.
        /// </summary>
        private void TextBoxX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnLupa.PerformClick();
            }
        }

        /// <summary>
        /// Before a cell edit, records which product is being edited and its current rate price
        /// from the master table, read from column 0 of the active row.
        /// </summary>
        private void spgProductos_BeginEdit(object sender, GridEditEventArgs e)
        {
            try
            {
                int rowAct = 0;
                GridRow elem = (GridRow)spgProductos.PrimaryGrid.Rows[spgProductos.PrimaryGrid.ActiveRow.RowIndex];
                rowAct = spgProductos.PrimaryGrid.ActiveRow.RowIndex;
                DataRow[] producto = null;
                producto = filtroProducto.Select("id_product = " + elem.GridPanel.GetCell(rowAct, 0).Value.ToString());

                productoModificado = producto[0]["id_product"].ToString();
                precioAntesModificar = Tools.ConvertToDecimal(datatableProductos.Select("id_product = '" + productoModificado + "'")[0]["precioTarifa"].ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// After a cell edit, reads the new rate price from column 2 of the active row and stores
        /// it in the master table under the product recorded in BeginEdit, so the change survives
        /// later filtering and is saved; for example 20 edited to 22 writes "22".
        /// </summary>
        private void spgProductos_EndEdit(object sender, GridEditEventArgs e)
        {
            try
            {
                int rowAct = 0;
                GridRow elem = (GridRow)spgProductos.PrimaryGrid.Rows[spgProductos.PrimaryGrid.ActiveRow.RowIndex];
                rowAct = spgProductos.PrimaryGrid.ActiveRow.RowIndex;

                decimal newprecioTarifa = Tools.ConvertToDecimal(elem.GridPanel.GetCell(rowAct, 2).Value.ToString()); //precio tarifa en spgproducto

                // An unchanged value leaves the master row as it was.
                if (newprecioTarifa != precioAntesModificar)
                {
                    DataRow fila = datatableProductos.Select("id_product = '" + productoModificado + "'")[0];
                    int fila_index = datatableProductos.Rows.IndexOf(fila);
                    datatableProductos.Rows[fila_index]["precioTarifa"] = newprecioTarifa.ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows reference, barcode and "manufacturer/supplier" of the activated product in the
        /// read-only boxes; a missing name leaves that side of the slash empty.
        /// </summary>
        private void spgProductos_RowActivated(object sender, GridRowActivatedEventArgs e)
        {
            try
            {
                // Boxes are emptied first so a lookup that fails leaves them blank instead of
                // showing the previous product.
                clear_fields();
                DataRow[] producto = null;
                int rowAct = 0;
                GridRow elem = (GridRow)spgProductos.PrimaryGrid.Rows[spgProductos.PrimaryGrid.ActiveRow.RowIndex];
                rowAct = spgProductos.PrimaryGrid.ActiveRow.RowIndex;
                producto = filtroProducto.Select("id_product = " + elem.GridPanel.GetCell(rowAct, 0).Value.ToString());
                txtReferencia.Text = producto[0]["reference"].ToString();
                txtBarCode.Text = producto[0]["ean13"].ToString();
                txtFabricante.Text = producto[0]["manufacturer_name"].ToString() + "/" + producto[0]["supplier_name"].ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes "precioTarifa" for every product in the master table from the amount in
        /// txtCantidad, then redisplays the selected category and reports the result.
        /// </summary>
        private void btnAplicar_Click(object sender, EventArgs e)
        {
            try
            {
                decimal inputvalue = Tools.ConvertToDecimal(txtCantidad.Text);
                string propertyNew = "precioTarifa";
                // The amount is applied to the base price when ckbPrecioBase is checked; otherwise
                // it is applied to the current rate price, so two applies of +10% on 20 give 22
                // and then 24.2.
                if (ckbPrecioBase.Checked)
                {
                    propertyNew = "price";
                }
                progressBar.Minimum = 0;
                progressBar.Maximum = 100;
                int count = 1;
                foreach (DataRow r in datatableProductos.Rows)
                {
                    decimal newvalue = 0;
                    // true = %, false = Euro
                    if (ckbPorcentaje.Checked)// %
                    {
                        // + %
                        if (inputvalue > 0)
                        {
                            // Percentage increase: 20 with 10 gives 20 × 1.10 = 22.
                            newvalue = Tools.ConvertToDecimal(r[propertyNew].ToString()) *
                                (1 + (inputvalue / 100));
                            r["precioTarifa"] = newvalue.ToString();
                        }
                        else
                        {
                            // - %
                            if (inputvalue < 0)
                            {
                                // Percentage decrease: 20 with -10 gives 20 × 90 / 100 = 18.
                                newvalue = Tools.ConvertToDecimal(r[propertyNew].ToString()) *
                                    (100 + inputvalue) / 100;
                                r["precioTarifa"] = newvalue.ToString();
                            }

                            // 0 %
                            if (inputvalue == 0)
                            {
                                // A zero percentage writes back the source price unchanged, which
                                // still copies the base price into the rate price when
                                // ckbPrecioBase is checked.
                                newvalue = Tools.ConvertToDecimal(r[propertyNew].ToString()) *
                                    (100 + inputvalue) / 100;
                                r["precioTarifa"] = newvalue.ToString();
                            }
                        }
                    }
                    else  // +, -, = Euro
                    {
                        // Fixed amount, added or subtracted: 20 with 5 gives 25 and with -5 gives
                        // 15.
                        newvalue = Tools.ConvertToDecimal(r[propertyNew].ToString()) + inputvalue;
                        r["precioTarifa"] = newvalue.ToString();
                    }

                    // Move progress
                    progressBar.Value = 100 * count / datatableProductos.Rows.Count;
                    // The percentage is drawn over the bar after each row; integer division gives
                    // 33, 66 and 100 for three products, and an empty table skips the loop so no
                    // division by zero occurs.
                    this.progressBar.Refresh();
                    Graphics g = this.progressBar.CreateGraphics();
                    g.DrawString(progressBar.Value.ToString() + "%", new Font("Arial", (float)10.25, FontStyle.Bold), Brushes.OrangeRed, new PointF(progressBar.Width / 2 - 10, progressBar.Height / 2 - 7));
                    count = count + 1;
                }

                // Switches to the products tab so the refreshed list is visible.
                SuperTabControl1.SelectedTabIndex = 0;

                spgProductos.PrimaryGrid.Rows.Clear();
                try
                {
                    // Re-filters by the selected category so the grid shows the new prices;
                    // CopyToDataTable throws when nothing matches, and with no node selected
                    // SelectedNode is null, so both cases end in the empty table from the catch.
                    filtroProducto = datatableProductos.Select("id_category = '" + TreeView1.SelectedNode.Tag.ToString() + "'").CopyToDataTable();
                }
                catch
                {
                    filtroProducto.Clear();
                }
                foreach (DataRow producto in filtroProducto.Rows)
                {
                    // Grid rows carry id, name and rate price in that order, matching the three
                    // designer columns that BeginEdit and EndEdit read by index.
                    GridRow row1 = new GridRow(producto["id_product"], producto["name"], producto["precioTarifa"]);

                    // Pads the row with empty cells when the grid has more than three columns, so
                    // every column has a cell.
                    for (int i = 3; i < spgProductos.PrimaryGrid.Columns.Count; i++)
                    {
                        GridCell cell = new GridCell();
                        row1.Cells.Add(cell);
                    }

                    spgProductos.PrimaryGrid.Rows.Add(row1);
                }

                CMessageBox.Show("Precios aplicados correctamente", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                CMessageBox.Show("Imposible aplicar el valor", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }

        private void clear_fields()
        {
            txtReferencia.Text = "";
            txtBarCode.Text = "";
            txtFabricante.Text = "";
        }

        /// <summary>
        /// Searches the master table for products whose name, reference or barcode contains the
        /// typed text and shows them in the grid.
        /// </summary>
        private void btnLupa_Click(object sender, EventArgs e)
        {
            SuperTabControl1.SelectedTabIndex = 0;

            spgProductos.PrimaryGrid.Rows.Clear();

            // Single quotes are doubled so the text stays inside the string literals of the
            // DataTable.Select filter; for example O'Neil becomes O''Neil.
            string textoBusqueda = txtBuscador.Text.Replace("'", "''");

            try
            {
                filtroProducto = datatableProductos.Select("name LIKE '%" + textoBusqueda + "%'" + " OR reference LIKE '%" + textoBusqueda + "%'" + " OR ean13 LIKE '%" + textoBusqueda + "%'").CopyToDataTable();
            }
            catch
            {
                // CopyToDataTable throws when no row matches, so an empty result clears the grid
                // list instead.
                filtroProducto.Clear();
            }

            foreach (DataRow producto in filtroProducto.Rows)
            {
                GridRow row1 = new GridRow(producto["id_product"], producto["name"], producto["precioTarifa"]);

                for (int i = 3; i < spgProductos.PrimaryGrid.Columns.Count; i++)
                {
                    GridCell cell = new GridCell();
                    row1.Cells.Add(cell);
                }

                spgProductos.PrimaryGrid.Rows.Add(row1);
            }
        }

        /// <summary>
        /// Hides the form without saving; edits in the master table are not written anywhere.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Switching shop replaces id_shop and reloads categories and products, so unsaved price
        /// edits made for the previous shop are discarded.
        /// </summary>
        private void cbmSelecionaTienda_SelectedIndexChanged(object sender, EventArgs e)
        {
            id_shop = ((System.Collections.Generic.KeyValuePair<string, string>)cbmSelecionaTienda.SelectedItem).Key;
            cargarTarifa();
        }


        /// <summary>
        /// Saves the rate: a name is required, and a non-zero global rate saves only the
        /// description with that rate, while a zero global rate also stores the per-product prices.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (txtNombreTarifa.Text != "")
            {
                if (Tools.ConvertToDecimal(txtGlobalRate.Text) != 0)
                {
                    obRatesDecription.guardaDescripcionTarifa(id_rate, id_shop, txtNombreTarifa.Text, txtGlobalRate.Text);
                }
                else
                {
                    frmWaiting.mostrar();
                    obRatesDecription.guardaDescripcionTarifa(id_rate, id_shop, txtNombreTarifa.Text, "0");

                    // For a new rate the highest id_rate in the description table is read back as
                    // the id of the rate just saved, so the price rows below refer to it.
                    if (id_rate == "")
                    {
                        string strQuery = "select max(id_rate) as id_rate from " + mysql_prefix + "innova_rates_description";
                        DataTable DatosConsulta = mainController.ejecutarMainSQL(strQuery);
                        id_rate = DatosConsulta.Rows[0]["id_rate"].ToString();
                    }
                    else
                    {
                        // For an existing rate all its stored prices are deleted first, so the
                        // rows inserted below become its full price list.
                        obRatesPrice.borrarPrecioTarifa(id_rate);
                    }
                    
                    string ArrayComillas = "";
                    foreach (DataRow fila in datatableProductos.Rows)
                    {
                        decimal precioBase = Tools.ConvertToDecimal(fila["price"].ToString());
                        decimal precioAñadido = Tools.ConvertToDecimal(fila["precioTarifa"].ToString());
                        // Only products whose rate price differs from the base price get a row;
                        // for example base 20 with rate 20 is skipped, with rate 22 it is stored.
                        if (precioBase != precioAñadido)
                        {
                            // guardaPrecioTarifa returns SQL text that is appended and run as one
                            // batch after the loop; the decimal comma is replaced by a dot, so
                            // "22,5" becomes "22.5".
                            ArrayComillas = ArrayComillas + obRatesPrice.guardaPrecioTarifa(id_rate, fila["id_product"].ToString(), id_shop, fila["precioTarifa"].ToString().Replace(",", "."));
                        }
                    }
                    ps_productDAO myProduct = new ps_productDAO();
                    myProduct.ejecutarMainSQL(ArrayComillas);
                }
                // The form is hidden after either kind of save, not closed.
                this.Hide();
            }
            else
            {
                // With an empty name nothing is saved and the form stays open.
                CMessageBox.Show("Es necesario asignar un nombre a la tarifa", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows the products of the selected category, sorted by id_product; a category with no
        /// products leaves the grid empty.
        /// </summary>
        private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SuperTabControl1.SelectedTabIndex = 0;

            spgProductos.PrimaryGrid.Rows.Clear();

            try
            {
                // The node tag holds the category id set in CrearNodosDelPadre; CopyToDataTable
                // throws when no product matches, which the catch turns into an empty list.
                filtroProducto = datatableProductos.Select("id_category = '" + TreeView1.SelectedNode.Tag.ToString() + "'","id_product").CopyToDataTable();
            }
            catch
            {
                filtroProducto.Clear();
            }
            foreach (DataRow producto in filtroProducto.Rows)
            {
                GridRow row1 = new GridRow(producto["id_product"], producto["name"], producto["precioTarifa"]);

                for (int i = 3; i < spgProductos.PrimaryGrid.Columns.Count; i++)
                {
                    GridCell cell = new GridCell();
                    row1.Cells.Add(cell);
                }

                spgProductos.PrimaryGrid.Rows.Add(row1);
            }
        }
        #endregion
    }
}
