/*
 * Styles the product-search modal from an XML layout, fills its lookup lists (manufacturers,
 * suppliers, a category tree, currencies, countries, customer groups, customers and shops) from
 * database queries, and loads products into SuperGridControl6 when a manufacturer or supplier is
 * clicked. Activating a product row lists that product's specific_price rows in superGridControl1.
 * Display combos and lists are each paired with a hidden list of ids at the same index, and index
 * 0 of each pair is an "all" entry mapped to "0". frmModalConsolidarStock_Load must run first: it
 * fills tb5 for the tree and calls initalizeCombos, which fills ps_customer before ComboBoxEx3
 * filters it. The sql_string_builder_* methods return SELECT columns or JOIN text with aliases
 * suffixed by each shop or warehouse id.
 */
namespace ValvaVan.View.Almacenes
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.SuperGrid;
    using ValvaVan.AppResources.Operations;
    using ValvaVan.Controller.Productos;
    using ValvaVan.Model.DAO;
    using ValvaVan.Properties;
    using Stimulsoft.Base;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmModalOfertasMasivas : FormBase
    {
        /// <summary>
        /// Reads colours and fonts from the XML layout in a fixed order, where the reads after each
        /// getElemento call take their values from that element, so reordering the calls changes
        /// which values land on which control; any exception is shown in a message box, leaving the
        /// form styled only up to the failing step.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");
                this.obXml.getElemento("formulario");
                base.BackColor = this.obXml.getColor("BackColor");
                base.Icon = Resources.logo_form;
                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");
                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), (float) this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento("textbox");
                this.obXml.getElemento("panelTextBox");
                this.obXml.getElemento("panelNumerico");
                this.obXml.getElemento("button");
                this.btnCancelar.BackColor = this.obXml.getColor("BackColor");
                this.btnCancelar.Font = new Font(this.obXml.getPropiedad("Font"), (float) this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnCancelar.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
                this.obXml.getElemento("panelTextBox");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void clear_fields(bool isCombi = false)
        {
        }

        private void cmbShops_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ComboBoxEx3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ComboBoxEx9.Items.Clear();
            this.ComboBoxEx9.AutoCompleteCustomSource.Clear();
            this.ListBox2.Items.Clear();
            if (this.ComboBoxEx3.SelectedIndex == 0)
            {
                this.ps_customer.RowFilter = "";
            }
            else
            {
                this.ps_customer.RowFilter = "id_group = " + this.ComboBoxEx5.Items[this.ComboBoxEx3.SelectedIndex].ToString();
            }
            DataTable table = this.ps_customer.ToTable();
            this.ComboBoxEx9.Items.Add("Todos los clientes");
            this.ListBox2.Items.Add("0");
            this.ComboBoxEx9.AutoCompleteCustomSource.Add("Todos los clientes");
            int indice = 0;
            while (indice < table.Rows.Count)
            {
                this.ComboBoxEx9.Items.Add(table.Rows[indice]["customer_name"].ToString());
                this.ListBox2.Items.Add(table.Rows[indice]["id_customer"].ToString());
                this.ComboBoxEx9.AutoCompleteCustomSource.Add(table.Rows[indice]["customer_name"].ToString());
                indice++;
            }
            this.ComboBoxEx9.SelectedIndex = 0;
        }

        /// <summary>
        /// Recursively adds tb5 categories to TreeView1, each level sorted by position, with a null
        /// nodePadre meaning top level. Each node's Tag holds id_category as text, which the
        /// manufacturer and supplier clicks reuse as a category filter.
        /// </summary>
        private void CrearNodosDelPadre(int indicePadre, TreeNode nodePadre)
        {
            DataView view = null;
            view = new DataView(this.tb5);
            // Only the top call can loop: if no row has id_parent 0, indicePadre becomes 1, and on
            // the next pass the nonzero value breaks out whatever the count. So the roots are the
            // children of 0, or else of 1. Recursive calls with a nonzero id break at once and may
            // find no children.
            while (true)
            {
                view.RowFilter = this.tb5.Columns["id_parent"].ColumnName + " = " + indicePadre;
                view.Sort = "position";
                if ((view.Count != 0) || (indicePadre != 0))
                {
                    break;
                }
                indicePadre++;
            }
            foreach (DataRowView view2 in view)
            {
                TreeNode node = new TreeNode {
                    Text = view2["name"].ToString().Trim(),
                    Tag = view2["id_category"].ToString().Trim()
                };
                if (nodePadre == null)
                {
                    this.TreeView1.Nodes.Add(node);
                }
                else
                {
                    nodePadre.Nodes.Add(node);
                }
                // Recursion depth equals the depth of the category tree; each child's own id
                // becomes the parent filter for its subtree.
                this.CrearNodosDelPadre(int.Parse(view2["id_category"].ToString()), node);
            }
        }

        /// <summary>
        /// Cancels every close request, so this handler keeps the form open whatever triggered the
        /// close.
        /// </summary>
        private void frmBuscadorProductos_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Runs on every Load; formu_cargado tells the first load (1 is set at its end) from later
        /// ones, which only expand the tree and rerun the search.
        /// </summary>
        private void frmModalConsolidarStock_Load(object sender, EventArgs e)
        {
            // Selecting each tab from the last down to 0 leaves the first tab active after every
            // tab has been selected once.
            this.SuperTabControl1.SelectedTabIndex = 3;
            this.SuperTabControl1.SelectedTabIndex = 2;
            this.SuperTabControl1.SelectedTabIndex = 1;
            this.SuperTabControl1.SelectedTabIndex = 0;
            ps_manufacturerDAO ydao = new ps_manufacturerDAO();
            DataTable table = ydao.selectShort();
            // lstFabricantes and lstFabricantesID are filled in step so the selected index of the
            // first gives the id in the second; the same holds for the supplier pair below.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.lstFabricantes.Items.Add(table.Rows[i]["name"].ToString());
                this.lstFabricantesID.Items.Add(table.Rows[i]["id_manufacturer"].ToString());
            }
            ps_supplierDAO tdao = new ps_supplierDAO();
            DataTable table2 = tdao.selectShort();
            for (int j = 0; j < table2.Rows.Count; j++)
            {
                this.lstProveedores.Items.Add(table2.Rows[j]["name"].ToString());
                this.lstProveedoresID.Items.Add(table2.Rows[j]["id_supplier"].ToString());
            }
            DataTable table3 = new DataTable();
            this.mainController.ejecutarMainSQL("SELECT * FROM " + this.mysql_prefix + "warehouse");
            this.TextBoxX1.Focus();
            if (this.formu_cargado == 1)
            {
                this.TreeView1.ExpandAll();
                if (!string.IsNullOrEmpty(this.TextBoxX1.Text))
                {
                    this.ButtonX2.PerformClick();
                }
            }
            else
            {
                string cmd = null;
                // Category names in the default language, limited to categories linked to the
                // current shop; GROUP BY c.id_category leaves one row per category for the tree
                // builder.
                cmd = "SELECT cl.name, cl.id_lang, cl.id_shop, c.id_category, c.id_parent, c.level_depth, c.position, c.active FROM " + this.mysql_prefix + "category_lang AS cl INNER JOIN " + this.mysql_prefix + "category AS c ON (c.id_category = cl.id_category) INNER JOIN " + this.mysql_prefix + "category_shop cs ON (c.id_category = cs.id_category) WHERE cl.id_lang = " + this.default_language_id + " AND cs.id_shop = " + this.id_shop + " AND cl.id_shop = " + this.id_shop + " GROUP BY c.id_category ORDER BY cl.name";
                this.tb5 = this.mainController.ejecutarMainSQL(cmd);
                // The tree is built only when categories exist, since CrearNodosDelPadre reads tb5
                // directly.
                if (this.tb5.Rows.Count != 0)
                {
                    this.CrearNodosDelPadre(0, null);
                    this.TreeView1.ExpandAll();
                }
                this.SuperTabControl1.SelectedTab = this.SuperTabItem1;
                this.psShopTAble = this.mainController.ejecutarMainSQL("SELECT * FROM " + this.mysql_prefix + "shop WHERE active = 1 and deleted=0");
                this.psWarehouseTable = this.mainController.ejecutarMainSQL("SELECT * FROM " + this.mysql_prefix + "warehouse WHERE deleted=0");
                this.op1 = Settings.Default.blBuscadorOpcion1;
                this.op2 = Settings.Default.blBuscadorOpcion2;
                // The condition passed matches only products whose name is literally three
                // asterisks, so the first load requests products without listing the catalogue.
                this.carga_productos_en_dataview(" AND pl.name = '***'", false);
                // The flag is set before the search click and initalizeCombos, so even if they
                // throw, later loads take the short path.
                this.formu_cargado = 1;
                if (!string.IsNullOrEmpty(this.TextBoxX1.Text))
                {
                    this.ButtonX2.PerformClick();
                }
                // Runs only on the first load, so the combos are filled once and never duplicated
                // by later loads.
                this.initalizeCombos();
            }
        }

        /// <summary>
        /// Fills each display combo with an "all" entry plus one row per record, and its hidden id
        /// list with "0" plus the matching ids: ComboBoxEx2/ComboBoxEx7 currencies,
        /// ComboBoxEx1/ComboBoxEx6 countries, ComboBoxEx3/ComboBoxEx5 groups, and
        /// cmbShops/lstShops.
        /// </summary>
        private void initalizeCombos()
        {
            // ps_customer must be loaded before ComboBoxEx3.SelectedIndex is set below, because
            // ComboBoxEx3_SelectedIndexChanged filters it. The backquotes around the group table
            // are needed because GROUP is a reserved word in MySQL.
            this.ps_customer = this.mainController.ejecutarMainSQLToDataView("SELECT CONCAT(c.firstname,' ',c.lastname) AS customer_name, pcg.id_group, c.id_customer FROM " + this.mysql_prefix + "customer AS c INNER JOIN " + this.mysql_prefix + "customer_group AS pcg ON (pcg.id_customer = c.id_customer) INNER JOIN `" + this.mysql_prefix + "group` AS pg ON (pg.id_group = pcg.id_group)");
            this.tb1 = this.mainController.ejecutarMainSQL("SELECT * FROM " + this.mysql_prefix + "currency WHERE deleted=0 AND active=1");
            this.ComboBoxEx2.Items.Add("Todas las divisas");
            this.ComboBoxEx7.Items.Add("0");
            if (this.tb1.Rows.Count != 0)
            {
                for (int i = 0; i < this.tb1.Rows.Count; i++)
                {
                    this.ComboBoxEx2.Items.Add(this.tb1.Rows[i]["name"]);
                    this.ComboBoxEx7.Items.Add(this.tb1.Rows[i]["id_currency"]);
                }
            }
            // Only countries enabled for the current shop, with names in the default language.
            this.tb2 = this.mainController.ejecutarMainSQL("SELECT * FROM " + this.mysql_prefix + "country_lang cl INNER JOIN " + this.mysql_prefix + "country_shop cs ON (cl.id_country = cs.id_country AND cs.id_shop = " + this.id_shop + ") WHERE cl.id_lang=" + this.default_language_id);
            this.ComboBoxEx1.Items.Add("Todos los paises");
            this.ComboBoxEx6.Items.Add("0");
            if (this.tb2.Rows.Count != 0)
            {
                for (int j = 0; j < this.tb2.Rows.Count; j++)
                {
                    this.ComboBoxEx1.Items.Add(this.tb2.Rows[j]["name"]);
                    this.ComboBoxEx6.Items.Add(this.tb2.Rows[j]["id_country"]);
                }
            }
            this.tb3 = this.mainController.ejecutarMainSQL("SELECT * FROM " + this.mysql_prefix + "group_lang gl INNER JOIN " + this.mysql_prefix + "group_shop gs ON (gl.id_group = gs.id_group AND gs.id_shop = " + this.id_shop + ") WHERE gl.id_lang = " + this.default_language_id);
            this.ComboBoxEx3.Items.Add("Todos los grupos");
            this.ComboBoxEx5.Items.Add("0");
            if (this.tb3.Rows.Count != 0)
            {
                for (int k = 0; k < this.tb3.Rows.Count; k++)
                {
                    this.ComboBoxEx3.Items.Add(this.tb3.Rows[k]["name"]);
                    this.ComboBoxEx5.Items.Add(this.tb3.Rows[k]["id_group"]);
                }
            }
            DataTable table = this.mainController.ejecutarMainSQL("SELECT * FROM " + this.mysql_prefix + "shop WHERE active = 1");
            this.cmbShops.Items.Add("Todas las tiendas");
            this.lstShops.Items.Add("0");
            if (table.Rows.Count > 0)
            {
                for (int m = 0; m < table.Rows.Count; m++)
                {
                    this.cmbShops.Items.Add(table.Rows[m]["name"].ToString());
                    this.lstShops.Items.Add(table.Rows[m]["id_shop"].ToString());
                }
            }
            this.cmbShops.SelectedIndex = 0;
            // Setting ComboBoxEx3 to index 0 fills the customer combo through
            // ComboBoxEx3_SelectedIndexChanged, as long as that handler is attached to the combo.
            this.ComboBoxEx3.SelectedIndex = 0;
            this.ComboBoxEx2.SelectedIndex = 0;
            this.ComboBoxEx1.SelectedIndex = 0;
            this.ComboBoxEx3.SelectedIndex = 0;
            this.ComboBoxEx4.SelectedIndex = 0;
            this.DateTimePicker1.Value = DateTime.Today;
            this.DateTimePicker2.Value = DateTime.Today;
            this.textBox1.Text = "1";
        }

        /// <summary>
        /// Reloads the product grid for the clicked manufacturer. When chkRestringir is checked and
        /// a node is selected, the node's Tag is added twice: once with the cp alias for the SQL,
        /// and once unqualified for the DataView filter. With manufacturer id 12 and category "5"
        /// this sends " AND p.id_manufacturer = 12 AND cp.id_category = 5" and filters with
        /// "id_manufacturer = 12 AND id_category = 5".
        /// </summary>
        private void lstFabricantes_Click(object sender, EventArgs e)
        {
            if (this.lstFabricantes.SelectedIndex > -1)
            {
                string str = "";
                string filtroCategoriaSql = "";
                if (this.chkRestringir.Checked && (this.TreeView1.SelectedNode != null))
                {
                    str = " AND id_category = " + this.TreeView1.SelectedNode.Tag.ToString();
                    filtroCategoriaSql = " AND cp.id_category = " + this.TreeView1.SelectedNode.Tag.ToString();
                }
                this.SuperGridControl6.PrimaryGrid.Rows.Clear();
                this.carga_productos_en_dataview(" AND p.id_manufacturer = " + this.lstFabricantesID.Items[this.lstFabricantes.SelectedIndex].ToString() + filtroCategoriaSql, false);
                this.dv11_1.RowFilter = "id_manufacturer = " + this.lstFabricantesID.Items[this.lstFabricantes.SelectedIndex].ToString() + str;
                this.tb11_1 = this.dv11_1.ToTable();
                // When the filtered copy is empty, DataSource is not reassigned, so the grid keeps
                // only the cleared rows.
                if (this.tb11_1.Rows.Count > 0)
                {
                    this.SuperGridControl6.PrimaryGrid.AutoGenerateColumns = false;
                    this.SuperGridControl6.PrimaryGrid.DataSource = this.tb11_1;
                }
            }
        }

        private void lstFabricantes_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same flow as lstFabricantes_Click, but for the clicked supplier: the SQL uses the sup
        /// alias, and the DataView filter uses id_supplier.
        /// </summary>
        private void lstProveedores_Click(object sender, EventArgs e)
        {
            if (this.lstProveedores.SelectedIndex > -1)
            {
                string str = "";
                string filtroCategoriaSql = "";
                if (this.chkRestringir.Checked && (this.TreeView1.SelectedNode != null))
                {
                    str = " AND id_category = " + this.TreeView1.SelectedNode.Tag.ToString();
                    filtroCategoriaSql = " AND cp.id_category = " + this.TreeView1.SelectedNode.Tag.ToString();
                }
                this.SuperGridControl6.PrimaryGrid.Rows.Clear();
                this.carga_productos_en_dataview(" AND sup.id_supplier = " + this.lstProveedoresID.Items[this.lstProveedores.SelectedIndex].ToString() + filtroCategoriaSql, false);
                this.dv11_1.RowFilter = "id_supplier = " + this.lstProveedoresID.Items[this.lstProveedores.SelectedIndex].ToString() + str;
                this.tb11_1 = this.dv11_1.ToTable();
                if (this.tb11_1.Rows.Count > 0)
                {
                    this.SuperGridControl6.PrimaryGrid.AutoGenerateColumns = false;
                    this.SuperGridControl6.PrimaryGrid.DataSource = this.tb11_1;
                }
            }
        }

        private void lstProveedores_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void spgPrecios_EndEdit(object sender, GridEditEventArgs e)
        {
        }

        /// <summary>
        /// Stores the cell text before the edit starts; a cell whose Value is null makes ToString
        /// throw here.
        /// </summary>
        private void spgStock_BeginEdit(object sender, GridEditEventArgs e)
        {
            this.oldStockValueInTotals = e.GridCell.Value.ToString();
        }

        /// <summary>
        /// The clicked column's Tag holds a shop id, which becomes activeShop before the price grid
        /// reloads. The null arguments are harmless because SuperGridControl6_RowActivated reads
        /// only the grid's ActiveRow.
        /// </summary>
        private void spgStock_ColumnHeaderClick(object sender, GridColumnHeaderClickEventArgs e)
        {
            this.activeShop = e.GridColumn.Tag.ToString();
            this.SuperGridControl6_RowActivated(null, null);
        }

        private void spgStock_EndEdit(object sender, GridEditEventArgs e)
        {
        }

        /// <summary>
        /// Concatenates one fragment per shop row for the requested tipo, with every alias suffixed
        /// by the shop id (ps3, pas3, t3, sp3, s3 for shop 3) so several shops can be joined in one
        /// query. An unknown tipo or an empty table yields "". The column fragments refer to
        /// aliases defined by the join fragments, so callers must request matching join tipos.
        /// </summary>
        private string sql_string_builder_shops(DataTable shops, string tipo)
        {
            string str = "";
            for (int i = 0; i < shops.Rows.Count; i++)
            {
                string idTienda = shops.Rows[i]["id_shop"].ToString();
                string nombreTienda = shops.Rows[i]["name"].ToString();
                if (tipo == "product_shop")
                {
                    // Price with tax: (ps.price + attribute impact, 0 without one) × (1 +
                    // rate/100, 1 without tax), followed by the reduced price in parentheses.
                    // Price 10, impact 2 and rate 21 give 14.52; an amount reduction of 1.5 gives
                    // "14.52 (13.02) ", and a percentage reduction of 0.2 divides instead, giving
                    // 12.10. The fragment ends with a comma, so another select item must follow.
                    str = str + "CONCAT(ROUND((ps" + idTienda + ".price + IFNULL(pas" + idTienda + ".price, 0)) * IFNULL((1 + (t" + idTienda + ".rate / 100)), 1), 2), ' (', IF(sp" + idTienda + ".reduction_type = 'percentage', ROUND((ps" + idTienda + ".price + IFNULL(pas" + idTienda + ".price, 0)) * IFNULL((1 + (t" + idTienda + ".rate / 100)), 1) / (IFNULL(1 + sp" + idTienda + ".reduction, 1)), 2), ROUND((ps" + idTienda + ".price + IFNULL(pas" + idTienda + ".price, 0)) * IFNULL((1 + (t" + idTienda + ".rate / 100)), 1) - IFNULL(sp" + idTienda + ".reduction, 0), 2)), ') ') as `Precio en tienda \n " + nombreTienda + "`, FORMAT(ps" + idTienda + ".wholesale_price,2) as `Costo en tienda \n" + nombreTienda + "`,";
                }
                if (tipo == "stock_available")
                {
                    // The column name carries both the shop name and the shop id after a comma,
                    // e.g. "Stock total \n Centro,3".
                    str = str + "IFNULL(s" + idTienda + ".quantity, 0) as `Stock total \n " + nombreTienda + "," + shops.Rows[i]["id_shop"] + "`, ";
                }
                if (tipo == "left_join_product")
                {
                    str = string.Concat(new object[] { str, " LEFT JOIN ", this.ps_, "product_shop ps", idTienda, " ON (ps", idTienda, ".id_product = p.id_product) and ps", idTienda, ".id_shop = ", shops.Rows[i]["id_shop"].ToString() });
                }
                if (tipo == "left_join_product_attribute")
                {
                    str = string.Concat(new object[] { str, " LEFT JOIN ", this.ps_, "product_attribute_shop pas", idTienda, " ON IFNULL(pa.id_product_attribute, 0) = pas", idTienda, ".id_product_attribute and pas", idTienda, ".id_shop = ", shops.Rows[i]["id_shop"].ToString() });
                }
                if (tipo == "left_join_stock_available")
                {
                    // IFNULL(pa.id_product_attribute, 0) matches products without combinations to
                    // stock rows with attribute 0; the caller's query must define the pa alias.
                    str = string.Concat(new object[] { str, " LEFT JOIN ", this.ps_, "stock_available s", idTienda, " ON(p.id_product = s", idTienda, ".id_product) AND IFNULL(pa.id_product_attribute, 0) = s", idTienda, ".id_product_attribute and s", idTienda, ".id_shop = ", shops.Rows[i]["id_shop"].ToString() });
                }
                if (tipo == "left_join_tax_rule")
                {
                    // Tax rules are taken for the country in Settings.Default.strIdCountry with
                    // state 0. The join needs the ps alias from left_join_product earlier in the
                    // query, and left_join_tax must come after this one.
                    str = string.Concat(new object[] { str, " LEFT JOIN ", this.ps_, "tax_rule tr", idTienda, " ON (tr", idTienda, ".id_tax_rules_group = ps", idTienda, ".id_tax_rules_group) and ps", idTienda, ".id_shop = ", shops.Rows[i]["id_shop"].ToString(), " AND tr", idTienda, ".id_country = ", Settings.Default.strIdCountry, " and tr", idTienda, ".id_state = 0" });
                }
                if (tipo == "left_join_tax")
                {
                    str = str + " LEFT JOIN " + this.ps_ + "tax t" + idTienda + " ON (t" + idTienda + ".id_tax = tr" + idTienda + ".id_tax)";
                }
                if (tipo == "left_join_specific_price")
                {
                    // This fragment begins with "LEFT JOIN" and no leading space, so the text
                    // before it must end in whitespace; it joins on the pac alias rather than pa.
                    str = string.Concat(new object[] { str, "LEFT JOIN ", this.ps_, "specific_price sp", idTienda, " ON (sp", idTienda, ".id_product = p.id_product AND sp", idTienda, ".id_product_attribute = pac.id_product_attribute and sp", idTienda, ".id_shop = ", shops.Rows[i]["id_shop"].ToString(), ")" });
                }
            }
            return str;
        }

        /// <summary>
        /// Builds per-warehouse column or join text in the same way as the shop builder, with
        /// aliases st plus the warehouse id. A nonzero product or attribute id adds a product
        /// filter, which only the join tipo uses.
        /// </summary>
        private string sql_string_builder_warehouses(DataTable warehouses, string tipo, string id_product = "0", string id_product_attribute = "0")
        {
            string str = "";
            for (int i = 0; i < warehouses.Rows.Count; i++)
            {
                string filtroProducto = "";
                string idAlmacen = warehouses.Rows[i]["id_warehouse"].ToString();
                if ((id_product != "0") || (id_product_attribute != "0"))
                {
                    filtroProducto = " AND st" + idAlmacen + ".id_product = " + id_product + " AND st" + idAlmacen + ".id_product_attribute = " + id_product_attribute;
                }
                string nombreAlmacen = warehouses.Rows[i]["name"].ToString();
                if (tipo == "stock_warehouse")
                {
                    // Every warehouse adds its own `Id` column, so a query over several warehouses
                    // returns several columns with that name.
                    str = str + "st" + idAlmacen + ".id_stock as `Id`, cast(IFNULL(st" + idAlmacen + ".physical_quantity, 0) as char) as `Stock físico en \n" + nombreAlmacen + "`, cast(IFNULL(st" + idAlmacen + ".usable_quantity, 0) as char) as `Stock utilizable en \n" + nombreAlmacen + "`, cast(st" + idAlmacen + ".price_te as char) as `precio_compra en \n" + nombreAlmacen + "`,";
                }
                if (tipo == "group_by")
                {
                    // group_by assigns rather than appends, so the result names only the last
                    // warehouse: with warehouses 1 and 4 it is " GROUP BY st4.id_product,
                    // st4.id_product_attribute ".
                    str = " GROUP BY st" + idAlmacen + ".id_product, st" + idAlmacen + ".id_product_attribute ";
                }
                if (tipo == "stock_warehouse_sumado")
                {
                    str = str + "st" + idAlmacen + ".id_stock as `Id`, cast(sum(IFNULL(st" + idAlmacen + ".physical_quantity, 0)) as char) as `Stock físico en \n" + nombreAlmacen + "`,cast(sum(IFNULL(st" + idAlmacen + ".usable_quantity, 0)) as char) as `Stock utilizable en \n" + nombreAlmacen + "`, cast(avg(st" + idAlmacen + ".price_te) as char) as `precio_compra en \n" + nombreAlmacen + "`,";
                }
                if (tipo == "stock_warehouse_sumatory")
                {
                    // A correlated subquery per warehouse, matching the product's attribute-0 rows
                    // and the current combination. Quantities 4 and 6 at prices 2 and 3 give sum
                    // 10 and 10×5/10 = 5.00, shown as "10 (5.00)". Without stock rows the sum is
                    // NULL, so the whole text is NULL. Unlike the other fragments, these column
                    // fragments end without a comma.
                    str = str + "(SELECT cast(concat(sum(st" + idAlmacen + ".physical_quantity),' (',ifnull(round(sum(st" + idAlmacen + ".physical_quantity)*sum(st" + idAlmacen + ".price_te)/sum(st" + idAlmacen + ".physical_quantity),2),0),')') as char) as unidades from " + this.ps_ + "stock as st" + idAlmacen + " where st" + idAlmacen + ".id_product = p.id_product and st" + idAlmacen + ".id_product_attribute IN (0,pac.id_product_attribute) and st" + idAlmacen + ".id_warehouse = " + warehouses.Rows[i]["id_warehouse"].ToString() + ") as `Stock almacenado en \n" + nombreAlmacen + "` ";
                }
                if (tipo == "stock_warehouse_sumatory_ajuste")
                {
                    str = str + "(SELECT sum(st" + idAlmacen + ".physical_quantity) as unidades from " + this.ps_ + "stock as st" + idAlmacen + " where st" + idAlmacen + ".id_product = p.id_product and st" + idAlmacen + ".id_product_attribute IN (0,pac.id_product_attribute) and st" + idAlmacen + ".id_warehouse = " + warehouses.Rows[i]["id_warehouse"].ToString() + ") as `Stock almacenado en \n" + nombreAlmacen + "` ";
                }
                if (tipo == "left_join_stock_warehouses")
                {
                    // IN (0, id) also joins stock rows stored with warehouse 0 to each warehouse's
                    // alias.
                    str = str + " LEFT JOIN " + this.ps_ + "stock st" + idAlmacen + " ON(p.id_product = st" + idAlmacen + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = st" + idAlmacen + ".id_product_attribute and st" + idAlmacen + ".id_warehouse IN (0, " + warehouses.Rows[i]["id_warehouse"].ToString() + ") " + filtroProducto;
                }
            }
            return str;
        }

        /// <summary>
        /// Same as sql_string_builder_warehouses, except that its join is INNER, so products
        /// without a stock row in a warehouse drop out. Its summed price is
        /// round(sum(qty)×sum(price)/sum(qty), 2), and it has no sumatory tipos.
        /// </summary>
        private string sql_string_builder_warehouses_for_shops(DataTable warehouses, string tipo, string id_product = "0", string id_product_attribute = "0")
        {
            string str = "";
            for (int i = 0; i < warehouses.Rows.Count; i++)
            {
                string filtroProducto = "";
                string idAlmacen = warehouses.Rows[i]["id_warehouse"].ToString();
                if ((id_product != "0") || (id_product_attribute != "0"))
                {
                    filtroProducto = " AND st" + idAlmacen + ".id_product = " + id_product + " AND st" + idAlmacen + ".id_product_attribute = " + id_product_attribute;
                }
                string nombreAlmacen = warehouses.Rows[i]["name"].ToString();
                if (tipo == "stock_warehouse")
                {
                    str = str + "st" + idAlmacen + ".id_stock as `Id`, cast(IFNULL(st" + idAlmacen + ".physical_quantity, 0) as char) as `Stock físico en \n" + nombreAlmacen + "`, cast(IFNULL(st" + idAlmacen + ".usable_quantity, 0) as char) as `Stock utilizable en \n" + nombreAlmacen + "`, cast(st" + idAlmacen + ".price_te as char) as `precio_compra en \n" + nombreAlmacen + "`,";
                }
                if (tipo == "group_by")
                {
                    str = " GROUP BY st" + idAlmacen + ".id_product, st" + idAlmacen + ".id_product_attribute ";
                }
                if (tipo == "stock_warehouse_sumado")
                {
                    str = str + "st" + idAlmacen + ".id_stock as `Id`, cast(sum(IFNULL(st" + idAlmacen + ".physical_quantity, 0)) as char) as `Stock físico en \n" + nombreAlmacen + "`,cast(sum(IFNULL(st" + idAlmacen + ".usable_quantity, 0)) as char) as `Stock utilizable en \n" + nombreAlmacen + "`, cast(round(sum(st" + idAlmacen + ".physical_quantity)*sum(st" + idAlmacen + ".price_te)/sum(st" + idAlmacen + ".physical_quantity),2) as char) as `precio_compra en \n" + nombreAlmacen + "`,";
                }
                if (tipo == "left_join_stock_warehouses")
                {
                    str = str + " INNER JOIN " + this.ps_ + "stock st" + idAlmacen + " ON(p.id_product = st" + idAlmacen + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = st" + idAlmacen + ".id_product_attribute and st" + idAlmacen + ".id_warehouse IN (0, " + warehouses.Rows[i]["id_warehouse"].ToString() + ") " + filtroProducto;
                }
            }
            return str;
        }

        private void superGridControl2_RowActivated(object sender, GridRowActivatedEventArgs e)
        {
        }

        private void SuperGridControl6_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the product id and attribute id from columns 0 and 1 of the active row, then lists
        /// every specific_price row for that product, whatever its attribute. Any exception ends
        /// the fill silently, keeping the rows added so far.
        /// </summary>
        private void SuperGridControl6_RowActivated(object sender, GridRowActivatedEventArgs e)
        {
            try
            {
                if (this.SuperGridControl6.PrimaryGrid.ActiveRow != null)
                {
                    this.idProduct = this.SuperGridControl6.PrimaryGrid.GetCell(this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString();
                    this.idProductAttribute = this.SuperGridControl6.PrimaryGrid.GetCell(this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 1).Value.ToString();
                    CProducto producto = new CProducto();
                    ps_productDAO _Pubdao = new ps_productDAO();
                    string mysql_p = Settings.Default.strBDPrefix;
                    this.superGridControl1.PrimaryGrid.Rows.Clear();
                    DataTable primeraTabla = _Pubdao.ejecutarMainSQL("SELECT id_specific_price, id_product_attribute, id_currency, id_country, id_group, id_customer, price, (reduction*100)*-1 as impacto, reduction*-1 as importe, CONCAT(`from`-`to`) as peiodo, `from`, `to`, from_quantity, reduction_type FROM " + mysql_p + "specific_price WHERE id_product = " + this.idProduct);
                    GridCell ig1 = new GridCell();
                    GridCell ig2 = new GridCell();
                    GridCell ig3 = new GridCell();
                    GridCell ig4 = new GridCell();
                    GridCell ig5 = new GridCell();
                    GridCell ig10 = new GridCell();
                    GridCell ig6 = new GridCell();
                    GridCell ig7 = new GridCell();
                    GridCell ig8 = new GridCell();
                    GridCell ig9 = new GridCell();
                    for (int j = 0; j < primeraTabla.Rows.Count; j++)
                    {
                        if (Convert.ToInt32(primeraTabla.Rows[j]["id_product_attribute"]) == 0) ig1.Value = "Todas";
                        else ig1.Value = COperations.GetCombinationName(primeraTabla.Rows[j]["id_product_attribute"].ToString());
                        if (Convert.ToInt32(primeraTabla.Rows[j]["id_currency"]) == 0) ig2.Value = "Todas";
                        else ig2.Value = producto.tomar_divisa(Convert.ToInt32(primeraTabla.Rows[j]["id_currency"]));
                        if (Convert.ToInt32(primeraTabla.Rows[j]["id_country"]) == 0) ig3.Value = "Todos";
                        else ig3.Value = producto.tomar_pais(Convert.ToInt32(primeraTabla.Rows[j]["id_country"]));
                        if (Convert.ToInt32(primeraTabla.Rows[j]["id_group"]) == 0) ig4.Value = "Todos";
                        else ig4.Value = producto.tomar_grupo(Convert.ToInt32(primeraTabla.Rows[j]["id_group"]));
                        if (Convert.ToInt32(primeraTabla.Rows[j]["id_customer"]) == 0) ig5.Value = "Todos";
                        else ig5.Value = producto.tomar_cliente(Convert.ToInt32(primeraTabla.Rows[j]["id_customer"]));
                        ig6.Value = primeraTabla.Rows[j]["price"];
                        // impacto is reduction×100×-1, so a percentage reduction of 0.15 shows as
                        // -15 followed by " %". Amount reductions show reduction×-1 followed by
                        // the configured currency symbol.
                        if (primeraTabla.Rows[j]["reduction_type"].ToString() == "percentage") ig7.Value = primeraTabla.Rows[j]["impacto"].ToString() + " %";
                        else ig7.Value = primeraTabla.Rows[j]["importe"].ToString() + " " + Settings.Default.strCurrencySymbol;
                        var from1 = primeraTabla.Rows[j]["from"].ToString();
                        var to1 = primeraTabla.Rows[j]["to"].ToString();
                        // Equal from and to values are shown as "Ilimitado"; any other pair shows
                        // as "from - to".
                        if (from1 == to1) ig8.Value = "Ilimitado";
                        else ig8.Value = from1 + " - " + to1;
                        ig9.Value = primeraTabla.Rows[j]["from_quantity"];
                        ig10.Value = primeraTabla.Rows[j]["id_specific_price"];
                        ig10.Visible = false;
                        // The ig cells are reused on every pass, but each GridRow is built from
                        // their current Values, so rows do not share data.
                        GridRow row = new GridRow(ig1.Value, ig2.Value, ig3.Value, ig4.Value, ig5.Value, ig6.Value, ig7.Value, ig8.Value, ig9.Value, ig10.Value);
                        this.superGridControl1.PrimaryGrid.Rows.Add(row);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void TextBoxX1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as clicking ButtonX2, which Load also triggers when
            // TextBoxX1 already has text.
            if (e.KeyCode == Keys.Return)
            {
                this.ButtonX2.PerformClick();
            }
        }
    }
}
