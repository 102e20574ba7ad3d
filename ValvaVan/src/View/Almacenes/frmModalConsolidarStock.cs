/*
 * Lets the user inspect and reconcile stock held in warehouse `stock` rows against the per-shop
 * `stock_available` table of a MySQL database whose tables share the configured prefix. Text and
 * category searches go through carga_productos_en_dataview, which builds SQL from
 * sql_string_builder_shops and sql_string_builder_warehouses, keeps the result in dv11_1 and then
 * tb11_1, and binds it to the grid of the active tab. Activating a product row fills spgStock with
 * that product's per-shop totals and spgPrecios with the stock rows of the warehouses linked to
 * activeShop, and edits in either grid are written straight back with UPDATE statements. The
 * automatic tab copies each warehouse's physical total into the stock_available rows of its linked
 * shops, then sets every product's own row to the sum of its combinations. The warehouse combo on
 * the mismatch tab must fill psSelectedWarehouse and psShopDependencyFromWarehouse before that tab
 * can search.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Productos;
using ValvaVan.Model;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.View.Catalogo;
using ValvaVan.SharedServices.Core.Classes;

#endregion

namespace ValvaVan.View.Almacenes {
    /// <summary>
    /// Every handler shares its state through the fields below, so the order of events matters:
    /// Load fills the shop and category tables, row activation sets the current product, and the
    /// warehouse combo sets the tables the mismatch query reads.
    /// </summary>
    public class frmModalConsolidarStock : FormBase {
        public Boolean aceptado;

        GridColumn colAlmacenesTiendaDefecto;

        GridColumn colAtributos;

        /// <summary>
        /// Id of the shop whose linked warehouses spgPrecios shows. It starts at "1" and is
        /// replaced by the Tag of a clicked spgStock column header, then read by
        /// SuperGridControl6_RowActivated.
        /// </summary>
        string activeShop = "1";

        string default_country_id = Settings.Default.strIdCountry;

        /// <summary>
        /// Language id used only by the category query in the Load handler; the product queries
        /// read Settings.Default.strIdLang directly.
        /// </summary>
        string default_language_id = Settings.Default.strIdLang;

        /// <summary>
        /// dv11_1 is the DataView returned by the last product query; searches set a RowFilter on
        /// it and copy the filtered result into tb11_1.
        /// </summary>
        DataView dv11_1, dv11, dv8;

        /// <summary>
        /// Set to 1 at the end of the first full Load, after which a later Load only expands the
        /// tree and repeats the search instead of reloading categories, shops and warehouses.
        /// </summary>
        int formu_cargado = 0;

        /// <summary>
        /// Default shop id from settings; it picks the categories shown in the tree and limits the
        /// product_shop delete to this one shop.
        /// </summary>
        string id_shop = Settings.Default.intIdShop.ToString();

        /// <summary>
        /// Product id of the row last activated in SuperGridControl6; spgStock_EndEdit writes stock
        /// for this product, so it depends on a row having been activated first.
        /// </summary>
        string idProduct;

        /// <summary>
        /// Combination id of that same activated row, 0 when the row is the product itself.
        /// </summary>
        string idProductAttribute;

        string isql8 = "SELECT * FROM " + Settings.Default.strBDPrefix + "specific_price";

        /// <summary>
        /// Runs every SQL statement of the form: ejecutarMainSQL returns a DataTable and
        /// ejecutarMainSQLToDataView a DataView.
        /// </summary>
        ps_productDAO mainController = new ps_productDAO();

        /// <summary>
        /// Table prefix put in front of every table name; ps_ below is read from the same setting
        /// and the two are used interchangeably in the queries.
        /// </summary>
        string mysql_prefix = Settings.Default.strBDPrefix;

        CXml obXml;

        CProducto obProducto = new CProducto();

        /// <summary>
        /// Text of the spgStock cell when its edit starts, so the end of the edit can work out how
        /// much the quantity moved.
        /// </summary>
        string oldStockValueInTotals;

        /// <summary>
        /// op1 and op2 mirror the two saved view options and are read on Load to restore the check
        /// marks of the two view menu items.
        /// </summary>
        bool op1 = false;

        bool op2 = false;

        string ps_ = Settings.Default.strBDPrefix;

        /// <summary>
        /// One-row table with the warehouse chosen in the mismatch tab, or during automatic
        /// consolidation the warehouse being processed; its first row supplies the warehouse id in
        /// the mismatch condition.
        /// </summary>
        DataTable psSelectedWarehouse = new DataTable();

        /// <summary>
        /// Shops linked to that warehouse through warehouse_shop, joined with shop so each row has
        /// id_shop and name; the first row's shop is the one compared in the mismatch condition.
        /// </summary>
        DataTable psShopDependencyFromWarehouse = new DataTable();

        // Extraemos los datos de la tiendas para añadir columnas en la tabla de precios
        DataTable psShopTAble = new DataTable();

        /// <summary>
        /// Non-deleted warehouses, loaded once during the first Load.
        /// </summary>
        DataTable psWarehouseTable = new DataTable();

        string sql_atributos = "";

        CStock obStock = new CStock();

        string strConsultaStock = "SELECT sum(`usable_quantity`) as u_quantity, `id_product`, `id_product_attribute`, `id_warehouse` from " + Settings.Default.strBDPrefix + "stock GROUP BY id_product, id_product_attribute, id_warehouse";

        string strConsultaStockAvailable = "SELECT `quantity`,`depends_on_stock`,`id_product`,`id_product_attribute`,`id_shop`,`id_shop_group` " +
                                           "from `" + Settings.Default.strBDPrefix + "stock_available`;";

        string[] stockVacio;

        DataView stockAvailableList;

        DataView stockList;

        /// <summary>
        /// tb11_1 is the materialised result of the current search and the data source of the
        /// product grids; tb5 holds the category rows the tree is built from.
        /// </summary>
        DataTable tb11, tb11_1, tb5;

        /// <summary>
        /// The controls must exist before cargarPlantilla colours them, so InitializeComponent runs
        /// first and TranslateForm last, once every control is in place.
        /// </summary>
        public frmModalConsolidarStock() {
            this.InitializeComponent();
            this.DoubleBuffered = true;
            this.obXml = new CXml();
            this.cargarPlantilla();
            TranslateForm( this, TranslationType.Form );
        }

        /// <summary>
        /// Builds the form with exactly the same steps as the parameterless constructor.
        /// </summary>
        public frmModalConsolidarStock( string strId ) {
            this.InitializeComponent();
            this.DoubleBuffered = true;
            this.obXml = new CXml();
            this.cargarPlantilla();
            TranslateForm( this, TranslationType.Form );
        }

        private void btnGuardar_Click( object sender, EventArgs e ) {
        }

        /// <summary>
        /// Bound to the exit button btnCancelar in InitializeComponent.
        /// </summary>
        private void button1_Click( object sender, EventArgs e ) {
            Close();
        }

        /// <summary>
        /// Runs the automatic consolidation when the shop option is selected; the warehouse option
        /// is disabled in InitializeComponent. Everything runs on the UI thread, so the status
        /// label is repainted by hand between phases and the form does not respond until the end.
        /// </summary>
        private void button1_Click_1( object sender, EventArgs e ) {
            if( this.rdConsolidarTiendas.Checked == true ) {
                Cursor.Current = Cursors.WaitCursor;
                txtInfoProceso.Text = "Realizando copias de seguridad de la configuración de stock actual";

                //Realizamos copia de seguridad de las tablas de stock_available y stock
                if( COperations.copiaSeguridad(new List<string> { Settings.Default.strBDPrefix + "stock", Settings.Default.strBDPrefix + "stock_available" }, false ) == "fail" ) {
                    // A "fail" result from the backup asks whether to go on without it; answering
                    // No clears the status and returns before any table is changed.
                    if( MessageBox.Show( PerformTranslate("COM_NO_POSIBLE_GENERAR_SEGURIDAD_DE_TABLAS",TranslationType.Form ), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.No ) {
                        txtInfoProceso.Text = "";
                        return;
                    }
                }

                // Para cada almacén....
                String query2;
                // Deleted warehouses are skipped. Each remaining warehouse is handled on its own,
                // so a shop linked to two warehouses can be written by both, and the later write
                // is the one that stays.
                DataTable lstStockAlmacen = this.mainController.ejecutarMainSQL( "SELECT * FROM " + this.mysql_prefix + "warehouse WHERE deleted = 0" );
                for( int Y = 0; Y < lstStockAlmacen.Rows.Count; Y++ ) {
                    // Refresh repaints the label at once, because the loop does not let the form
                    // process paint messages until it ends.
                    txtInfoProceso.Text = "Obteniendo una lista de productos que están descuadrados. Almacén " + lstStockAlmacen.Rows[Y]["name"].ToString();
                    txtInfoProceso.Refresh();
                    //Obtengo los datos de las tiendas que dependen de este almacén
                    this.psShopDependencyFromWarehouse = this.mainController.ejecutarMainSQL( "SELECT a.*, b.* from " + mysql_prefix + "shop a inner join " + mysql_prefix + "warehouse_shop b on (a.id_shop = b.id_shop) where b.id_warehouse = " + lstStockAlmacen.Rows[Y]["id_warehouse"].ToString() );
                    // A warehouse with no linked shop has nothing to update, and the query below
                    // reads the first linked shop, so such a warehouse is skipped.
                    if( this.psShopDependencyFromWarehouse.Rows.Count == 0 ) {
                        continue;
                    }
                    // Obtengo los datos del almacén
                    this.psSelectedWarehouse = this.mainController.ejecutarMainSQL( "SELECT * FROM " + this.mysql_prefix + "warehouse WHERE id_warehouse = " + lstStockAlmacen.Rows[Y]["id_warehouse"].ToString() );
                    // Lists every product and combination whose summed physical stock in this
                    // warehouse differs from the first linked shop's stock_available quantity. The
                    // select part gives one Stock total column per linked shop, then the warehouse
                    // sum, which is therefore the last column. The sum counts stock rows with
                    // attribute 0 or the row's combination; for a product without combinations pac
                    // is NULL and only attribute 0 counts. If either side is NULL the <> test is
                    // not true and the product is left out.
                    query2 = "SELECT p.id_product," +
                             "IFNULL(pac.id_product_attribute,0) as id_product_attribute, pl.name, " +
                             "GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ') AS product_combination, " +
                             this.sql_string_builder_shops( psShopDependencyFromWarehouse, "stock_available" ) + " " +
                             this.sql_string_builder_warehouses( psSelectedWarehouse, "stock_warehouse_sumatory_ajuste", "0","0" ) + " " +
                             "FROM " + ps_ + "product p " + " LEFT JOIN " + ps_ + "product_lang pl ON(p.id_product = pl.id_product) " +
                             " LEFT JOIN " + ps_ + "supplier sup ON(p.id_supplier = sup.id_supplier) " +
                             " LEFT JOIN " + ps_ + "manufacturer m ON(p.id_manufacturer = m.id_manufacturer) " +
                             " LEFT JOIN " + ps_ + "category_product cp ON(p.id_product = cp.id_product) " +
                             " LEFT JOIN " + ps_ + "category_lang cl ON(cp.id_category = cl.id_category) " +
                             " LEFT JOIN " + ps_ + "product_tag pt ON(p.id_product = pt.id_product) " +
                             " LEFT JOIN " + ps_ + "product_attribute pa ON(p.id_product = pa.id_product) " +
                             this.sql_string_builder_shops( psShopDependencyFromWarehouse, "left_join_product" ) + " " +
                             this.sql_string_builder_shops( psShopDependencyFromWarehouse, "left_join_product_attribute" ) + " " +
                             this.sql_string_builder_shops( psShopDependencyFromWarehouse, "left_join_stock_available" ) + " " +
                             this.sql_string_builder_warehouses( psSelectedWarehouse, "left_join_stock_warehouses", "0", "0" ) + " " +
                             " LEFT JOIN " + ps_ + "product_attribute_combination pac ON(pac.id_product_attribute = pa.id_product_attribute) " +
                             " LEFT JOIN " + ps_ + "attribute_lang al ON(al.id_attribute = pac.id_attribute) and al.id_lang = " + Settings.Default.strIdLang + " " +
                             " LEFT JOIN " + ps_ + "attribute att ON (al.id_attribute = att.id_attribute) " +
                             " LEFT JOIN " + ps_ + "attribute_group_lang agl ON(att.id_attribute_group = agl.id_attribute_group) and agl.id_lang = " + Settings.Default.strIdLang + " " +
                             this.sql_string_builder_shops( psShopDependencyFromWarehouse, "left_join_tax_rule" ) + " " +
                             this.sql_string_builder_shops( psShopDependencyFromWarehouse, "left_join_tax" ) + " " +
                             this.sql_string_builder_shops( psShopDependencyFromWarehouse, "left_join_specific_price" ) + " " +
                             " WHERE pl.id_lang = " + Settings.Default.strIdLang + " AND cl.id_lang = " + Settings.Default.strIdLang + " " +
                             "and (select sum(st" + psSelectedWarehouse.Rows[0]["id_warehouse"].ToString() + ".physical_quantity) from " + mysql_prefix + "stock as st" + psSelectedWarehouse.Rows[0]["id_warehouse"].ToString() + " where id_product = p.id_product and id_product_attribute in (0,pac.id_product_attribute) and id_warehouse = " + psSelectedWarehouse.Rows[0]["id_warehouse"].ToString() + ") <> s" + psShopDependencyFromWarehouse.Rows[0]["id_shop"].ToString() + ".quantity " +
                             "GROUP BY  p.id_product, pac.id_product_attribute";
                    DataTable auditStockTable = this.mainController.ejecutarMainSQL( query2 );

                    txtInfoProceso.Text = "Realizando cambios en la estructura de tiendas dependientes de almacén " + lstStockAlmacen.Rows[Y]["name"].ToString();
                    txtInfoProceso.Refresh();
                    for( var x = 0; x < auditStockTable.Rows.Count; x++ ) {
                        // x stays below Rows.Count, so the bar runs from 0 to at most 99 here; for
                        // example 4 rows give 0, 25, 50 and 75.
                        progressBar1.Value = 100 * x / auditStockTable.Rows.Count;

                        #region Consolidamos stocks

                        //Modificamos la cantidad del producto en cada tienda que depende de este almacén
                        for( int z = 0; z < psShopDependencyFromWarehouse.Rows.Count; z++ ) {
                            var productId = auditStockTable.Rows[x]["id_product"].ToString();
                            var productAttribute = auditStockTable.Rows[x]["id_product_attribute"].ToString();
                            // The last column is the warehouse sum added by
                            // sql_string_builder_warehouses; a NULL leaves the shops as they are.
                            // Example: warehouse total 12 against a first shop at 10 lists the
                            // row, and every linked shop's stock_available row for that product
                            // and combination is set to 12.
                            if( !Convert.IsDBNull( auditStockTable.Rows[x][auditStockTable.Columns.Count - 1] ) ) {
                                this.mainController.ejecutarMainSQL( "UPDATE " + mysql_prefix + "stock_available SET quantity = " + auditStockTable.Rows[x][auditStockTable.Columns.Count - 1] + " WHERE id_product = " + productId + " and id_product_attribute = " + productAttribute + " AND id_shop =" + psShopDependencyFromWarehouse.Rows[z]["id_shop"].ToString() );
                            }
                        }

                        #endregion
                    }
                }

                #region Consolidamos stock de producto raiz (combi 1)

                txtInfoProceso.Text = "Consolidando stock total de producto raiz con la suma de sus combinaciones";
                txtInfoProceso.Refresh();
                progressBar1.Value = 0;
                // Only shops linked to at least one non-deleted warehouse are rebuilt, and
                // DISTINCT keeps a shop linked to two warehouses from being processed twice.
                DataTable tiendasConsolidadas = this.mainController.ejecutarMainSQL( "SELECT DISTINCT b.id_shop from " + mysql_prefix + "warehouse_shop b inner join " + mysql_prefix + "warehouse w on (w.id_warehouse = b.id_warehouse) where w.deleted = 0" );
                for( int h = 0; h < tiendasConsolidadas.Rows.Count; h++ ) {
                    progressBar1.Value = 0;
                    //Obtenemos los productos raiz de cada tienda y asociamos su stock a la suma de stocks de sus combinaciones
                    DataTable getRooted = this.mainController.ejecutarMainSQL( "SELECT id_product, sum(quantity) as suma, id_shop FROM " + mysql_prefix + "stock_available  where id_shop = " + tiendasConsolidadas.Rows[h]["id_shop"].ToString() + " AND id_product_attribute <> 0 GROUP BY id_product" );
                    // For each product with combinations in this shop, the sum of its combination
                    // quantities becomes the quantity of its row with id_product_attribute 0.
                    // Example: combinations at 4 and 6 set the product row to 10. Products without
                    // combinations produce no row in getRooted and keep their value.
                    for( var x1 = 0; x1 < getRooted.Rows.Count; x1++ ) {
                        progressBar1.Value = 100 * x1 / getRooted.Rows.Count;
                        //Realizamos la operación sobre el stock del producto raiz
                        this.mainController.ejecutarMainSQL( "UPDATE " + mysql_prefix + "stock_available SET quantity = " + getRooted.Rows[x1]["suma"] + " WHERE id_product = " + getRooted.Rows[x1]["id_product"] + " and id_product_attribute = 0 and id_shop = " + tiendasConsolidadas.Rows[h]["id_shop"].ToString() );
                    }
                }

                #endregion

                // Resetting the bar and label marks the end of the two mandatory phases; the step
                // below depends only on the check box.
                progressBar1.Value = 0;
                txtInfoProceso.Text = "";

                //Paso 4 opcional => ELIMINAR LOS STOCKS DE ALMACENES INEXISTENTES

                if( chkEliminarStock.Checked == true ) {
                    txtInfoProceso.Text = "Eliminando entradas de stock en tabla de almacenes para almacenes ya inexistentes";
                    // Removes every stock row with id_warehouse 0, for all products, with no
                    // further confirmation; the backup made at the start is the only copy taken
                    // before this runs.
                    this.mainController.ejecutarMainSQL( "DELETE FROM " + mysql_prefix + "stock WHERE id_warehouse = 0" );
                }

                MessageBox.Show( PerformTranslate("COM_PROCESO_FINALIZADO", TranslationType.Form ), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
            }
        }

        private void ButtonX1_Click( object sender, EventArgs e ) {
        }

        private void buttonX10_Click( object sender, EventArgs e ) {
            this.ButtonX1_Click( null, null );
        }

        /// <summary>
        /// Searches in up to three steps and stops at the first that returns rows: product name,
        /// then product or combination reference, then product or combination barcode. Only tab 0
        /// (SuperGridControl6) and tab 2 (superGridControl1) are searched; on any other tab only
        /// the clearing of SuperGridControl6 happens.
        /// </summary>
        private void ButtonX2_Click( object sender, EventArgs e ) {
            var filtro = "";
            var filtro2 = "";
            // The category limit needs both the check box and a selected node, whose Tag holds
            // id_category; filtro is written for the DataView column, filtro2 for the SQL alias
            // cp.
            if( this.chkRestringir.Checked && this.TreeView1.SelectedNode != null ) {
                filtro = " AND id_category = " + this.TreeView1.SelectedNode.Tag;
                filtro2 = " AND cp.id_category = " + this.TreeView1.SelectedNode.Tag;
            }

            this.SuperGridControl6.PrimaryGrid.Rows.Clear();
            if( this.tb11 != null ) {
                this.tb11.Rows.Clear();
            }

            // Each '+' starts a new term and every term must occur in the name. Example:
            // "tornillo+m8" gives filters1 = name LIKE '%tornillo%' AND name LIKE '%m8%' and
            // filters2 = AND pl.name LIKE '%tornillo%' AND pl.name LIKE '%m8%'.
            var splittedString = this.TextBoxX1.Text;
            var filters1 = "name LIKE '%";
            var filters2 = " AND pl.name LIKE '%";
            for( var x = 0; x < splittedString.Length; x++ ) {
                if( splittedString.Substring( x, 1 ) == "+" ) {
                    filters1 = filters1 + "%' AND name LIKE '%";
                    filters2 = filters2 + "%' AND pl.name LIKE '%";
                } else {
                    // filters1 ends up in a DataView RowFilter, where only quotes are doubled;
                    // filters2 ends up in SQL and also has backslashes doubled by
                    // escaparLiteralSql.
                    filters1 = filters1 + splittedString.Substring( x, 1 ).Replace( "'", "''" );
                    filters2 = filters2 + this.escaparLiteralSql( splittedString.Substring( x, 1 ) );
                }
            }

            filters1 = filters1 + "%'";
            filters2 = filters2 + "%'";
            if( this.SuperTabControl1.SelectedTabIndex == 0 ) {
                // The name terms go to SQL and are then applied again, together with the category,
                // as a RowFilter on the returned view.
                this.carga_productos_en_dataview( "" + filters2 + "", false );
                this.dv11_1.RowFilter = filters1 + filtro;
                this.tb11_1 = this.dv11_1.ToTable();
                if( this.tb11_1.Rows.Count > 0 ) {
                    this.SuperGridControl6.PrimaryGrid.AutoGenerateColumns = false;
                    this.SuperGridControl6.PrimaryGrid.DataSource = this.tb11_1;
                } else {
                    // The fallback searches use the whole text, '+' included, and carry the
                    // category condition in SQL, since the new view returned by
                    // carga_productos_en_dataview has no RowFilter.
                    this.carga_productos_en_dataview( "AND (p.reference LIKE '%" + this.escaparLiteralSql( this.TextBoxX1.Text ) + "%' OR pa.reference LIKE '%" + this.escaparLiteralSql( this.TextBoxX1.Text ) + "%') " + filtro2 + "", false );
                    this.tb11_1 = this.dv11_1.ToTable();
                    if( this.tb11_1.Rows.Count > 0 ) {
                        this.SuperGridControl6.PrimaryGrid.AutoGenerateColumns = false;
                        this.SuperGridControl6.PrimaryGrid.DataSource = this.tb11_1;
                    } else {
                        this.carga_productos_en_dataview( "AND (p.ean13 LIKE '%" + this.escaparLiteralSql( this.TextBoxX1.Text ) + "%' OR pa.ean13 LIKE '%" + this.escaparLiteralSql( this.TextBoxX1.Text ) + "%') " + filtro2 + "", false );
                        this.tb11_1 = this.dv11_1.ToTable();
                        if( this.tb11_1.Rows.Count > 0 ) {
                            this.SuperGridControl6.PrimaryGrid.AutoGenerateColumns = false;
                            this.SuperGridControl6.PrimaryGrid.DataSource = this.tb11_1;
                        }
                    }
                }

                // The tab title shows the row count of the last step that ran, zero included.
                this.SuperTabItem1.Text = "Consolidación manual - productos mostrados (" + this.tb11_1.Rows.Count + ")";
            } else if( this.SuperTabControl1.SelectedTabIndex == 2 ) {
                // The mismatch variant reads the first row of psSelectedWarehouse and
                // psShopDependencyFromWarehouse, so the warehouse combo must already have selected
                // a warehouse with at least one linked shop.
                this.carga_productos_en_dataview( "" + filters2 + "", true );
                this.dv11_1.RowFilter = filters1 + filtro;
                this.tb11_1 = this.dv11_1.ToTable();
                if( this.tb11_1.Rows.Count > 0 ) {
                    this.superGridControl1.PrimaryGrid.DataSource = this.tb11_1;
                } else {
                    this.carga_productos_en_dataview( "AND (p.reference LIKE '%" + this.escaparLiteralSql( this.TextBoxX1.Text ) + "%' OR pa.reference LIKE '%" + this.escaparLiteralSql( this.TextBoxX1.Text ) + "%') " + filtro2 + "", true );
                    this.tb11_1 = this.dv11_1.ToTable();
                    if( this.tb11_1.Rows.Count > 0 ) {
                        this.superGridControl1.PrimaryGrid.DataSource = this.tb11_1;
                    } else {
                        this.carga_productos_en_dataview( "AND (p.ean13 LIKE '%" + this.escaparLiteralSql( this.TextBoxX1.Text ) + "%' OR pa.ean13 LIKE '%" + this.escaparLiteralSql( this.TextBoxX1.Text ) + "%') " + filtro2 + "", true );
                        this.tb11_1 = this.dv11_1.ToTable();
                        if( this.tb11_1.Rows.Count > 0 ) {
                            this.superGridControl1.PrimaryGrid.DataSource = this.tb11_1;
                        }
                    }
                }

                this.superTabItem3.Text = "Buscar Descuadres - productos mostrados (" + this.tb11_1.Rows.Count + ")";
            }
        }

        private void ButtonX3_Click( object sender, EventArgs e ) {
            this.Hide();
        }

        private void ButtonX4_Click( object sender, EventArgs e ) {
            //Vamos a la pestañda de realizar descuadres
            this.SuperTabControl1.SelectedTabIndex = 2;
        }

        private void ButtonX5_Click( object sender, EventArgs e ) {
            this.SuperTabControl1.SelectedTabIndex = 3;
        }

        private void ButtonX8_Click( object sender, EventArgs e ) {
            this.carga_productos_en_dataview( "", false );
            MessageBox.Show( PerformTranslate("COM_DATASET_RECARGADO_CON_EXITO",TranslationType.Form ), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
        }

        //Cargo el teclado en pantalla
        private void ButtonX9_Click( object sender, EventArgs e ) {
            // Any running TabTip process is ended first so the keyboard is started anew from the
            // fixed path below; Process.Start throws if the file is not there.
            foreach( var process in Process.GetProcessesByName( "TabTip" ) ) {
                process.Kill();
            }

            var client32Path = System.IO.Path.Combine( "C:\\Program Files\\Common Files\\Microsoft Shared\\ink", "TabTip.exe" );
            Process.Start( client32Path );
            this.TextBoxX1.Focus();
        }

        /// <summary>
        /// Builds and runs the product query and leaves the result in dv11_1 without binding it;
        /// callers filter it and copy it into tb11_1. cadBusqueda is appended after the language
        /// conditions, so it must be empty or start with AND. With descuadres false the columns
        /// come from every shop in psShopTAble and spgStock's columns are rebuilt; with descuadres
        /// true they come from the selected warehouse and its shops and only mismatched rows
        /// return.
        /// </summary>
        private void carga_productos_en_dataview( string cadBusqueda = "", bool descuadres = false ) {
            string query = "";
            if( descuadres == false ) {
                // For each shop, sql_string_builder_shops adds a price column, a cost column and a
                // Stock total column. The generated joins must keep this order because each reads
                // aliases from an earlier one: tax_rule uses ps, tax uses tr, and specific_price
                // uses pac. psShopTAble must be filled first, or the query has no per-shop
                // columns.
                query = "SELECT p.id_product,IFNULL(pac.id_product_attribute,0) as id_product_attribute, pl.name, " +
                        "GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ') AS product_combination, " +
                        "CONCAT(pl.name,' ', GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ')) as full_name,  cp.id_category, " +
                        this.sql_string_builder_shops( psShopTAble, "product_shop" ) + "p.id_tax_rules_group, IFNULL(pa.reference, p.reference) as reference2, p.reference, IFNULL(pa.ean13, p.ean13) as ean13,IFNULL(pa.upc, p.upc) as upc,p.supplier_reference, p.id_supplier," + "sup.name" + " AS supplier, p.id_manufacturer," +
                        "m.name AS manufacturer, " + this.sql_string_builder_shops( psShopTAble, "stock_available" ) + " pl.available_now, pl.available_later, p.available_for_order, p.date_add, p.show_price, p.online_only, p.condition, p.id_shop_default" +
                        " FROM " + ps_ + "product p " +
                        " LEFT JOIN " + ps_ + "product_lang pl ON(p.id_product = pl.id_product) " +
                        " LEFT JOIN " + ps_ + "supplier sup ON(p.id_supplier = sup.id_supplier) " +
                        " LEFT JOIN " + ps_ + "manufacturer m ON(p.id_manufacturer = m.id_manufacturer) " +
                        " LEFT JOIN " + ps_ + "category_product cp ON(p.id_product = cp.id_product) " +
                        " LEFT JOIN " + ps_ + "category_lang cl ON(cp.id_category = cl.id_category) " +
                        " LEFT JOIN " + ps_ + "product_tag pt ON(p.id_product = pt.id_product) " +
                        " LEFT JOIN " + ps_ + "product_attribute pa ON(p.id_product = pa.id_product) " +
                        this.sql_string_builder_shops( psShopTAble, "left_join_product" ) + " " +
                        this.sql_string_builder_shops( psShopTAble, "left_join_product_attribute" ) + " " +
                        this.sql_string_builder_shops( psShopTAble, "left_join_stock_available" ) + " " +
                        " LEFT JOIN " + ps_ + "product_attribute_combination pac ON(pac.id_product_attribute = pa.id_product_attribute) " +
                        " LEFT JOIN " + ps_ + "attribute_lang al ON(al.id_attribute = pac.id_attribute) and al.id_lang = " + Settings.Default.strIdLang + " " +
                        " LEFT JOIN " + ps_ + "attribute att ON (al.id_attribute = att.id_attribute) " +
                        " LEFT JOIN " + ps_ + "attribute_group_lang agl ON(att.id_attribute_group = agl.id_attribute_group) and agl.id_lang = " + Settings.Default.strIdLang + " " +
                        this.sql_string_builder_shops( psShopTAble, "left_join_tax_rule" ) + " " +
                        this.sql_string_builder_shops( psShopTAble, "left_join_tax" ) + " " +
                        this.sql_string_builder_shops( psShopTAble, "left_join_specific_price" ) + " WHERE pl.id_lang = " + Settings.Default.strIdLang + " AND cl.id_lang = " + Settings.Default.strIdLang + " " + cadBusqueda + " GROUP BY  p.id_product, pac.id_product_attribute";
            } else {
                // Same shape as the query of the automatic consolidation, but the warehouse column
                // is text of the form "units (weighted price)" and cadBusqueda narrows the
                // products.
                query = "SELECT p.id_product,IFNULL(pac.id_product_attribute,0) as id_product_attribute, pl.name, cp.id_category, " +
                        "GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ') AS product_combination, " +
                        this.sql_string_builder_shops( psShopDependencyFromWarehouse, "stock_available" ) + " " +
                        this.sql_string_builder_warehouses( psSelectedWarehouse, "stock_warehouse_sumatory", "0", "0" ) + " " +
                        "FROM " + ps_ + "product p " + " LEFT JOIN " + ps_ + "product_lang pl ON(p.id_product = pl.id_product) " +
                        " LEFT JOIN " + ps_ + "supplier sup ON(p.id_supplier = sup.id_supplier) " +
                        " LEFT JOIN " + ps_ + "manufacturer m ON(p.id_manufacturer = m.id_manufacturer) " +
                        " LEFT JOIN " + ps_ + "category_product cp ON(p.id_product = cp.id_product) " +
                        " LEFT JOIN " + ps_ + "category_lang cl ON(cp.id_category = cl.id_category) " +
                        " LEFT JOIN " + ps_ + "product_tag pt ON(p.id_product = pt.id_product) " +
                        " LEFT JOIN " + ps_ + "product_attribute pa ON(p.id_product = pa.id_product) " +
                        this.sql_string_builder_shops( psShopDependencyFromWarehouse, "left_join_product" ) + " " +
                        this.sql_string_builder_shops( psShopDependencyFromWarehouse, "left_join_product_attribute" ) + " " +
                        this.sql_string_builder_shops( psShopDependencyFromWarehouse, "left_join_stock_available" ) + " " +
                        this.sql_string_builder_warehouses( psSelectedWarehouse, "left_join_stock_warehouses", "0", "0" ) + " " +
                        " LEFT JOIN " + ps_ + "product_attribute_combination pac ON(pac.id_product_attribute = pa.id_product_attribute) " +
                        " LEFT JOIN " + ps_ + "attribute_lang al ON(al.id_attribute = pac.id_attribute) and al.id_lang = " + Settings.Default.strIdLang + " " +
                        " LEFT JOIN " + ps_ + "attribute att ON (al.id_attribute = att.id_attribute) " +
                        " LEFT JOIN " + ps_ + "attribute_group_lang agl ON(att.id_attribute_group = agl.id_attribute_group) and agl.id_lang = " + Settings.Default.strIdLang + " " +
                        this.sql_string_builder_shops( psShopDependencyFromWarehouse, "left_join_tax_rule" ) + " " +
                        this.sql_string_builder_shops( psShopDependencyFromWarehouse, "left_join_tax" ) + " " +
                        this.sql_string_builder_shops( psShopDependencyFromWarehouse, "left_join_specific_price" ) + " " +
                        " WHERE pl.id_lang = " + Settings.Default.strIdLang + " AND cl.id_lang = " + Settings.Default.strIdLang + " " + cadBusqueda + " " +
                        "and (select sum(st" + psSelectedWarehouse.Rows[0]["id_warehouse"].ToString() + ".physical_quantity) from " + mysql_prefix + "stock as st" + psSelectedWarehouse.Rows[0]["id_warehouse"].ToString() + " where id_product = p.id_product and id_product_attribute in (0,pac.id_product_attribute) and id_warehouse = " + psSelectedWarehouse.Rows[0]["id_warehouse"].ToString() + ") <> s" + psShopDependencyFromWarehouse.Rows[0]["id_shop"].ToString() + ".quantity " +
                        "GROUP BY  p.id_product, pac.id_product_attribute";
            }

            // Sets the MySQL wait_timeout variable to 360000 seconds through the same controller
            // just before the product query runs.
            this.mainController.ejecutarMainSQL( "SET wait_timeout = 360000" );
            this.dv11_1 = this.mainController.ejecutarMainSQLToDataView( query );

            #region Columns builder for grid stock list

            // Only the Stock total columns get a spgStock column. Their alias is "Stock total \n
            // name,id": the part before the comma becomes the header and the id after it the Tag.
            // Example: "Stock total \n Centro,2" gives header "Stock total \n Centro" and Tag "2".
            // spgStock_EndEdit and spgStock_ColumnHeaderClick read that Tag as the shop id.
            if( descuadres == false ) {
                this.spgStock.PrimaryGrid.Columns.Clear();
                for( int x = 0; x < this.dv11_1.ToTable().Columns.Count; x++ ) {
                    if( this.dv11_1.ToTable().Columns[x].ColumnName.Contains( "Stock total" ) ) {
                        var dataSplitted = this.dv11_1.ToTable().Columns[x].ColumnName.Split( new char[] { ',' } );
                        var gridColumn = new GridColumn();
                        gridColumn.HeaderText = dataSplitted[0];
                        gridColumn.Width = 130;
                        gridColumn.DataPropertyName = this.dv11_1.ToTable().Columns[x].ColumnName;
                        gridColumn.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
                        gridColumn.CellStyles.Default.Padding.Right = 5;
                        gridColumn.Tag = dataSplitted[1];
                        this.spgStock.PrimaryGrid.Columns.Add( gridColumn );
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Se ocupa de cargar la plantilla del porterminado
        /// </summary>
        private void cargarPlantilla() {
            // Each getElemento call selects the XML section that the following getColor,
            // getPropiedad and getPropiedadNumerica calls read. Any exception is shown in a
            // message box and the remaining controls keep the colours set in InitializeComponent.
            try {
                this.obXml.abrirDocumento( "View/default185por360.xml", "ventana" );
                this.obXml.getElemento( "formulario" );
                this.BackColor = this.obXml.getColor( "BackColor" );
                this.Icon = Resources.logo_form;

                this.obXml.getElemento( "panelPrincipal" );
                this.pnlPrincipal.BackColor = this.obXml.getColor( "BackColor" );

                this.obXml.getElemento( "metroShell" );
                this.mshFormulario.BackColor = this.obXml.getColor( "BackColor" );

                this.obXml.getElemento( "label" );
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor( "BackColor" );
                this.mshFormulario.lblForm.Font = new Font( this.obXml.getPropiedad( "Font" ), this.obXml.getPropiedadNumerica( "FontSize" ), FontStyle.Bold );
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor( "ForeColor" );

                this.obXml.getElemento( "textbox" );

                this.obXml.getElemento( "panelTextBox" );

                this.obXml.getElemento( "panelNumerico" );

                this.obXml.getElemento( "button" );
                this.btnCancelar.BackColor = this.obXml.getColor( "BackColor" );
                this.btnCancelar.Font = new Font( this.obXml.getPropiedad( "Font" ), this.obXml.getPropiedadNumerica( "FontSize" ), FontStyle.Bold );
                this.btnCancelar.ForeColor = this.obXml.getColor( "ForeColor" );

                this.obXml.abrirDocumento( "View/default605por405.xml", "ventana" );
                this.obXml.getElemento( "panelTextBox" );
            } catch( Exception excepcion ) {
                MessageBox.Show( excepcion.Message );
            }
        }

        private void clear_fields( bool isCombi = false ) {
        }

        /// <summary>
        /// Recursively adds the categories of tb5 whose id_parent equals indicePadre, sorted by
        /// position, under nodePadre or at the tree root when it is null. The loop only matters on
        /// the first call: if no category has id_parent 0 it tries 1 once and stops, because any
        /// non-zero value breaks. Each node's Tag is its id_category, read later by the search and
        /// tree handlers. Recursion ends at categories with no children, so the id_parent links
        /// must form a tree without cycles.
        /// </summary>
        private void CrearNodosDelPadre( int indicePadre, TreeNode nodePadre ) {
            var myDataview = new DataView( this.tb5 );
            while( true ) {
                myDataview.RowFilter = this.tb5.Columns["id_parent"].ColumnName + " = " + indicePadre;
                myDataview.Sort = "position";
                if( myDataview.Count != 0 || indicePadre != 0 ) {
                    break;
                }

                indicePadre++;
            }

            foreach( DataRowView row in myDataview ) {
                var tn = new TreeNode();
                tn.Text = row["name"].ToString().Trim();
                tn.Tag = row["id_category"].ToString().Trim();
                if( nodePadre == null ) {
                    this.TreeView1.Nodes.Add( tn );
                } else {
                    nodePadre.Nodes.Add( tn );
                }

                this.CrearNodosDelPadre( int.Parse( row["id_category"].ToString() ), tn );
            }
        }

        private void frmBuscadorProductos_FormClosing( object sender, FormClosingEventArgs e ) {
            e.Cancel = true;
        }

        /// <summary>
        /// The first run fills the warehouse combo, builds the category tree, loads shops and
        /// warehouses, restores the menu check marks and runs one query to create spgStock's shop
        /// columns; after that, formu_cargado turns each later run into a tree expand and a
        /// repeated search.
        /// </summary>
        private void frmModalConsolidarStock_Load( object sender, EventArgs e ) {
            this.SuperTabControl1.SelectedTabIndex = 3;
            this.SuperTabControl1.SelectedTabIndex = 2;
            this.SuperTabControl1.SelectedTabIndex = 1;
            this.SuperTabControl1.SelectedTabIndex = 0;
            var dataTable = new DataTable();
            // Deleted warehouses are included here. Their ids go into the hidden tsLstAlmacenes in
            // the same row order as the combo's data source, so the combo's selected index also
            // indexes that id list in tsCmbAlmacenes_SelectedIndexChanged.
            dataTable = this.mainController.ejecutarMainSQL( "SELECT * FROM " + this.mysql_prefix + "warehouse" );
            for( var x = 0; x < dataTable.Rows.Count; x++ ) {
                this.tsLstAlmacenes.ComboBox.Items.Add( dataTable.Rows[x]["id_warehouse"].ToString() );
            }

            this.tsCmbAlmacenes.ComboBox.DataSource = dataTable;
            this.tsCmbAlmacenes.ComboBox.DisplayMember = "name";
            this.tsCmbAlmacenes.ComboBox.ValueMember = "id_warehouse";
            // Once the combo has a selection, its SelectedIndexChanged handler fills the warehouse
            // and shop tables that the mismatch tab needs.
            if( dataTable.Rows.Count > 0 ) {
                this.tsCmbAlmacenes.ComboBox.SelectedIndex = 0;
            }

            this.TextBoxX1.Focus();
            // From the second Load on, the tables loaded below are reused and only the tree and
            // the search are refreshed.
            if( this.formu_cargado == 1 ) {
                this.TreeView1.ExpandAll();
                if( !string.IsNullOrEmpty( this.TextBoxX1.Text ) ) {
                    this.ButtonX2.PerformClick();
                }

                return;
            }

            string query = null;
            // Categories in the configured language linked to the default shop, one row per
            // category; CrearNodosDelPadre later orders siblings by position.
            query = "SELECT cl.name, cl.id_lang, cl.id_shop, c.id_category, c.id_parent, c.level_depth, c.position, c.active " +
                    "FROM " + this.mysql_prefix + "category_lang AS cl " +
                    "INNER JOIN " + this.mysql_prefix + "category AS c ON (c.id_category = cl.id_category) " +
                    "INNER JOIN " + this.mysql_prefix + "category_shop cs ON (c.id_category = cs.id_category) " +
                    "WHERE cl.id_lang = " + this.default_language_id + " AND cs.id_shop = " + this.id_shop + " AND cl.id_shop = " + this.id_shop + " " +
                    "GROUP BY c.id_category ORDER BY cl.name";
            this.tb5 = this.mainController.ejecutarMainSQL( query );
            // With no categories the tree stays empty and no node is ever selected.
            if( this.tb5.Rows.Count != 0 ) {
                this.CrearNodosDelPadre( 0, null );
                this.TreeView1.ExpandAll();
            }

            this.SuperTabControl1.SelectedTab = this.SuperTabItem1;

            //Tenemos toda la información de las tiendas recogida en la tabla
            this.psShopTAble = this.mainController.ejecutarMainSQL( "SELECT * FROM " + this.mysql_prefix + "shop WHERE active = 1 and deleted=0" );

            //Tenemos toda la información de los almacenes recogidas en la tabla
            this.psWarehouseTable = this.mainController.ejecutarMainSQL( "SELECT * FROM " + this.mysql_prefix + "warehouse WHERE deleted=0" );

            //Comprobamos los estados en los que se encuentran las opciones del buscador avanzado
            this.op1 = Settings.Default.blBuscadorOpcion1;
            this.op2 = Settings.Default.blBuscadorOpcion2;

            if( this.op1 == true ) {
                this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Checked = true;
            }

            if( this.op2 == true ) {
                this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Checked = true;
            }

            // '***' is compared with = rather than LIKE, so only a product named exactly that
            // would match; the call sets dv11_1 and gives spgStock its per-shop columns from the
            // result's column names.
            this.carga_productos_en_dataview( " AND pl.name = '***'", false );

            this.formu_cargado = 1;

            // Text already in the search box is searched at once.
            if( !string.IsNullOrEmpty( this.TextBoxX1.Text ) ) {
                this.ButtonX2.PerformClick();
            }
        }

        private void ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem_Click( object sender, EventArgs e ) {
        }

        private void pnlPrincipal_Paint( object sender, PaintEventArgs e ) {
        }

        /// <summary>
        /// spgPrecios holds four columns per warehouse: id_stock (hidden), Ud. Físicas, Ud.
        /// Utilizables and Precio coste. The id_stock of the edited warehouse is found 1, 2 or 3
        /// columns to the left. Example: editing column 6, Ud. Utilizables of the second warehouse,
        /// reads id_stock from column 4.
        /// </summary>
        private void spgPrecios_EndEdit( object sender, GridEditEventArgs e ) {
            string tiendaPorDefecto = "0";
            if( e.GridCell.GridColumn.HeaderText == "Ud. Físicas" ) {
                tiendaPorDefecto = this.spgPrecios.PrimaryGrid.GetCell( this.spgPrecios.PrimaryGrid.ActiveRow.RowIndex, e.GridCell.ColumnIndex - 1 ).Value.ToString();
            } else if( e.GridCell.GridColumn.HeaderText == "Ud. Utilizables" ) {
                tiendaPorDefecto = this.spgPrecios.PrimaryGrid.GetCell( this.spgPrecios.PrimaryGrid.ActiveRow.RowIndex, e.GridCell.ColumnIndex - 2 ).Value.ToString();
            } else {
                tiendaPorDefecto = this.spgPrecios.PrimaryGrid.GetCell( this.spgPrecios.PrimaryGrid.ActiveRow.RowIndex, e.GridCell.ColumnIndex - 3 ).Value.ToString();
            }

            var counter = e.GridCell.Value.ToString();
            var selectedRow = this.spgPrecios.PrimaryGrid.ActiveRow.RowIndex;

            //No permitir cambiar los dos últimos campos
            if( selectedRow == this.spgPrecios.PrimaryGrid.Rows.Count || selectedRow == this.spgPrecios.PrimaryGrid.Rows.Count - 1 ) {
                e.Cancel = true;
                return;
            }

            var parsedInt = 0;
            var parsedDecimal = 0m;
            // Whole numbers are accepted in all three columns; Precio coste also accepts a decimal
            // with a comma or a dot, parsed with the invariant culture, so "3,5" reads as 3.5.
            var isCorrect = int.TryParse( counter, out parsedInt ) || ( e.GridCell.GridColumn.HeaderText == "Precio coste" && decimal.TryParse( counter.Replace( ",", "." ), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out parsedDecimal ) );
            if( isCorrect == false ) {
                MessageBox.Show( PerformTranslate("COM_DATO_FORMATO_INCORRECTO",TranslationType.Form ), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                e.Cancel = true;
                return;
            }

            // Each column writes its own field of the stock row with that id_stock; the price
            // keeps commas turned into dots so the SQL literal is a number.
            if( e.GridCell.GridColumn.HeaderText == "Ud. Físicas" ) {
                this.mainController.ejecutarMainSQL( "UPDATE " + this.mysql_prefix + "stock SET physical_quantity = " + counter + " WHERE id_stock = " + tiendaPorDefecto + "" );
            } else if( e.GridCell.GridColumn.HeaderText == "Ud. Utilizables" ) {
                this.mainController.ejecutarMainSQL( "UPDATE " + this.mysql_prefix + "stock SET usable_quantity = " + counter + " WHERE id_stock = " + tiendaPorDefecto + "" );
            } else {
                this.mainController.ejecutarMainSQL( "UPDATE " + this.mysql_prefix + "stock SET price_te = " + counter.Replace(",",".") + " WHERE id_stock = " + tiendaPorDefecto + "" );
            }
        }

        /// <summary>
        /// Stores the value before the edit; spgStock_EndEdit converts it with Convert.ToInt32 to
        /// compute the change.
        /// </summary>
        private void spgStock_BeginEdit(object sender, GridEditEventArgs e) {
            this.oldStockValueInTotals =  e.GridCell.Value.ToString();
        }

        /// <summary>
        /// The clicked column's Tag is the shop id set when carga_productos_en_dataview built the
        /// columns; it becomes activeShop, and the row handler runs again to show that shop's
        /// warehouses in spgPrecios.
        /// </summary>
        private void spgStock_ColumnHeaderClick( object sender, GridColumnHeaderClickEventArgs e ) {
            this.activeShop = ((GridColumn)e.GridColumn).Tag.ToString();
            this.SuperGridControl6_RowActivated(null, null);
        }

        /// <summary>
        /// Writes the new quantity to the combination's stock_available row for the shop in the
        /// column Tag, and moves the product's own row (attribute 0) by the same difference.
        /// Example: a combination going from 5 to 8 with the product row at 20 gives counter2 = -3
        /// and a product row of 20 + 3 = 23. When the edited row is the product row itself, both
        /// updates write the edited number.
        /// </summary>
        private void spgStock_EndEdit( object sender, GridEditEventArgs e ) {
            var tiendaPorDefecto = ((GridColumn)this.spgStock.PrimaryGrid.Columns[e.GridCell.ColumnIndex]).Tag.ToString();
            var counter = e.GridCell.Value.ToString();

            var parsedInt = 0;
            var isCorrect = int.TryParse( counter, out parsedInt );
            if( isCorrect == false ) {
                MessageBox.Show( PerformTranslate("COM_DATO_FORMATO_INCORRECTO",TranslationType.Form ), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                e.Cancel = true;
                return;
            }

            var counter2 = "";

            counter2 = (Convert.ToInt32(this.oldStockValueInTotals) - Convert.ToInt32(counter)).ToString();

            //RECALCULO DEL VALOR DE STOCK EN SHOP_GROUP
            var oldAvailableStock = this.mainController.ejecutarMainSQL("SELECT quantity FROM " + this.mysql_prefix + "stock_available WHERE id_product =" + this.idProduct + " and id_product_attribute = 0 and id_shop = " + tiendaPorDefecto).Rows[0][0].ToString();

            // The product row's starting value comes from the database, not the grid, so the
            // difference is added to whatever is stored at this moment.
            var newAvailableStockInMemory = (Convert.ToInt32(oldAvailableStock) + Convert.ToInt32(counter2)*-1).ToString();
            this.mainController.ejecutarMainSQL( "UPDATE " + this.mysql_prefix + "stock_available SET quantity = " + counter + " WHERE id_product = " + this.idProduct + " and id_product_attribute = " + this.idProductAttribute + " and id_shop = " + tiendaPorDefecto);
            this.mainController.ejecutarMainSQL("UPDATE " + this.mysql_prefix + "stock_available SET quantity = " + newAvailableStockInMemory + " WHERE id_product = " + this.idProduct + " and id_product_attribute = 0 and id_shop = " + tiendaPorDefecto);

            // The view is reloaded with the whole search text as one name term; SuperGridControl6
            // stays bound to its earlier table until the next search rebinds it.
            this.carga_productos_en_dataview( " AND pl.name LIKE '%" + this.escaparLiteralSql( this.TextBoxX1.Text ) + "%'", false );
            this.tb11_1 = this.dv11_1.ToTable();
        }

        /// <summary>
        /// Returns one SQL fragment per shop row, all joined together, of the kind named by tipo;
        /// an empty shop table or an unknown tipo gives an empty string. Every alias ends in the
        /// shop id (ps2, pas2, s2, tr2, t2, sp2), so the same kind can be joined once per shop in
        /// one query.
        /// </summary>
        private string sql_string_builder_shops( DataTable shops, string tipo ) {
            var sql = "";
            for( int x = 0; x < shops.Rows.Count; x++ ) {
                var idShop = shops.Rows[x]["id_shop"].ToString();
                var shopName = shops.Rows[x]["name"].ToString();
                if( tipo == "product_shop" ) {
                    // Price column: (shop price + combination impact) × (1 + tax rate / 100),
                    // rounded to 2 places, followed in brackets by the reduced price. Example: 10
                    // + 2 at 21% gives 14.52; a percentage reduction of 0.1 shows 14.52 / 1.1 =
                    // 13.20, an amount reduction of 2 shows 12.52, and no specific price shows
                    // 14.52 again.
                    sql = sql + "CONCAT(ROUND((ps" + idShop + ".price + IFNULL(pas" + idShop + ".price, 0)) * IFNULL((1 + (t" + idShop + ".rate / 100)), 1), 2), ' (', IF(sp" + idShop + ".reduction_type = 'percentage', ROUND((ps" + idShop + ".price + IFNULL(pas" + idShop + ".price, 0)) * IFNULL((1 + (t" + idShop + ".rate / 100)), 1) / (IFNULL(1 + sp" + idShop + ".reduction, 1)), 2), ROUND((ps" + idShop + ".price + IFNULL(pas" + idShop + ".price, 0)) * IFNULL((1 + (t" + idShop + ".rate / 100)), 1) - IFNULL(sp" + idShop + ".reduction, 0), 2)), ') ') as `Precio en tienda \n " + shopName + "`, FORMAT(ps" + idShop + ".wholesale_price,2) as `Costo en tienda \n" + shopName + "`,";
                }

                if( tipo == "stock_available" ) {
                    // The comma before the id is where carga_productos_en_dataview splits the
                    // header text from the shop id stored in Tag.
                    sql = sql + "IFNULL(s" + idShop + ".quantity, 0) as `Stock total \n " + shopName + "," + idShop + "`, ";
                }

                if( tipo == "left_join_product" ) {
                    sql = sql + " LEFT JOIN " + ps_ + "product_shop ps" + idShop + " ON (ps" + idShop + ".id_product = p.id_product) and ps" + idShop + ".id_shop = " + idShop;
                }

                if( tipo == "left_join_product_attribute" ) {
                    sql = sql + " LEFT JOIN " + ps_ + "product_attribute_shop pas" + idShop + " ON IFNULL(pa.id_product_attribute, 0) = pas" + idShop + ".id_product_attribute and pas" + idShop + ".id_shop = " + idShop;
                }

                if( tipo == "left_join_stock_available" ) {
                    // The product row and each combination join their own stock_available row,
                    // because IFNULL maps a missing combination to attribute 0.
                    sql = sql + " LEFT JOIN " + ps_ + "stock_available s" + idShop + " ON(p.id_product = s" + idShop + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = s" + idShop + ".id_product_attribute and s" + idShop + ".id_shop = " + idShop;
                }

                if( tipo == "left_join_tax_rule" ) {
                    // Takes the tax rule for the country in settings with id_state 0 and reads the
                    // ps alias, so the product join for the same shop must come earlier in the
                    // query.
                    sql = sql + " LEFT JOIN " + ps_ + "tax_rule tr" + idShop + " ON (tr" + idShop + ".id_tax_rules_group = ps" + idShop + ".id_tax_rules_group) and ps" + idShop + ".id_shop = " + idShop + " AND tr" + idShop + ".id_country = " + Settings.Default.strIdCountry + " and tr" + idShop + ".id_state = 0";
                }

                if( tipo == "left_join_tax" ) {
                    sql = sql + " LEFT JOIN " + ps_ + "tax t" + idShop + " ON (t" + idShop + ".id_tax = tr" + idShop + ".id_tax)";
                }

                if( tipo == "left_join_specific_price" ) {
                    // Joins on pac.id_product_attribute, so the pac join must come first; for a
                    // product without combinations pac is NULL and no specific price row matches.
                    sql = sql + "LEFT JOIN " + ps_ + "specific_price sp" + idShop + " ON (sp" + idShop + ".id_product = p.id_product AND sp" + idShop + ".id_product_attribute = pac.id_product_attribute and sp" + idShop + ".id_shop = " + idShop + ")";
                }
            }

            return sql;
        }

        /// <summary>
        /// Same pattern for warehouses, with aliases st{id}. When id_product or
        /// id_product_attribute is not "0", the stock join is limited to that product and
        /// combination: warehouse 3, product 7 and attribute 0 give " AND st3.id_product = 7 AND
        /// st3.id_product_attribute = 0".
        /// </summary>
        private string sql_string_builder_warehouses( DataTable warehouses, string tipo, string id_product = "0", string id_product_attribute = "0" ) {
            var sql = "";
            for( int x = 0; x < warehouses.Rows.Count; x++ ) {
                var filtroProducto = "";
                var idWarehouse = warehouses.Rows[x]["id_warehouse"].ToString();
                if( id_product != "0" || id_product_attribute != "0" ) {
                    filtroProducto = " AND st" + idWarehouse + ".id_product = " + id_product + " AND st" + idWarehouse + ".id_product_attribute = " + id_product_attribute;
                }

                var warehouseName = warehouses.Rows[x]["name"].ToString();
                if( tipo == "stock_warehouse" ) {
                    sql = sql + "st" + idWarehouse + ".id_stock as `Id`, cast(IFNULL(st" + idWarehouse + ".physical_quantity, 0) as char) as `Stock físico en \n" + warehouseName + "`, cast(IFNULL(st" + idWarehouse + ".usable_quantity, 0) as char) as `Stock utilizable en \n" + warehouseName + "`, cast(st" + idWarehouse + ".price_te as char) as `precio_compra en \n" + warehouseName + "`,";
                }

                if( tipo == "group_by" ) {
                    // group_by assigns instead of appending, so with several warehouses the GROUP
                    // BY uses only the last warehouse's alias.
                    sql = " GROUP BY st" + idWarehouse + ".id_product, st" + idWarehouse + ".id_product_attribute ";
                }

                if( tipo == "stock_warehouse_sumado" ) {
                    // Summed variant: quantities are added over the joined rows and price_te is
                    // averaged, everything cast to text.
                    sql = sql + "st" + idWarehouse + ".id_stock as `Id`, cast(sum(IFNULL(st" + idWarehouse + ".physical_quantity, 0)) as char) as `Stock físico en \n" + warehouseName + "`,cast(sum(IFNULL(st" + idWarehouse + ".usable_quantity, 0)) as char) as `Stock utilizable en \n" + warehouseName + "`, cast(avg(st" + idWarehouse + ".price_te) as char) as `precio_compra en \n" + warehouseName + "`,";
                }

                if( tipo == "stock_warehouse_sumatory" ) {
                    // Subquery giving the text "units (weighted price)" for the product row and
                    // its combination. Example: 10 units at 2.00 and 5 at 4.00 give "15 (2.67)".
                    // When the units add up to 0, MySQL turns the division into NULL and IFNULL
                    // shows 0.
                    sql = sql + "(SELECT cast(concat(sum(st" + idWarehouse + ".physical_quantity),' (',ifnull(round(sum(st" + idWarehouse + ".physical_quantity*st" + idWarehouse + ".price_te)/sum(st" + idWarehouse + ".physical_quantity),2),0),')') as char) as unidades from " + ps_ + "stock as st" + idWarehouse + " where st" + idWarehouse + ".id_product = p.id_product and st" + idWarehouse + ".id_product_attribute IN (0,pac.id_product_attribute) and st" + idWarehouse + ".id_warehouse = " + idWarehouse + ") as `Stock almacenado en \n" + warehouseName + "` ";
                }

                if( tipo == "stock_warehouse_sumatory_ajuste" ) {
                    // Numeric sum without the price, used by the automatic consolidation because
                    // this value is written back into stock_available.
                    sql = sql + "(SELECT sum(st" + idWarehouse + ".physical_quantity) as unidades from " + ps_ + "stock as st" + idWarehouse + " where st" + idWarehouse + ".id_product = p.id_product and st" + idWarehouse + ".id_product_attribute IN (0,pac.id_product_attribute) and st" + idWarehouse + ".id_warehouse = " + idWarehouse + ") as `Stock almacenado en \n" + warehouseName + "` ";
                }

                if( tipo == "left_join_stock_warehouses" ) {
                    // Stock rows with id_warehouse 0 are joined together with those of the
                    // warehouse itself.
                    sql = sql + " LEFT JOIN " + ps_ + "stock st" + idWarehouse + " ON(p.id_product = st" + idWarehouse + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = st" + idWarehouse + ".id_product_attribute and st" + idWarehouse + ".id_warehouse IN (0, " + idWarehouse + ") " + filtroProducto;
                }
            }

            return sql;
        }

        /// <summary>
        /// Builds the same fragments with an INNER JOIN for the stock rows, so products with no
        /// stock row in a warehouse drop out of the result, and it has no sumatory kinds.
        /// </summary>
        private string sql_string_builder_warehouses_for_shops( DataTable warehouses, string tipo, string id_product = "0", string id_product_attribute = "0" ) {
            var sql = "";
            for( int x = 0; x < warehouses.Rows.Count; x++ ) {
                var filtroProducto = "";
                var idWarehouse = warehouses.Rows[x]["id_warehouse"].ToString();
                if( id_product != "0" || id_product_attribute != "0" ) {
                    filtroProducto = " AND st" + idWarehouse + ".id_product = " + id_product + " AND st" + idWarehouse + ".id_product_attribute = " + id_product_attribute;
                }

                var warehouseName = warehouses.Rows[x]["name"].ToString();
                if( tipo == "stock_warehouse" ) {
                    sql = sql + "st" + idWarehouse + ".id_stock as `Id`, cast(IFNULL(st" + idWarehouse + ".physical_quantity, 0) as char) as `Stock físico en \n" + warehouseName + "`, cast(IFNULL(st" + idWarehouse + ".usable_quantity, 0) as char) as `Stock utilizable en \n" + warehouseName + "`, cast(st" + idWarehouse + ".price_te as char) as `precio_compra en \n" + warehouseName + "`,";
                }

                if( tipo == "group_by" ) {
                    sql = " GROUP BY st" + idWarehouse + ".id_product, st" + idWarehouse + ".id_product_attribute ";
                }

                if( tipo == "stock_warehouse_sumado" ) {
                    sql = sql + "st" + idWarehouse + ".id_stock as `Id`, cast(sum(IFNULL(st" + idWarehouse + ".physical_quantity, 0)) as char) as `Stock físico en \n" + warehouseName + "`,cast(sum(IFNULL(st" + idWarehouse + ".usable_quantity, 0)) as char) as `Stock utilizable en \n" + warehouseName + "`, cast(round(sum(st" + idWarehouse + ".physical_quantity)*sum(st" + idWarehouse + ".price_te)/sum(st" + idWarehouse + ".physical_quantity),2) as char) as `precio_compra en \n" + warehouseName + "`,";
                }

                if( tipo == "left_join_stock_warehouses" ) {
                    sql = sql + " INNER JOIN " + ps_ + "stock st" + idWarehouse + " ON(p.id_product = st" + idWarehouse + ".id_product) AND IFNULL(pa.id_product_attribute, 0) = st" + idWarehouse + ".id_product_attribute and st" + idWarehouse + ".id_warehouse IN (0, " + idWarehouse + ") " + filtroProducto;
                }
            }

            return sql;
        }

        /// <summary>
        /// Doubles backslashes and single quotes for text placed inside a quoted MySQL literal; for
        /// example a'b\c becomes a''b\\c.
        /// </summary>
        private string escaparLiteralSql( string valor ) {
            return valor.Replace( "\\", "\\\\" ).Replace( "'", "''" );
        }

        private void superGridControl2_RowActivated( object sender, GridRowActivatedEventArgs e ) {
        }

        //SuperGridControl6_RowActivated
        private void SuperGridControl6_RowActivated( object sender, GridRowActivatedEventArgs e ) {
            try {
                if( this.SuperGridControl6.PrimaryGrid.ActiveRow != null ) {
                    this.idProduct = this.SuperGridControl6.PrimaryGrid.GetCell( this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 0 ).Value.ToString();
                    this.idProductAttribute = this.SuperGridControl6.PrimaryGrid.GetCell( this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 1 ).Value.ToString();

                    //Tenemos toda la información de los almacenes recogidas en la tabla
                    DataTable psWarehouseTable = new DataTable();
                    // Only the non-deleted warehouses linked to activeShop are read, into a local
                    // table; each becomes a group of four columns in spgPrecios.
                    psWarehouseTable = this.mainController.ejecutarMainSQL("SELECT a.*,b.* FROM " + this.ps_ + "warehouse a inner join " + this.ps_ + "warehouse_shop b on (a.id_warehouse = b.id_warehouse and b.id_shop = " + this.activeShop + ") where a.deleted = 0");

                    var filaPrincipal = new DataTable();
                    // Copies just the activated row into a table with tb11_1's schema, so spgStock
                    // shows that single product under the Stock total columns built by
                    // carga_productos_en_dataview.
                    var rows = tb11_1.Select("id_product = " + this.SuperGridControl6.PrimaryGrid.GetCell( this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 0 ).Value.ToString() + " and id_product_attribute = " +
                        this.SuperGridControl6.PrimaryGrid.GetCell(this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 1).Value.ToString());
                    filaPrincipal = tb11_1.Clone();
                    filaPrincipal.ImportRow(rows[0]);

                    this.spgStock.PrimaryGrid.AutoGenerateColumns = false;
                    this.spgStock.PrimaryGrid.DataSource = filaPrincipal;

                    var idProduct = this.SuperGridControl6.PrimaryGrid.GetCell( this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 0 ).Value.ToString();
                    var idProductAttribute = this.SuperGridControl6.PrimaryGrid.GetCell( this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 1 ).Value.ToString();

                    // Montamos sql para los precios/stock por tienda combinación
                    var queryStockTotalInfo1 = "SELECT " +
                                               this.sql_string_builder_warehouses( psWarehouseTable, "stock_warehouse", idProduct, idProductAttribute ) +
                                               " pa.id_product_attribute FROM " +
                                               this.ps_ + "product p " +
                                               " LEFT JOIN " + this.ps_ + "product_attribute pa ON(p.id_product = pa.id_product) " +
                                               this.sql_string_builder_warehouses( psWarehouseTable, "left_join_stock_warehouses", idProduct, idProductAttribute ) + " " +
                                               " WHERE p.id_product = " +
                                               idProduct + " ";

                    //Sacamos el alameacenamiento en las tiendas pero no discriminado por almacen.
                    var queryStockTotalInfo2 = "SELECT " +
                                               this.sql_string_builder_warehouses( psWarehouseTable, "stock_warehouse_sumado", idProduct, idProductAttribute ) +
                                               " pa.id_product_attribute FROM " +
                                               this.ps_ + "product p " +
                                               " LEFT JOIN " + this.ps_ + "product_attribute pa ON(p.id_product = pa.id_product) " +
                                               this.sql_string_builder_warehouses( psWarehouseTable, "left_join_stock_warehouses", idProduct, idProductAttribute ) + " " +
                                               " WHERE p.id_product = " +
                                               idProduct + " " +
                                               this.sql_string_builder_warehouses( psWarehouseTable, "group_by" );

                    DataTable dataMainTable15 = new DataTable();
                    DataTable dataMainTable11 = new DataTable();
                    // queryStockTotalInfo1 lists each linked warehouse's stock rows for this
                    // product and combination, four columns per warehouse plus
                    // id_product_attribute last; queryStockTotalInfo2 sums them per warehouse.
                    // Both use the same column aliases, which lets ImportRow below put the totals
                    // under the matching columns.
                    dataMainTable11 = this.mainController.ejecutarMainSQL(queryStockTotalInfo2);
                    dataMainTable15 = this.mainController.ejecutarMainSQL(queryStockTotalInfo1);

                    // Y lo representamos en la tabla
                    this.spgPrecios.PrimaryGrid.ColumnHeader.GroupHeaders.Clear();
                    this.spgPrecios.PrimaryGrid.Rows.Clear();
                    this.spgPrecios.PrimaryGrid.Columns.Clear();
                    if( dataMainTable15.Rows.Count != 0 ) {
                        int posicionEnGrupo = 0;
                        // The last column, id_product_attribute, gets no grid column. Headers
                        // cycle through the four names, and after Precio coste the counter is set
                        // to -1 so the increment brings it back to 0 for the next warehouse.
                        for( int indiceColumna = 0; indiceColumna < dataMainTable15.Columns.Count - 1; indiceColumna++ ) {
                            var gridColumn = new GridColumn();
                            if( posicionEnGrupo == 0 ) {
                                gridColumn.HeaderText = "id_stock";
                            }

                            if( posicionEnGrupo == 1 ) {
                                gridColumn.HeaderText = "Ud. Físicas";
                            }

                            if( posicionEnGrupo == 2 ) {
                                gridColumn.HeaderText = "Ud. Utilizables";
                            }

                            if( posicionEnGrupo == 3 ) {
                                gridColumn.HeaderText = "Precio coste";
                                posicionEnGrupo = -1;
                            }

                            posicionEnGrupo++;
                            gridColumn.Width = 90;
                            // Only id_stock contains "id", so the stock id stays in each row for
                            // spgPrecios_EndEdit while its column is hidden.
                            if( gridColumn.HeaderText.Contains( "Id" ) || gridColumn.HeaderText.Contains( "id" ) ) {
                                gridColumn.Visible = false;
                            }

                            gridColumn.DataPropertyName = dataMainTable15.Columns[indiceColumna].ColumnName;
                            gridColumn.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
                            gridColumn.CellStyles.Default.Padding.Right = 5;
                            gridColumn.EditorType = typeof( GridTextBoxXEditControl );
                            this.spgPrecios.PrimaryGrid.Columns.Add( gridColumn );
                        }

                        // Cabeceras de agrupación de columnas en el listado de precios
                        for( int inicioGrupo = 0; inicioGrupo <= dataMainTable15.Columns.Count - 5; inicioGrupo += 4 ) {
                            var colGroup = new ColumnGroupHeader();
                            colGroup.Name = dataMainTable15.Columns[inicioGrupo + 1].ColumnName;
                            colGroup.HeaderText = dataMainTable15.Columns[inicioGrupo + 1].ColumnName;
                            colGroup.StartDisplayIndex = inicioGrupo + 1;
                            colGroup.EndDisplayIndex = inicioGrupo + 3;
                            this.spgPrecios.PrimaryGrid.ColumnHeader.GroupHeaders.Add( colGroup );
                        }

                        // Adds a label row, then the summed row; the stock values were cast to
                        // text in SQL, so these strings fit in the same columns.
                        // spgPrecios_EndEdit cancels edits on the last of these rows.
                        dataMainTable15.Rows.Add( new object[]{ 0, "Total físico", "Total utilizable", "Valor ponderado", 0 } );
                        dataMainTable15.ImportRow( dataMainTable11.Rows[0] );

                        this.spgPrecios.PrimaryGrid.AutoGenerateColumns = false;
                        this.spgPrecios.PrimaryGrid.DataSource = dataMainTable15;
                    }
                }
            } catch( Exception ) {
            }
        }

        /// <summary>
        /// Enter in the search box runs the same search as ButtonX2.
        /// </summary>
        private void TextBoxX1_KeyDown( object sender, KeyEventArgs e ) {
            if( e.KeyCode == Keys.Return ) {
                this.ButtonX2.PerformClick();
            }
        }

        //ToolStripButton1
        private void ToolStripButton1_Click( object sender, EventArgs e ) {
            // Changes the product's barcode when the active row's combination id is 0 and the
            // combination's barcode otherwise; the current value is offered as the default in the
            // input box.
            if( this.SuperGridControl6.PrimaryGrid.ActiveRow == null ) {
                return;
            }

            if( this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex == -1 ) {
                return;
            }

            var gridRow = this.SuperGridControl6.PrimaryGrid.Rows[this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex];
            var myRowIndex = this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;

            //Obtenemos el código de barras del producto
            if( this.SuperGridControl6.PrimaryGrid.GetCell( this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 1 ).Value.ToString() == "0" ) {
                string oldEan130 = this.mainController.ejecutarMainSQL( "SELECT ean13 FROM " + this.mysql_prefix + "product WHERE id_product = " + gridRow.GridPanel.GetCell( myRowIndex, 0 ).Value ).Rows[0]["ean13"].ToString();
                string newEan13 = Microsoft.VisualBasic.Interaction.InputBox( "Introduce un nuevo código de barras", "Cambiar código de barras", oldEan130, -1, -1 );
                this.mainController.ejecutarMainSQL( "UPDATE " + this.mysql_prefix + "product SET ean13 = '" + this.escaparLiteralSql( newEan13 ) + "' where id_product = " + gridRow.GridPanel.GetCell( myRowIndex, 0 ).Value );
            } else {
                //Obtenemos el código de barras de la combinación
                string oldEan13 = this.mainController.ejecutarMainSQL( "SELECT ean13 FROM " + this.mysql_prefix + "product_attribute WHERE id_product_attribute = " + gridRow.GridPanel.GetCell( myRowIndex, 1 ).Value ).Rows[0]["ean13"].ToString();
                string newEan13 = Microsoft.VisualBasic.Interaction.InputBox( "Introduce un nuevo código de barras", "Cambiar código de barras", oldEan13, -1, -1 );
                this.mainController.ejecutarMainSQL( "UPDATE " + this.mysql_prefix + "product_attribute SET ean13 = '" + this.escaparLiteralSql( newEan13 ) + "' where id_product_attribute = " + gridRow.GridPanel.GetCell( myRowIndex, 1 ).Value );
            }
        }

        //ToolStripButton10
        //Ventana edición
        private void ToolStripButton10_Click( object sender, EventArgs e ) {
            // Opens the product editor for the active row's id_product as a modal dialog, centred
            // on screen.
            if( this.SuperGridControl6.PrimaryGrid.ActiveRow != null ) {
                int index = 0;
                var row = this.SuperGridControl6.PrimaryGrid.Rows[this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex];
                index = this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;
                var form = new frmModalCrearProductoNew( row.GridPanel.GetCell( index, 0 ).Value.ToString(), false, "" ) {
                    StartPosition = FormStartPosition.CenterScreen
                };
                form.ShowDialog();
            }
        }

        //ToolStripButton11
        private void ToolStripButton11_Click( object sender, EventArgs e ) {
            // After confirmation, deletes the product's rows from product, product_lang,
            // category_product, image and product_tag, and its product_shop row for the default
            // shop only, then reloads dv11_1 with no search condition.
            if( this.SuperGridControl6.PrimaryGrid.ActiveRow == null ) {
                return;
            }

            if( this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex == -1 ) {
                return;
            }

            var row = this.SuperGridControl6.PrimaryGrid.Rows[this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex];
            var myRowIndex = this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;
            if( MessageBox.Show( PerformTranslate("COM_ESTA_SEGURO_ELIMINAR",TranslationType.Form ), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes ) {
                string selectedProduct = row.GridPanel.GetCell( myRowIndex, 0 ).Value.ToString();

                this.mainController.ejecutarMainSQL( "DELETE FROM " + this.mysql_prefix + "product WHERE id_product = " + selectedProduct + "" );
                this.mainController.ejecutarMainSQL( "DELETE FROM " + this.mysql_prefix + "product_lang WHERE id_product = " + selectedProduct + "" );
                this.mainController.ejecutarMainSQL( "DELETE FROM " + this.mysql_prefix + "category_product WHERE id_product = " + selectedProduct + "" );
                this.mainController.ejecutarMainSQL( "DELETE FROM " + this.mysql_prefix + "image WHERE id_product = " + selectedProduct + "" );
                this.mainController.ejecutarMainSQL( "DELETE FROM " + this.mysql_prefix + "product_tag WHERE id_product = " + selectedProduct + "" );
                this.mainController.ejecutarMainSQL( "DELETE FROM " + this.mysql_prefix + "product_shop WHERE id_product = " + selectedProduct + " AND id_shop = " + this.id_shop );

                this.carga_productos_en_dataview();
            }
        }

        /// <summary>
        /// Scans from the first row and selects the first row where any cell contains the toolbar
        /// text, ignoring case, then stops. Both loops end one short of Rows.Count and
        /// Columns.Count, so the last row and the last column are not searched.
        /// </summary>
        private void ToolStripButton12_Click( object sender, EventArgs e ) {
            for( var x = 0; x < this.SuperGridControl6.PrimaryGrid.Rows.Count - 1; x++ ) {
                var row = this.SuperGridControl6.PrimaryGrid.Rows[x];
                for( var x1 = 0; x1 < row.GridPanel.Columns.Count - 1; x1++ ) {
                    if( Microsoft.VisualBasic.Strings.InStr( row.GridPanel.GetCell( x, x1 ).Value.ToString(), this.ToolStripTextBox2.Text, Microsoft.VisualBasic.CompareMethod.Text ) > 0 ) {
                        this.SuperGridControl6.PrimaryGrid.SetSelectedRows( x, 1, true );
                        return;
                    }
                }
            }
        }

        private void ToolStripButton9_Click( object sender, EventArgs e ) {
            var myform = new frmModalCrearProductoNew( false, "" );
            myform.ShowDialog();
        }

        /// <summary>
        /// The category is applied both in SQL and as a RowFilter; when nothing matches, the grid
        /// keeps the empty state left by the clear above.
        /// </summary>
        private void TreeView1_AfterSelect( object sender, TreeViewEventArgs e ) {
            if( this.SuperTabControl1.SelectedTabIndex == 0 ) {
                this.SuperGridControl6.PrimaryGrid.Rows.Clear();
                this.carga_productos_en_dataview( " AND cp.id_category = " + this.TreeView1.SelectedNode.Tag, false );
                this.dv11_1.RowFilter = "id_category = " + this.TreeView1.SelectedNode.Tag;
                this.tb11_1 = this.dv11_1.ToTable();
                if( this.tb11_1.Rows.Count > 0 ) {
                    this.SuperGridControl6.PrimaryGrid.AutoGenerateColumns = false;
                    this.SuperGridControl6.PrimaryGrid.DataSource = this.tb11_1;
                }
            } else if( this.SuperTabControl1.SelectedTabIndex == 2 ) {
                this.superGridControl1.PrimaryGrid.Rows.Clear();
                this.carga_productos_en_dataview( " AND cp.id_category = " + this.TreeView1.SelectedNode.Tag, true );
                this.dv11_1.RowFilter = "id_category = " + this.TreeView1.SelectedNode.Tag;
                this.tb11_1 = this.dv11_1.ToTable();
                if( this.tb11_1.Rows.Count > 0 ) {
                    this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
                    this.superGridControl1.PrimaryGrid.DataSource = this.tb11_1;
                }
            }
        }

        /// <summary>
        /// The hidden tsLstAlmacenes holds warehouse ids in the combo's order, so the selected
        /// index gives the id. The first query only counts links for the label; the second joins
        /// shop so each row carries the id_shop and name needed to build columns.
        /// </summary>
        private void tsCmbAlmacenes_SelectedIndexChanged( object sender, EventArgs e ) {
            //Obtenemos las tiendas que dependen del almacén elegido
            var psShopDependencyFromWarehouse1 = new DataTable();
            psShopDependencyFromWarehouse1 = this.mainController.ejecutarMainSQL( "SELECT * FROM " + this.mysql_prefix + "warehouse_shop where id_warehouse = " + this.tsLstAlmacenes.ComboBox.Items[this.tsCmbAlmacenes.SelectedIndex] );
            // More than one linked shop shows the count between two translated texts, while
            // exactly one shop and no shop each have a text of their own.
            if( psShopDependencyFromWarehouse1.Rows.Count > 1 ) {
                this.tslEtiquetaTiendas.Text = PerformTranslate("COM_DEPENDEN_X_TIENDAS",TranslationType.Form ) + psShopDependencyFromWarehouse1.Rows.Count + PerformTranslate("COM_TIENES_MIN",TranslationType.Form );
            } else if( psShopDependencyFromWarehouse1.Rows.Count == 1 ) {
                this.tslEtiquetaTiendas.Text = PerformTranslate("COM_DEPENDE_UNA_TIENDA",TranslationType.Form );
            } else {
                this.tslEtiquetaTiendas.Text = PerformTranslate("COM_ALAMACEN_NO_TIENDA",TranslationType.Form );
            }

            this.psShopDependencyFromWarehouse = this.mainController.ejecutarMainSQL( "SELECT a.*, b.* from " + this.mysql_prefix + "shop a inner join " + this.mysql_prefix + "warehouse_shop b on (a.id_shop = b.id_shop) where b.id_warehouse = " + this.tsLstAlmacenes.ComboBox.Items[this.tsCmbAlmacenes.SelectedIndex] );
            this.psSelectedWarehouse = this.mainController.ejecutarMainSQL( "SELECT * FROM " + this.mysql_prefix + "warehouse WHERE id_warehouse = " + this.tsLstAlmacenes.ComboBox.Items[this.tsCmbAlmacenes.SelectedIndex] );
        }

        #region Eventos

        /// <summary>
        /// Toggles the check mark, stores the choice in settings and hides or shows spgStock's
        /// Stock total columns; Settings.Default.Save keeps the choice for the next Load.
        /// </summary>
        private void verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem_Click( object sender, EventArgs e ) {
            if( this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Checked == true ) {
                this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Checked = false;
                Settings.Default.blBuscadorOpcion1 = false;
                //Ocultamos columna del super grid
                for( var x = 0; x < this.spgStock.PrimaryGrid.Columns.Count; x++ ) {
                    if( this.spgStock.PrimaryGrid.Columns[x].HeaderText.Contains( "Stock total" ) ) {
                        this.spgStock.PrimaryGrid.Columns[x].Visible = false;
                    }
                }
            } else {
                this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Checked = true;
                Settings.Default.blBuscadorOpcion1 = true;
                //Mostramos columna del super grid
                for( var x = 0; x < this.spgStock.PrimaryGrid.Columns.Count; x++ ) {
                    if( this.spgStock.PrimaryGrid.Columns[x].HeaderText.Contains( "Stock total" ) ) {
                        this.spgStock.PrimaryGrid.Columns[x].Visible = true;
                    }
                }
            }

            Settings.Default.Save();
        }

        /// <summary>
        /// Same toggle for the spgStock columns whose header contains "Stock almacenado", kept in
        /// the second setting.
        /// </summary>
        private void verSóloStockDeTodosLosAlmacenesToolStripMenuItem_Click( object sender, EventArgs e ) {
            if( this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Checked == true ) {
                this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Checked = false;
                Settings.Default.blBuscadorOpcion2 = false;
                //Ocultamos columna del super grid
                for( var x = 0; x < this.spgStock.PrimaryGrid.Columns.Count; x++ ) {
                    if( this.spgStock.PrimaryGrid.Columns[x].HeaderText.Contains( "Stock almacenado" ) ) {
                        this.spgStock.PrimaryGrid.Columns[x].Visible = false;
                    }
                }
            } else {
                this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Checked = true;
                Settings.Default.blBuscadorOpcion2 = true;
                //Mostramos columna del super grid
                for( var x = 0; x < this.spgStock.PrimaryGrid.Columns.Count; x++ ) {
                    if( this.spgStock.PrimaryGrid.Columns[x].HeaderText.Contains( "Stock almacenado" ) ) {
                        this.spgStock.PrimaryGrid.Columns[x].Visible = true;
                    }
                }
            }

            Settings.Default.Save();
        }

        private void verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem_Click( object sender, EventArgs e ) {
        }

        #endregion

        #region Cosas generadas por el diseñador

        private System.ComponentModel.IContainer components;
        private Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private Button btnCancelar;
        private Label label1;
        private DevComponents.DotNetBar.ButtonX ButtonX9;
        private DevComponents.DotNetBar.ButtonX ButtonX8;
        private DevComponents.DotNetBar.SuperTabControl SuperTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel1;
        /// <summary>
        /// Per-warehouse stock rows of the activated product for activeShop, plus a label row and a
        /// totals row; edits are written by spgPrecios_EndEdit.
        /// </summary>
        internal SuperGridControl spgPrecios;
        /// <summary>
        /// Single-row grid with the activated product's Stock total per shop; its columns are
        /// created by carga_productos_en_dataview and carry the shop id in Tag.
        /// </summary>
        internal SuperGridControl spgStock;
        /// <summary>
        /// Product list of the manual tab; columns 0 and 1 hold id_product and
        /// id_product_attribute, which every toolbar action and the row handler read.
        /// </summary>
        internal SuperGridControl SuperGridControl6;
        internal GridColumn id_product;
        internal GridColumn id_product_attribute;
        private GridColumn product_name;
        private GridColumn product_combination;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn ref_principal;
        internal ToolStrip ToolStrip2;
        private ToolStripButton ToolStripButton9;
        private ToolStripButton ToolStripButton10;
        private ToolStripButton ToolStripButton11;
        internal ToolStripButton ToolStripButton1;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem;
        private ToolStripMenuItem verSóloStockDeTodosLosAlmacenesToolStripMenuItem;
        private ToolStripMenuItem ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem;
        internal ToolStripLabel ToolStripLabel1;
        internal ToolStripTextBox ToolStripTextBox2;
        private ToolStripButton ToolStripButton12;
        private DevComponents.DotNetBar.SuperTabItem SuperTabItem1;
        internal DateTimePicker fecha_actual;
        internal DateTimePicker fecha_hasta;
        internal DateTimePicker fecha_desde;
        /// <summary>
        /// Category tree built by CrearNodosDelPadre; each node's Tag is an id_category.
        /// </summary>
        internal TreeView TreeView1;
        private DevComponents.DotNetBar.ButtonX ButtonX2;
        private DevComponents.DotNetBar.Controls.TextBoxX TextBoxX1;
        private DevComponents.DotNetBar.LabelX LabelX1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private ToolStripLabel toolStripLabel2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRestringir;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labelX5;
        /// <summary>
        /// When checked, the automatic consolidation ends by deleting stock rows with id_warehouse
        /// 0.
        /// </summary>
        private CheckBox chkEliminarStock;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// Checked in InitializeComponent; button1_Click_1 runs only while it is checked.
        /// </summary>
        private RadioButton rdConsolidarTiendas;
        private DevComponents.DotNetBar.LabelX labelX3;
        private RadioButton rdConsolidarAlmacenes;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private ProgressBar progressBar1;
        private Button button1;
        internal SuperGridControl superGridControl1;
        internal GridColumn gridColumn3;
        internal GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        internal ToolStrip toolStrip1;
        internal ToolStripLabel toolStripLabel3;
        /// <summary>
        /// Shows warehouse names bound to the warehouse table; its index is used to read
        /// tsLstAlmacenes.
        /// </summary>
        private ToolStripComboBox tsCmbAlmacenes;
        private ToolStripLabel tslEtiquetaTiendas;
        /// <summary>
        /// Hidden list of warehouse ids kept in the same order as tsCmbAlmacenes.
        /// </summary>
        private ToolStripComboBox tsLstAlmacenes;
        private DevComponents.DotNetBar.LabelX labelX6;
        /// <summary>
        /// Status text of the automatic consolidation, refreshed by hand between phases.
        /// </summary>
        private DevComponents.DotNetBar.LabelX txtInfoProceso;
        private DevComponents.DotNetBar.LabelX labelX7;

        /// <summary>
        /// Disposes the component container created in InitializeComponent before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && this.components != null ) {
                this.components.Dispose();
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates and lays out the controls and wires the handlers: Load, the search box and
        /// buttons, the tree, the edit and activation events of the three grids, the warehouse
        /// combo, and the run and exit buttons. The tab control starts at index 1, the warehouse
        /// option of the automatic tab is disabled and the shop option checked, which
        /// button1_Click_1 depends on.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager( typeof(frmModalConsolidarStock) );
            var superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            var superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            var superTabPanelColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            var superTabPanelItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            var superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            var background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            var superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            var superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            var superTabItemStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            var superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            var superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            var superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            var superTabPanelColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            var superTabPanelItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            var superTabLinearGradientColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            var superTabItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            var superTabColorStates2 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            var superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            var superTabLinearGradientColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            var superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            var superTabLinearGradientColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            var superTabPanelColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            var superTabPanelItemColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            var superTabLinearGradientColorTable8 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            var background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            var background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            var background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            var padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            var padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            var superTabItemColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            var superTabColorStates3 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            var superTabItemStateColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            var superTabLinearGradientColorTable9 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            var superTabItemStateColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            var superTabLinearGradientColorTable10 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            this.pnlPrincipal = new Panel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.chkRestringir = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ButtonX9 = new DevComponents.DotNetBar.ButtonX();
            this.ButtonX8 = new DevComponents.DotNetBar.ButtonX();
            this.SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsCmbAlmacenes = new System.Windows.Forms.ToolStripComboBox();
            this.tslEtiquetaTiendas = new ToolStripLabel();
            this.tsLstAlmacenes = new System.Windows.Forms.ToolStripComboBox();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtInfoProceso = new DevComponents.DotNetBar.LabelX();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.button1 = new System.Windows.Forms.Button();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.chkEliminarStock = new System.Windows.Forms.CheckBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.rdConsolidarTiendas = new System.Windows.Forms.RadioButton();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.rdConsolidarAlmacenes = new System.Windows.Forms.RadioButton();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.spgPrecios = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.spgStock = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.SuperGridControl6 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.id_product = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.id_product_attribute = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.product_name = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.product_combination = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ref_principal = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ToolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ToolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.SuperTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.fecha_actual = new System.Windows.Forms.DateTimePicker();
            this.fecha_hasta = new System.Windows.Forms.DateTimePicker();
            this.fecha_desde = new System.Windows.Forms.DateTimePicker();
            this.TreeView1 = new TreeView();
            this.ButtonX2 = new DevComponents.DotNetBar.ButtonX();
            this.TextBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.mshFormulario = new Velvavan.MetroBar();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager( this.components );
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).BeginInit();
            this.SuperTabControl1.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuperTabControlPanel1.SuspendLayout();
            this.ToolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = Color.FromArgb( 61, 61, 61 );
            this.pnlPrincipal.Controls.Add( this.labelX2 );
            this.pnlPrincipal.Controls.Add( this.chkRestringir );
            this.pnlPrincipal.Controls.Add( this.ButtonX9 );
            this.pnlPrincipal.Controls.Add( this.ButtonX8 );
            this.pnlPrincipal.Controls.Add( this.SuperTabControl1 );
            this.pnlPrincipal.Controls.Add( this.TreeView1 );
            this.pnlPrincipal.Controls.Add( this.ButtonX2 );
            this.pnlPrincipal.Controls.Add( this.TextBoxX1 );
            this.pnlPrincipal.Controls.Add( this.LabelX1 );
            this.pnlPrincipal.Controls.Add( this.label1 );
            this.pnlPrincipal.Controls.Add( this.btnCancelar );
            this.pnlPrincipal.Controls.Add( this.mshFormulario );
            this.pnlPrincipal.ForeColor = SystemColors.ControlText;
            this.pnlPrincipal.Location = new Point( 5, 5 );
            this.pnlPrincipal.Margin = new Padding( 0 );
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new Size( 1006, 676 );
            this.pnlPrincipal.TabIndex = 60;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new Font( "Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.labelX2.ForeColor = Color.FromArgb( 170, 170, 170 );
            this.labelX2.Location = new Point( 515, 637 );
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size( 366, 32 );
            this.labelX2.TabIndex = 73;
            this.labelX2.Text = "COM_NOTA_CAMBIOS_A_BBDD";
            this.labelX2.WordWrap = true;
            // 
            // chkRestringir
            // 
            this.chkRestringir.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRestringir.Font = new Font( "Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.chkRestringir.Location = new Point( 179, 648 );
            this.chkRestringir.Name = "chkRestringir";
            this.chkRestringir.Size = new Size( 297, 21 );
            this.chkRestringir.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkRestringir.TabIndex = 72;
            this.chkRestringir.Text = "COM_RESTRINGIR_BUSQUEDA_CATEGORIA";
            this.chkRestringir.TextColor = Color.FromArgb( 170, 170, 170 );
            // 
            // ButtonX9
            // 
            this.ButtonX9.AccessibleRole = AccessibleRole.PushButton;
            this.ButtonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.Lime;
            this.ButtonX9.Image = ( ( Image )( resources.GetObject( "ButtonX9.Image" ) ) );
            this.ButtonX9.Location = new Point( 905, 50 );
            this.ButtonX9.Name = "ButtonX9";
            this.ButtonX9.Size = new Size( 22, 21 );
            this.ButtonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ButtonX9.TabIndex = 71;
            this.ButtonX9.Tooltip = "Teclado en pantalla";
            this.ButtonX9.Click += new System.EventHandler( this.ButtonX9_Click );
            // 
            // ButtonX8
            // 
            this.ButtonX8.AccessibleRole = AccessibleRole.PushButton;
            this.ButtonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.Lime;
            this.ButtonX8.Image = ( ( Image )( resources.GetObject( "ButtonX8.Image" ) ) );
            this.ButtonX8.Location = new Point( 935, 50 );
            this.ButtonX8.Name = "ButtonX8";
            this.ButtonX8.Size = new Size( 22, 21 );
            this.ButtonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ButtonX8.TabIndex = 70;
            this.ButtonX8.Tooltip = "Recargar dataset";
            this.ButtonX8.Click += new System.EventHandler( this.ButtonX8_Click );
            // 
            // SuperTabControl1
            // 
            this.SuperTabControl1.BackColor = Color.FromArgb( 61, 61, 61 );
            this.SuperTabControl1.BackgroundImageLayout = ImageLayout.Stretch;
            this.SuperTabControl1.ControlBox.CloseBox.Name = "";
            this.SuperTabControl1.ControlBox.MenuBox.Name = "";
            this.SuperTabControl1.ControlBox.Name = "";
            this.SuperTabControl1.ControlBox.SubItems.AddRange( new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabControl1.ControlBox.MenuBox,
            this.SuperTabControl1.ControlBox.CloseBox} );
            this.SuperTabControl1.Controls.Add( this.SuperTabControlPanel1 );
            this.SuperTabControl1.Controls.Add( this.superTabControlPanel3 );
            this.SuperTabControl1.Controls.Add( this.superTabControlPanel2 );
            this.SuperTabControl1.Controls.Add( this.fecha_actual );
            this.SuperTabControl1.Controls.Add( this.fecha_hasta );
            this.SuperTabControl1.Controls.Add( this.fecha_desde );
            this.SuperTabControl1.ForeColor = Color.Black;
            this.SuperTabControl1.Location = new Point( 179, 87 );
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.ReorderTabsEnabled = true;
            this.SuperTabControl1.SelectedTabFont = new Font( "Segoe UI", 8.25F, FontStyle.Bold );
            this.SuperTabControl1.SelectedTabIndex = 1;
            this.SuperTabControl1.Size = new Size( 820, 544 );
            this.SuperTabControl1.TabFont = new Font( "Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.SuperTabControl1.TabIndex = 69;
            this.SuperTabControl1.Tabs.AddRange( new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabItem1,
            this.superTabItem2,
            this.superTabItem3} );
            superTabLinearGradientColorTable1.GradientAngle = 0;
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            this.SuperTabControl1.TabStripColor = superTabColorTable1;
            this.SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.BoldLine;
            this.SuperTabControl1.Text = "SuperTabControl1";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add( this.superGridControl1 );
            this.superTabControlPanel3.Controls.Add( this.toolStrip1 );
            this.superTabControlPanel3.Dock = DockStyle.Fill;
            this.superTabControlPanel3.Location = new Point( 0, 34 );
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            superTabLinearGradientColorTable2.Colors = new Color[] { Color.FromArgb( 61, 61, 61 ) };
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable2;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.superTabControlPanel3.PanelColor = superTabPanelColorTable1;
            this.superTabControlPanel3.Size = new Size( 820, 510 );
            this.superTabControlPanel3.TabIndex = 49;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            this.superTabControlPanel3.Visible = false;
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = Color.FromArgb( 252, 252, 240 );
            this.balloonTip1.SetBalloonCaption( this.superGridControl1, "Listado de productos" );
            this.balloonTip1.SetBalloonText( this.superGridControl1, "Muestra el listado de los productos que coinciden con el criterio de búsqueda o c" +
                    "on la entidad seleccionada en la izquierda. Navega por los productos para ver s" +
                    "u stock actual." );
            background1.Color1 = Color.FromArgb( 224, 224, 224 );
            this.superGridControl1.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            this.superGridControl1.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.FromArgb( 64, 64, 64 );
            this.superGridControl1.DefaultVisualStyles.FooterStyles.Default.TextColor = Color.Black;
            this.superGridControl1.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = Color.Black;
            this.superGridControl1.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.superGridControl1.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = Color.Black;
            this.superGridControl1.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.superGridControl1.DefaultVisualStyles.GroupHeaderStyles.Default.TextColor = Color.Black;
            this.superGridControl1.DefaultVisualStyles.HeaderStyles.Default.TextColor = Color.Black;
            this.superGridControl1.Dock = DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = Color.DarkRed;
            this.superGridControl1.ForeColor = Color.Black;
            this.superGridControl1.Location = new Point( 0, 24 );
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.Columns.Add( this.gridColumn3 );
            this.superGridControl1.PrimaryGrid.Columns.Add( this.gridColumn4 );
            this.superGridControl1.PrimaryGrid.Columns.Add( this.gridColumn5 );
            this.superGridControl1.PrimaryGrid.Columns.Add( this.gridColumn6 );
            this.superGridControl1.PrimaryGrid.Footer.Text = "COM_MEREAMENTE_INFORMATIVA>";
            this.superGridControl1.PrimaryGrid.FrozenColumnCount = 4;
            this.superGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridControl1.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.superGridControl1.PrimaryGrid.UseAlternateRowStyle = true;
            this.superGridControl1.Size = new Size( 820, 486 );
            this.superGridControl1.TabIndex = 57;
            this.superGridControl1.Text = "superGridControl1";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "id_product";
            this.gridColumn3.FillWeight = 0;
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.ExactMatch;
            this.gridColumn3.HeaderText = "CLI_ID";
            this.gridColumn3.MinimumWidth = 0;
            this.gridColumn3.Name = "";
            this.gridColumn3.ReadOnly = true;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "id_product_attribute";
            this.gridColumn4.FillWeight = 0;
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.ExactMatch;
            this.gridColumn4.HeaderText = "COM_ID_COMB";
            this.gridColumn4.MinimumWidth = 0;
            this.gridColumn4.Name = "";
            this.gridColumn4.ReadOnly = true;
            this.gridColumn4.RenderType = typeof( DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl );
            this.gridColumn4.Width = 60;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "name";
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.ExactMatch;
            this.gridColumn5.HeaderText = "COM_NOMBRE_PRODUCTO";
            this.gridColumn5.Name = "product_name";
            this.gridColumn5.Width = 180;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "product_combination";
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.ExactMatch;
            this.gridColumn6.HeaderText = "CAT_COMBINACION";
            this.gridColumn6.Name = "product_combination";
            this.gridColumn6.Width = 180;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange( new ToolStripItem[] {
            this.toolStripLabel3,
            this.tsCmbAlmacenes,
            this.tslEtiquetaTiendas,
            this.tsLstAlmacenes} );
            this.toolStrip1.Location = new Point( 0, 0 );
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new Size( 820, 24 );
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 56;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size( 238, 21 );
            this.toolStripLabel3.Text = "COM_SELECCIONAR_ALMACEN_ANALIZAR";
            // 
            // tsCmbAlmacenes
            // 
            this.tsCmbAlmacenes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tsCmbAlmacenes.FlatStyle = FlatStyle.Standard;
            this.tsCmbAlmacenes.Name = "tsCmbAlmacenes";
            this.tsCmbAlmacenes.Size = new Size( 170, 24 );
            this.tsCmbAlmacenes.SelectedIndexChanged += new System.EventHandler( this.tsCmbAlmacenes_SelectedIndexChanged );
            // 
            // tslEtiquetaTiendas
            // 
            this.tslEtiquetaTiendas.Name = "tslEtiquetaTiendas";
            this.tslEtiquetaTiendas.Size = new Size( 173, 21 );
            this.tslEtiquetaTiendas.Text = "COM_ALAMACEN_NO_TIENDA";
            // 
            // tsLstAlmacenes
            // 
            this.tsLstAlmacenes.Name = "tsLstAlmacenes";
            this.tsLstAlmacenes.Size = new Size( 121, 23 );
            this.tsLstAlmacenes.Visible = false;
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            superTabLinearGradientColorTable3.Colors = new Color[] { Color.FromArgb( 192, 64, 0 ) };
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable1.Text = Color.FromArgb( 224, 224, 224 );
            superTabColorStates1.Normal = superTabItemStateColorTable1;
            superTabLinearGradientColorTable4.Colors = new Color[] { Color.Chocolate };
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable4;
            superTabItemStateColorTable2.InnerBorder = Color.Transparent;
            superTabItemStateColorTable2.OuterBorder = Color.Transparent;
            superTabItemStateColorTable2.Text = Color.White;
            superTabColorStates1.Selected = superTabItemStateColorTable2;
            superTabItemColorTable1.Default = superTabColorStates1;
            this.superTabItem3.TabColor = superTabItemColorTable1;
            this.superTabItem3.TabFont = new Font( "Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.superTabItem3.Text = "COM_DESCUADRES_STOCK";
            this.superTabItem3.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsqueda.";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add( this.labelX7 );
            this.superTabControlPanel2.Controls.Add( this.labelX6 );
            this.superTabControlPanel2.Controls.Add( this.groupBox1 );
            this.superTabControlPanel2.Dock = DockStyle.Fill;
            this.superTabControlPanel2.Location = new Point( 0, 34 );
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            superTabLinearGradientColorTable5.Colors = new Color[] {
        Color.FromArgb( 61, 61, 61 )};
            superTabPanelItemColorTable2.Background = superTabLinearGradientColorTable5;
            superTabPanelColorTable2.Default = superTabPanelItemColorTable2;
            this.superTabControlPanel2.PanelColor = superTabPanelColorTable2;
            this.superTabControlPanel2.Size = new Size( 820, 510 );
            this.superTabControlPanel2.TabIndex = 48;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            this.superTabControlPanel2.Visible = false;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new Font( "Arial", 9F, FontStyle.Italic, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.labelX7.ForeColor = Color.FromArgb( 170, 170, 170 );
            this.labelX7.Location = new Point( 14, 434 );
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size( 792, 50 );
            this.labelX7.TabIndex = 74;
            this.labelX7.Text = "COM_COPIAS_SEGURIDAD_AUTOMATICA";
            this.labelX7.TextLineAlignment = StringAlignment.Near;
            this.labelX7.WordWrap = true;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new Font( "Arial", 9F, FontStyle.Italic, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.labelX6.ForeColor = Color.FromArgb( 170, 170, 170 );
            this.labelX6.Location = new Point( 14, 378 );
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size( 792, 50 );
            this.labelX6.TabIndex = 73;
            this.labelX6.Text = "COM_PROCESO_LENTO";
            this.labelX6.TextLineAlignment = StringAlignment.Near;
            this.labelX6.WordWrap = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.txtInfoProceso );
            this.groupBox1.Controls.Add( this.progressBar1 );
            this.groupBox1.Controls.Add( this.button1 );
            this.groupBox1.Controls.Add( this.labelX5 );
            this.groupBox1.Controls.Add( this.chkEliminarStock );
            this.groupBox1.Controls.Add( this.labelX4 );
            this.groupBox1.Controls.Add( this.rdConsolidarTiendas );
            this.groupBox1.Controls.Add( this.labelX3 );
            this.groupBox1.Controls.Add( this.rdConsolidarAlmacenes );
            this.groupBox1.Font = new Font( "Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.groupBox1.ForeColor = Color.FromArgb( 170, 170, 170 );
            this.groupBox1.Location = new Point( 14, 15 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size( 793, 346 );
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Seleccionar tarea";
            // 
            // txtInfoProceso
            // 
            this.txtInfoProceso.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInfoProceso.Font = new Font( "Arial", 9F, FontStyle.Italic, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtInfoProceso.ForeColor = Color.FromArgb( 170, 170, 170 );
            this.txtInfoProceso.Location = new Point( 24, 291 );
            this.txtInfoProceso.Name = "txtInfoProceso";
            this.txtInfoProceso.Size = new Size( 629, 16 );
            this.txtInfoProceso.TabIndex = 75;
            this.txtInfoProceso.TextLineAlignment = StringAlignment.Near;
            this.txtInfoProceso.WordWrap = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point( 24, 313 );
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size( 629, 14 );
            this.progressBar1.Style = ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 74;
            // 
            // button1
            // 
            this.button1.BackColor = Color.Transparent;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.Cursor = Cursors.Hand;
            this.button1.FlatAppearance.BorderColor = Color.FromArgb( 89, 89, 89 );
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point( 659, 291 );
            this.button1.Name = "button1";
            this.button1.Size = new Size( 116, 36 );
            this.button1.TabIndex = 73;
            this.button1.Text = "COM_EJECUTAR";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler( this.button1_Click_1 );
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new Font( "Arial", 9F, FontStyle.Italic, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.labelX5.ForeColor = Color.FromArgb( 170, 170, 170 );
            this.labelX5.Location = new Point( 43, 182 );
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size( 721, 35 );
            this.labelX5.TabIndex = 72;
            this.labelX5.Text = "COM_ELIMINAR_STOCK_ALMACEN_INEXISTENTE_2";
            this.labelX5.TextLineAlignment = StringAlignment.Near;
            this.labelX5.WordWrap = true;
            // 
            // chkEliminarStock
            // 
            this.chkEliminarStock.AutoSize = true;
            this.chkEliminarStock.Location = new Point( 24, 157 );
            this.chkEliminarStock.Name = "chkEliminarStock";
            this.chkEliminarStock.Size = new Size( 304, 19 );
            this.chkEliminarStock.TabIndex = 71;
            this.chkEliminarStock.Text = "COM_ELIMINAR_STOCK_ALMACEN_INEXISTENTE";
            this.chkEliminarStock.UseVisualStyleBackColor = true;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new Font( "Arial", 9F, FontStyle.Italic, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.labelX4.ForeColor = Color.FromArgb( 170, 170, 170 );
            this.labelX4.Location = new Point( 43, 116 );
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size( 721, 35 );
            this.labelX4.TabIndex = 70;
            this.labelX4.Text = "COM_TRASLADAR_STOCK_REAL";
            this.labelX4.TextLineAlignment = StringAlignment.Near;
            this.labelX4.WordWrap = true;
            // 
            // rdConsolidarTiendas
            // 
            this.rdConsolidarTiendas.AutoSize = true;
            this.rdConsolidarTiendas.Checked = true;
            this.rdConsolidarTiendas.Location = new Point( 24, 91 );
            this.rdConsolidarTiendas.Name = "rdConsolidarTiendas";
            this.rdConsolidarTiendas.Size = new Size( 191, 19 );
            this.rdConsolidarTiendas.TabIndex = 69;
            this.rdConsolidarTiendas.TabStop = true;
            this.rdConsolidarTiendas.Text = "COM_CONSOLIDAR_TIENDAS";
            this.rdConsolidarTiendas.UseVisualStyleBackColor = true;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new Font( "Arial", 9F, FontStyle.Italic, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.labelX3.ForeColor = Color.FromArgb( 170, 170, 170 );
            this.labelX3.Location = new Point( 43, 59 );
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size( 721, 35 );
            this.labelX3.TabIndex = 68;
            this.labelX3.Text = "COM_STOCK_ALMACEN_REGULIZADA";
            this.labelX3.TextLineAlignment = StringAlignment.Near;
            this.labelX3.WordWrap = true;
            // 
            // rdConsolidarAlmacenes
            // 
            this.rdConsolidarAlmacenes.AutoSize = true;
            this.rdConsolidarAlmacenes.Enabled = false;
            this.rdConsolidarAlmacenes.Location = new Point( 24, 34 );
            this.rdConsolidarAlmacenes.Name = "rdConsolidarAlmacenes";
            this.rdConsolidarAlmacenes.Size = new Size( 213, 19 );
            this.rdConsolidarAlmacenes.TabIndex = 0;
            this.rdConsolidarAlmacenes.Text = "COM_CONSOLIDAR_ALMACENES";
            this.rdConsolidarAlmacenes.UseVisualStyleBackColor = true;
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            superTabLinearGradientColorTable6.Colors = new Color[] { Color.FromArgb( 192, 64, 0 ) };
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable6;
            superTabItemStateColorTable3.Text = Color.FromArgb( 224, 224, 224 );
            superTabColorStates2.Normal = superTabItemStateColorTable3;
            superTabLinearGradientColorTable7.Colors = new Color[] { Color.Chocolate };
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable7;
            superTabItemStateColorTable4.InnerBorder = Color.Transparent;
            superTabItemStateColorTable4.OuterBorder = Color.Transparent;
            superTabItemStateColorTable4.Text = Color.White;
            superTabColorStates2.Selected = superTabItemStateColorTable4;
            superTabItemColorTable2.Default = superTabColorStates2;
            this.superTabItem2.TabColor = superTabItemColorTable2;
            this.superTabItem2.TabFont = new Font( "Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.superTabItem2.Text = "COM_CONSOLIDACION_AUTOMATICA";
            this.superTabItem2.Tooltip = "Opciones para consolidar el stock automáticamente";
            // 
            // SuperTabControlPanel1
            // 
            this.SuperTabControlPanel1.Controls.Add( this.spgPrecios );
            this.SuperTabControlPanel1.Controls.Add( this.spgStock );
            this.SuperTabControlPanel1.Controls.Add( this.SuperGridControl6 );
            this.SuperTabControlPanel1.Controls.Add( this.ToolStrip2 );
            this.SuperTabControlPanel1.Dock = DockStyle.Fill;
            this.SuperTabControlPanel1.Location = new Point( 0, 34 );
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            superTabLinearGradientColorTable8.Colors = new Color[] { Color.FromArgb( 61, 61, 61 ) };
            superTabPanelItemColorTable3.Background = superTabLinearGradientColorTable8;
            superTabPanelColorTable3.Default = superTabPanelItemColorTable3;
            this.SuperTabControlPanel1.PanelColor = superTabPanelColorTable3;
            this.SuperTabControlPanel1.Size = new Size( 820, 510 );
            this.SuperTabControlPanel1.TabIndex = 47;
            this.SuperTabControlPanel1.TabItem = this.SuperTabItem1;
            this.SuperTabControlPanel1.Visible = false;
            // 
            // spgPrecios
            // 
            this.spgPrecios.BackColor = Color.FromArgb( 252, 252, 240 );
            this.balloonTip1.SetBalloonCaption( this.spgPrecios, "Stock desglosado de almacenes" );
            this.balloonTip1.SetBalloonText( this.spgPrecios, "Muestra el stock real en cada almacén o almacenes del cual depende la tienda selec" +
                    "cionada en la lista superior. Para cambiar de tienda, haz click en su cabecera." );
            background2.Color1 = Color.Silver;
            this.spgPrecios.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background2;
            this.spgPrecios.DefaultVisualStyles.CaptionStyles.Default.TextColor = Color.Black;
            this.spgPrecios.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.FromArgb( 64, 64, 64 );
            this.spgPrecios.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = Color.Black;
            this.spgPrecios.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.spgPrecios.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = Color.Black;
            this.spgPrecios.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.spgPrecios.DefaultVisualStyles.HeaderStyles.Default.TextColor = Color.Black;
            this.spgPrecios.FilterExprColors.SysFunction = Color.DarkRed;
            this.spgPrecios.ForeColor = Color.Black;
            this.spgPrecios.Location = new Point( 0, 325 );
            this.spgPrecios.Name = "spgPrecios";
            this.spgPrecios.PrimaryGrid.Caption.Text = "COM_TIENDA_ALMACENES_ASOCIADOS";
            this.spgPrecios.PrimaryGrid.MultiSelect = false;
            this.spgPrecios.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.spgPrecios.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.spgPrecios.PrimaryGrid.UseAlternateRowStyle = true;
            this.spgPrecios.Size = new Size( 820, 184 );
            this.spgPrecios.TabIndex = 57;
            this.spgPrecios.Text = "superGridControl4";
            this.spgPrecios.EndEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>( this.spgPrecios_EndEdit );
            // 
            // spgStock
            // 
            this.spgStock.BackColor = Color.FromArgb( 252, 252, 240 );
            this.balloonTip1.SetBalloonCaption( this.spgStock, "Stock global por tienda" );
            this.balloonTip1.SetBalloonText( this.spgStock, resources.GetString( "spgStock.BalloonText" ) );
            background3.Color1 = Color.Silver;
            this.spgStock.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background3;
            this.spgStock.DefaultVisualStyles.CaptionStyles.Default.TextColor = Color.Black;
            this.spgStock.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.Black;
            this.spgStock.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = Color.Black;
            this.spgStock.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.spgStock.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = Color.Black;
            this.spgStock.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.spgStock.DefaultVisualStyles.HeaderStyles.Default.TextColor = Color.Black;
            this.spgStock.FilterExprColors.SysFunction = Color.DarkRed;
            this.spgStock.ForeColor = Color.Black;
            this.spgStock.Location = new Point( 0, 213 );
            this.spgStock.Name = "spgStock";
            this.spgStock.PrimaryGrid.Caption.Text = "COM_INFORMACION_DE_STOCK";
            this.spgStock.PrimaryGrid.MultiSelect = false;
            this.spgStock.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.spgStock.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.spgStock.PrimaryGrid.UseAlternateRowStyle = true;
            this.spgStock.Size = new Size( 820, 113 );
            this.spgStock.TabIndex = 56;
            this.spgStock.Text = "SuperGridControl1";
            this.spgStock.ColumnHeaderClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridColumnHeaderClickEventArgs>( this.spgStock_ColumnHeaderClick );
            this.spgStock.BeginEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>( this.spgStock_BeginEdit );
            this.spgStock.EndEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>( this.spgStock_EndEdit );
            // 
            // SuperGridControl6
            // 
            this.SuperGridControl6.BackColor = Color.FromArgb( 252, 252, 240 );
            this.balloonTip1.SetBalloonCaption( this.SuperGridControl6, "Listado de productos" );
            this.balloonTip1.SetBalloonText( this.SuperGridControl6, "Muestra el listado de los productos que coinciden con el criterio de búsqueda o c" +
                    "on la entidad seleccionada en la izquierda. Navega por los productos para ver s" +
                    "u stock actual." );
            background4.Color1 = Color.FromArgb( 224, 224, 224 );
            this.SuperGridControl6.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background4;
            this.SuperGridControl6.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.FromArgb( 64, 64, 64 );
            this.SuperGridControl6.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = Color.Black;
            this.SuperGridControl6.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.SuperGridControl6.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = Color.Black;
            this.SuperGridControl6.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.SuperGridControl6.DefaultVisualStyles.GroupHeaderStyles.Default.TextColor = Color.Black;
            this.SuperGridControl6.DefaultVisualStyles.HeaderStyles.Default.TextColor = Color.Black;
            this.SuperGridControl6.Dock = DockStyle.Top;
            this.SuperGridControl6.FilterExprColors.SysFunction = Color.DarkRed;
            this.SuperGridControl6.ForeColor = Color.Black;
            this.SuperGridControl6.Location = new Point( 0, 24 );
            this.SuperGridControl6.Name = "SuperGridControl6";
            this.SuperGridControl6.PrimaryGrid.Columns.Add( this.id_product );
            this.SuperGridControl6.PrimaryGrid.Columns.Add( this.id_product_attribute );
            this.SuperGridControl6.PrimaryGrid.Columns.Add( this.product_name );
            this.SuperGridControl6.PrimaryGrid.Columns.Add( this.product_combination );
            this.SuperGridControl6.PrimaryGrid.Columns.Add( this.gridColumn1 );
            this.SuperGridControl6.PrimaryGrid.Columns.Add( this.gridColumn2 );
            this.SuperGridControl6.PrimaryGrid.Columns.Add( this.ref_principal );
            this.SuperGridControl6.PrimaryGrid.FrozenColumnCount = 4;
            this.SuperGridControl6.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.SuperGridControl6.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.SuperGridControl6.PrimaryGrid.UseAlternateRowStyle = true;
            this.SuperGridControl6.Size = new Size( 820, 191 );
            this.SuperGridControl6.TabIndex = 53;
            this.SuperGridControl6.Text = "SuperGridControl6";
            this.SuperGridControl6.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>( this.SuperGridControl6_RowActivated );
            // 
            // id_product
            // 
            this.id_product.DataPropertyName = "id_product";
            this.id_product.FillWeight = 0;
            this.id_product.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.ExactMatch;
            this.id_product.HeaderText = "CLI_ID";
            this.id_product.MinimumWidth = 0;
            this.id_product.Name = "";
            this.id_product.ReadOnly = true;
            this.id_product.Width = 60;
            // 
            // id_product_attribute
            // 
            this.id_product_attribute.DataPropertyName = "id_product_attribute";
            this.id_product_attribute.FillWeight = 0;
            this.id_product_attribute.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.ExactMatch;
            this.id_product_attribute.HeaderText = "COM_ID_COMB";
            this.id_product_attribute.MinimumWidth = 0;
            this.id_product_attribute.Name = "";
            this.id_product_attribute.ReadOnly = true;
            this.id_product_attribute.RenderType = typeof( DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl );
            this.id_product_attribute.Width = 60;
            // 
            // product_name
            // 
            this.product_name.DataPropertyName = "name";
            this.product_name.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.ExactMatch;
            this.product_name.HeaderText = "COM_NOMBRE_PRODUCTO";
            this.product_name.Name = "product_name";
            this.product_name.Width = 180;
            // 
            // product_combination
            // 
            this.product_combination.DataPropertyName = "product_combination";
            this.product_combination.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.ExactMatch;
            this.product_combination.HeaderText = "CAT_COMBINACION";
            this.product_combination.Name = "product_combination";
            this.product_combination.Width = 180;
            // 
            // gridColumn1
            // 
            padding1.Left = 5;
            this.gridColumn1.CellStyles.Default.Padding = padding1;
            this.gridColumn1.DataPropertyName = "ean13";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.ExactMatch;
            this.gridColumn1.HeaderText = "CLI_CODIGO_BARRAS";
            this.gridColumn1.Name = "ean13";
            // 
            // gridColumn2
            // 
            padding2.Left = 5;
            this.gridColumn2.CellStyles.Default.Padding = padding2;
            this.gridColumn2.DataPropertyName = "reference2";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.ExactMatch;
            this.gridColumn2.HeaderText = "FAC_REFERENCE";
            this.gridColumn2.Name = "reference";
            // 
            // ref_principal
            // 
            this.ref_principal.DataPropertyName = "reference";
            this.ref_principal.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.ExactMatch;
            this.ref_principal.HeaderText = "COM_REFERENCIA_PRINCIPAL";
            this.ref_principal.Name = "gridColumn3";
            // 
            // ToolStrip2
            // 
            this.ToolStrip2.AutoSize = false;
            this.ToolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.ToolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.ToolStrip2.Items.AddRange( new ToolStripItem[] {
            this.ToolStripButton9,
            this.ToolStripButton10,
            this.ToolStripButton11,
            this.ToolStripButton1,
            this.toolStripSplitButton1,
            this.ToolStripLabel1,
            this.ToolStripTextBox2,
            this.ToolStripButton12,
            this.toolStripLabel2} );
            this.ToolStrip2.Location = new Point( 0, 0 );
            this.ToolStrip2.Name = "ToolStrip2";
            this.ToolStrip2.RenderMode = ToolStripRenderMode.Professional;
            this.ToolStrip2.Size = new Size( 820, 24 );
            this.ToolStrip2.Stretch = true;
            this.ToolStrip2.TabIndex = 55;
            this.ToolStrip2.Text = "ToolStrip2";
            // 
            // ToolStripButton9
            // 
            this.ToolStripButton9.AutoSize = false;
            this.ToolStripButton9.BackgroundImageLayout = ImageLayout.Stretch;
            this.ToolStripButton9.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToolStripButton9.Image = ( ( Image )( resources.GetObject( "ToolStripButton9.Image" ) ) );
            this.ToolStripButton9.ImageTransparentColor = Color.Magenta;
            this.ToolStripButton9.Name = "ToolStripButton9";
            this.ToolStripButton9.Size = new Size( 23, 23 );
            this.ToolStripButton9.Text = "Añadir";
            this.ToolStripButton9.ToolTipText = "Añadir nuevo producto";
            this.ToolStripButton9.Click += new System.EventHandler( this.ToolStripButton9_Click );
            // 
            // ToolStripButton10
            // 
            this.ToolStripButton10.AutoSize = false;
            this.ToolStripButton10.BackgroundImageLayout = ImageLayout.Stretch;
            this.ToolStripButton10.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToolStripButton10.Image = ( ( Image )( resources.GetObject( "ToolStripButton10.Image" ) ) );
            this.ToolStripButton10.ImageTransparentColor = Color.Magenta;
            this.ToolStripButton10.Name = "ToolStripButton10";
            this.ToolStripButton10.Size = new Size( 23, 23 );
            this.ToolStripButton10.Text = "Editar";
            this.ToolStripButton10.ToolTipText = "Editar producto seleccionado";
            this.ToolStripButton10.Click += new System.EventHandler( this.ToolStripButton10_Click );
            // 
            // ToolStripButton11
            // 
            this.ToolStripButton11.AutoSize = false;
            this.ToolStripButton11.BackgroundImageLayout = ImageLayout.Stretch;
            this.ToolStripButton11.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToolStripButton11.Image = ( ( Image )( resources.GetObject( "ToolStripButton11.Image" ) ) );
            this.ToolStripButton11.ImageTransparentColor = Color.Magenta;
            this.ToolStripButton11.Name = "ToolStripButton11";
            this.ToolStripButton11.Size = new Size( 23, 23 );
            this.ToolStripButton11.Text = "Eliminar";
            this.ToolStripButton11.ToolTipText = "Eliminar producto o productos seleccionados";
            this.ToolStripButton11.Click += new System.EventHandler( this.ToolStripButton11_Click );
            // 
            // ToolStripButton1
            // 
            this.ToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToolStripButton1.Image = ( ( Image )( resources.GetObject( "ToolStripButton1.Image" ) ) );
            this.ToolStripButton1.ImageTransparentColor = Color.Magenta;
            this.ToolStripButton1.Name = "ToolStripButton1";
            this.ToolStripButton1.Size = new Size( 23, 21 );
            this.ToolStripButton1.Text = "ToolStripButton1";
            this.ToolStripButton1.ToolTipText = "Cambio rápido de código de barras";
            this.ToolStripButton1.Click += new System.EventHandler( this.ToolStripButton1_Click );
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton1.DropDownItems.AddRange( new ToolStripItem[] {
            this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem,
            this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem,
            this.ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem} );
            this.toolStripSplitButton1.Image = ( ( Image )( resources.GetObject( "toolStripSplitButton1.Image" ) ) );
            this.toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new Size( 32, 21 );
            this.toolStripSplitButton1.Text = "toolStripSplitButton1";
            this.toolStripSplitButton1.ToolTipText = "Visualización avanzada de stocks";
            this.toolStripSplitButton1.Visible = false;
            // 
            // verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem
            // 
            this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Name = "verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem";
            this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Size = new Size( 262, 22 );
            this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Text = "Ver/ocultar sólo stock de las tiendas";
            this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Click += new System.EventHandler( this.verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem_Click );
            // 
            // verSóloStockDeTodosLosAlmacenesToolStripMenuItem
            // 
            this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Name = "verSóloStockDeTodosLosAlmacenesToolStripMenuItem";
            this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Size = new Size( 262, 22 );
            this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Text = "Ver/ocultar stock de almacenes";
            this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Click += new System.EventHandler( this.verSóloStockDeTodosLosAlmacenesToolStripMenuItem_Click );
            // 
            // ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem
            // 
            this.ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.Name = "ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem";
            this.ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.Size = new Size( 262, 22 );
            this.ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.Text = "Desactivar todo";
            // 
            // ToolStripLabel1
            // 
            this.ToolStripLabel1.Name = "ToolStripLabel1";
            this.ToolStripLabel1.Size = new Size( 204, 21 );
            this.ToolStripLabel1.Text = "COM_BUSCAR_DATO_DENTRO_LISTA";
            // 
            // ToolStripTextBox2
            // 
            this.ToolStripTextBox2.BorderStyle = BorderStyle.FixedSingle;
            this.ToolStripTextBox2.Name = "ToolStripTextBox2";
            this.ToolStripTextBox2.Size = new Size( 230, 24 );
            this.ToolStripTextBox2.ToolTipText = "Para buscar productos, escribe parte de su nombre o referencia y pulsa INTRO\r\n";
            // 
            // ToolStripButton12
            // 
            this.ToolStripButton12.AutoSize = false;
            this.ToolStripButton12.BackgroundImageLayout = ImageLayout.Stretch;
            this.ToolStripButton12.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToolStripButton12.Image = ( ( Image )( resources.GetObject( "ToolStripButton12.Image" ) ) );
            this.ToolStripButton12.ImageTransparentColor = Color.Magenta;
            this.ToolStripButton12.Name = "ToolStripButton12";
            this.ToolStripButton12.Size = new Size( 23, 23 );
            this.ToolStripButton12.Text = "ToolStripButton5";
            this.ToolStripButton12.ToolTipText = "Buscar Productos en esta lista, haz clic otra vez para buscar la siguiente coincid" +
                "encia";
            this.ToolStripButton12.Click += new System.EventHandler( this.ToolStripButton12_Click );
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size( 165, 21 );
            this.toolStripLabel2.Text = "COM_EN_ROJO_DESCUADRES";
            // 
            // SuperTabItem1
            // 
            this.SuperTabItem1.AttachedControl = this.SuperTabControlPanel1;
            this.SuperTabItem1.GlobalItem = false;
            this.SuperTabItem1.Name = "SuperTabItem1";
            superTabLinearGradientColorTable9.Colors = new Color[] { Color.FromArgb( 192, 64, 0 ) };
            superTabItemStateColorTable5.Background = superTabLinearGradientColorTable9;
            superTabItemStateColorTable5.Text = Color.FromArgb( 224, 224, 224 );
            superTabColorStates3.Normal = superTabItemStateColorTable5;
            superTabLinearGradientColorTable10.Colors = new Color[] { Color.Chocolate };
            superTabItemStateColorTable6.Background = superTabLinearGradientColorTable10;
            superTabItemStateColorTable6.InnerBorder = Color.Transparent;
            superTabItemStateColorTable6.OuterBorder = Color.Transparent;
            superTabItemStateColorTable6.Text = Color.White;
            superTabColorStates3.Selected = superTabItemStateColorTable6;
            superTabItemColorTable3.Default = superTabColorStates3;
            this.SuperTabItem1.TabColor = superTabItemColorTable3;
            this.SuperTabItem1.TabFont = new Font( "Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.SuperTabItem1.Text = "COM_CONSOLIDACION_MANUAL";
            this.SuperTabItem1.Tooltip = "Podrás observar una búsqueda de productos y ver datos relativos al stock en todas" +
                " tus tiendas y almacenes";
            // 
            // fecha_actual
            // 
            this.fecha_actual.Location = new Point( 141, 230 );
            this.fecha_actual.Name = "fecha_actual";
            this.fecha_actual.Size = new Size( 199, 20 );
            this.fecha_actual.TabIndex = 46;
            this.fecha_actual.Visible = false;
            // 
            // fecha_hasta
            // 
            this.fecha_hasta.Location = new Point( 142, 207 );
            this.fecha_hasta.Name = "fecha_hasta";
            this.fecha_hasta.Size = new Size( 199, 20 );
            this.fecha_hasta.TabIndex = 45;
            this.fecha_hasta.Visible = false;
            // 
            // fecha_desde
            // 
            this.fecha_desde.Location = new Point( 142, 181 );
            this.fecha_desde.Name = "fecha_desde";
            this.fecha_desde.Size = new Size( 199, 20 );
            this.fecha_desde.TabIndex = 44;
            this.fecha_desde.Visible = false;
            // 
            // TreeView1
            // 
            this.TreeView1.AllowDrop = true;
            this.TreeView1.BackColor = Color.FromArgb( 61, 61, 61 );
            this.TreeView1.Font = new Font( "Tahoma", 9F );
            this.TreeView1.ForeColor = Color.FromArgb( 170, 170, 170 );
            this.TreeView1.HideSelection = false;
            this.TreeView1.Location = new Point( 7, 87 );
            this.TreeView1.Name = "TreeView1";
            this.TreeView1.Size = new Size( 166, 582 );
            this.TreeView1.TabIndex = 68;
            this.TreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler( this.TreeView1_AfterSelect );
            // 
            // ButtonX2
            // 
            this.ButtonX2.AccessibleRole = AccessibleRole.PushButton;
            this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Lime;
            this.ButtonX2.Image = ( ( Image )( resources.GetObject( "ButtonX2.Image" ) ) );
            this.ButtonX2.Location = new Point( 963, 51 );
            this.ButtonX2.Name = "ButtonX2";
            this.ButtonX2.Size = new Size( 22, 21 );
            this.ButtonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ButtonX2.TabIndex = 66;
            this.ButtonX2.Click += new System.EventHandler( this.ButtonX2_Click );
            // 
            // TextBoxX1
            // 
            this.TextBoxX1.BackColor = Color.FromArgb( 252, 252, 240 );
            this.TextBoxX1.Border.Class = "TextBoxBorder";
            this.TextBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxX1.DisabledBackColor = Color.White;
            this.TextBoxX1.ForeColor = Color.Black;
            this.TextBoxX1.Location = new Point( 149, 50 );
            this.TextBoxX1.Name = "TextBoxX1";
            this.TextBoxX1.Size = new Size( 750, 20 );
            this.TextBoxX1.TabIndex = 65;
            this.TextBoxX1.KeyDown += new System.Windows.Forms.KeyEventHandler( this.TextBoxX1_KeyDown );
            // 
            // LabelX1
            // 
            this.LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX1.Font = new Font( "Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.LabelX1.ForeColor = Color.FromArgb( 170, 170, 170 );
            this.LabelX1.Location = new Point( 10, 49 );
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Size = new Size( 133, 20 );
            this.LabelX1.TabIndex = 67;
            this.LabelX1.Text = "CLI_INTRODUCE_DATO";
            // 
            // label1
            // 
            this.label1.Font = new Font( "Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label1.ForeColor = Color.FromArgb( 170, 170, 170 );
            this.label1.Location = new Point( 7, 27 );
            this.label1.Name = "label1";
            this.label1.Size = new Size( 979, 19 );
            this.label1.TabIndex = 64;
            this.label1.Text = "COM_UTILIZA_ESTA_GESTION_DESCUADRES";
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = Color.Transparent;
            this.btnCancelar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancelar.Cursor = Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = Color.FromArgb( 89, 89, 89 );
            this.btnCancelar.FlatStyle = FlatStyle.Flat;
            this.btnCancelar.Location = new Point( 887, 637 );
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size( 116, 36 );
            this.btnCancelar.TabIndex = 63;
            this.btnCancelar.Text = "ACC_SALIR";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler( this.button1_Click );
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = Color.FromArgb( 64, 64, 64 );
            this.mshFormulario.Dock = DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new Point( 0, 0 );
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new Size( 1006, 24 );
            this.mshFormulario.TabIndex = 61;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters( Color.White, Color.FromArgb( 43, 87, 154 ) );
            // 
            // balloonTip1
            // 
            this.balloonTip1.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.BottomToTop;
            this.balloonTip1.AutoCloseTimeOut = 10;
            this.balloonTip1.Style = DevComponents.DotNetBar.eBallonStyle.Office2007Alert;
            // 
            // frmModalConsolidarStock
            // 
            this.AutoScaleDimensions = new SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb( 64, 64, 64 );
            this.ClientSize = new Size( 1016, 686 );
            this.Controls.Add( this.pnlPrincipal );
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ( ( Icon )( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "frmModalConsolidarStock";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "COM_CONSOLIDAR_STOCK";
            this.Load += new System.EventHandler( this.frmModalConsolidarStock_Load );
            this.pnlPrincipal.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.SuperTabControl1 ) ).EndInit();
            this.SuperTabControl1.ResumeLayout( false );
            this.superTabControlPanel3.ResumeLayout( false );
            this.toolStrip1.ResumeLayout( false );
            this.toolStrip1.PerformLayout();
            this.superTabControlPanel2.ResumeLayout( false );
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            this.SuperTabControlPanel1.ResumeLayout( false );
            this.ToolStrip2.ResumeLayout( false );
            this.ToolStrip2.PerformLayout();
            this.ResumeLayout( false );
        }

        #endregion
    }
}
