/*
 * Loads a template file, CSV or XML, into dgvPlantilla and lets the user map each available field
 * to a template column by clicking its header. It then builds one SQL script that inserts products
 * along with their language, shop, stock, stock-movement and category rows, and runs it. CSV
 * templates are split by LoadCsv into a string matrix and copied cell by cell into the grid. XML
 * templates fill the readData DataSet, and picking one of its tables in cmbEsquemaXML rebinds the
 * grid. The import button passes the grid built by dataSchema through two column checks and then
 * to sqlStringInsertBuilderProducts, which queries the database row by row and chains new ids
 * through the MySQL session variables @last_id and @last_id_stock between START TRANSACTION and
 * COMMIT. CrearNodosDelPadre separately fills TreeView1 recursively from a parent/child table.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.SuperGrid.Primitives;
using ValvaVan.Model;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using ValvaVan.View.Tpv;
using MySql.Data.MySqlClient;

namespace ValvaVan.View.Herramientas
{
    public partial class frmModalImportaciones : FormBase 
    {   
        // Funciones
        private void btnSeleccionarFicheroPlantilla_Click(object sender, EventArgs e)
        {
            // The filter text comes from traduce, so the file types the dialog offers follow the
            // selected template format radio button.
            if (rdbFormatoFicheroPlantillaCSV.Checked) { ofdPlantilla.Filter = traduce("TOOL_FICHERO_TEXTO_PLANO"); }
            else { ofdPlantilla.Filter = traduce("TOOL_VALORES_FORMATEADOS"); }

            // FileName is cleared before the dialog opens, so a cancelled dialog leaves it empty
            // and cargar_plantilla returns at once without touching the current template.
            ofdPlantilla.FileName = "";
            ofdPlantilla.ShowDialog();
            txtFicheroPlantilla.Text = ofdPlantilla.FileName;
            cargar_plantilla(txtFicheroPlantilla.Text, rdbFormatoFicheroPlantillaCSV.Checked);
        }

        /// <summary>
        /// CSV templates become unbound rows of strings in dgvPlantilla. XML templates are read
        /// into readData, and their tables are offered in cmbEsquemaXML for binding. An empty path
        /// means nothing was chosen.
        /// </summary>
        private void cargar_plantilla(string ficheroPlantilla, bool csv) {
            if (ficheroPlantilla == "") { return; }

            if (csv)
            {
                // Confirmation is asked only when the grid already holds rows, and answering No
                // keeps the loaded template as it is.
                if (dgvPlantilla.PrimaryGrid.Rows.Count > 0)
                {
                    if (MessageBox.Show(traduce("TOOL_REEMPLAZAR_FICHERO"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) { return; }
                }

                string[,] r = LoadCsv(ficheroPlantilla);
                
                // GetUpperBound returns the last index, so one is added to get counts; a file of 3
                // lines with 4 fields gives rowcount 3 and columnCount 4.
                int rowcount = r.GetUpperBound(0) + 1;
                int columnCount = r.GetUpperBound(1) + 1;
                // Columns are rebuilt and each header is its zero-based index as text, which
                // dgvPlantilla_ColumnHeaderClick later copies into the mapping grid to name this
                // column.
                dgvPlantilla.PrimaryGrid.Columns.Clear();

                for (int i = 0; i < columnCount; i++)
                {
                    GridColumn c = new GridColumn();
                    c.HeaderText = i.ToString();
                    c.HeaderStyles.Default.Alignment = Alignment.MiddleCenter;
                    dgvPlantilla.PrimaryGrid.Columns.Add(c);
                }

                for (int i = 0; i < rowcount; i++)
                {
                    GridRow row = new GridRow();

                    for (int j = 0; j < columnCount; j++)
                    {
                        var cell = new GridCell();
                        cell.Value = r[i, j];
                        row.Cells.Add(cell);
                    }
                    dgvPlantilla.PrimaryGrid.Rows.Add(row);
                    // A CSV template has no table list to choose from, so the XML table selector
                    // is switched off once rows are added.
                    cmbEsquemaXML.Enabled = false;
                }
                return;
            }

            else
            {
                // readData is emptied first so tables from an earlier XML template are not mixed
                // with the new ones.
                readData.Clear();
                System.Xml.XmlReaderSettings settingsXml = new System.Xml.XmlReaderSettings();
                // With DTD processing ignored and no resolver, the reader does not fetch any
                // external resource the file refers to.
                settingsXml.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                settingsXml.XmlResolver = null;
                using (System.Xml.XmlReader readerXml = System.Xml.XmlReader.Create(ficheroPlantilla, settingsXml))
                {
                    readData.ReadXml(readerXml);
                }
                // Each table name goes into the combo and its index into lstEsquemasXML at the
                // same position, which lets cmbEsquemaXML_SelectedIndexChanged map a combo
                // position back to a table index.
                for (int i = 0; i < readData.Tables.Count; i++)
                {
                    cmbEsquemaXML.Items.Add(readData.Tables[i].TableName);
                    lstEsquemasXML.Items.Add(i);
                }

                cmbEsquemaXML.Enabled = true;
                // Selecting index 0 fires cmbEsquemaXML_SelectedIndexChanged, which binds the
                // first table to the grid.
                cmbEsquemaXML.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns a rows-by-columns string matrix. The separator is ',' only when
        /// txtSeparadorCSVPlantilla holds exactly a comma, and ';' for any other text, including an
        /// empty box.
        /// </summary>
        private string[,] LoadCsv(string filename)
        {
            // The file is decoded as UTF-7, and LF is turned into CR before splitting, so CRLF, LF
            // and CR line ends all give one entry per non-empty line, and blank lines are dropped.
            string[] lines = System.IO.File.ReadAllText(filename,Encoding.UTF7).Replace('\n', '\r').Split(new[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
            int rows = lines.Length;
            int cols;
            // The width is fixed by the first line: with a first line "a;b;c" cols is 3, extra
            // fields on later lines are ignored, and every later line needs at least 3 fields or
            // lineR[j] throws IndexOutOfRangeException.
            if (txtSeparadorCSVPlantilla.Text == ",") { cols = lines[0].Split(',').Length; }
            else { cols = lines[0].Split(';').Length; }

            string[,] r = new string[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                string[] lineR;
                if (txtSeparadorCSVPlantilla.Text == ",") { lineR = lines[i].Split(','); } else { lineR = lines[i].Split(';'); }
                for(int j = 0; j < cols; j++)
                {
                    r[i,j] = lineR[j];
                }
            }
            return r;
        }

        /// <summary>
        /// Loads the XML file, selects nodes with the XPath expression in nodes, and returns each
        /// match's InnerText in document order in a VB Collection, whose indexes start at 1.
        /// Setting XmlResolver to null keeps Load from resolving external references.
        /// </summary>
        public Microsoft.VisualBasic.Collection leer_item_xml(string xml_file, string nodes, string atributo)
        {
            Microsoft.VisualBasic.Collection lista_nodos = new Microsoft.VisualBasic.Collection();
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.Load(xml_file);
            System.Xml.XmlNodeList articles = xDoc.SelectNodes(nodes);
            foreach (System.Xml.XmlNode node in articles)
            {
                var recovering_data = node.InnerText;
                lista_nodos.Add(recovering_data);
            }

            return lista_nodos;
        }

        /// <summary>
        /// Rows left over from a CSV template are cleared before binding. The table index is read
        /// from lstEsquemasXML at the combo's position rather than taken from the position
        /// directly.
        /// </summary>
        private void cmbEsquemaXML_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvPlantilla.PrimaryGrid.Rows.Clear();
            dgvPlantilla.PrimaryGrid.DataSource = readData.Tables[Convert.ToInt32(lstEsquemasXML.Items[cmbEsquemaXML.SelectedIndex])];
        }

        /// <summary>
        /// Stores which template column feeds the active row of dgvCamposDisponibles by writing
        /// into that row's second cell. For CSV the header text already is the index, and for XML
        /// the header is a DataTable column name, so ColumnIndex is used instead; either way
        /// clicking the third column stores "2".
        /// </summary>
        private void dgvPlantilla_ColumnHeaderClick(object sender, GridColumnHeaderClickEventArgs e)
        {
            // A negative RowIndex means no field row is selected, so the click maps nothing.
            if (dgvCamposDisponibles.PrimaryGrid.ActiveRow.RowIndex < 0) { return; }

            if (rdbFormatoFicheroPlantillaCSV.Checked)
            {
                dgvCamposDisponibles.PrimaryGrid.GetCell(dgvCamposDisponibles.PrimaryGrid.ActiveRow.RowIndex, 1).Value = e.GridColumn.HeaderText;
            }
            else
            {
                dgvCamposDisponibles.PrimaryGrid.GetCell(dgvCamposDisponibles.PrimaryGrid.ActiveRow.RowIndex, 1).Value = (e.GridColumn.ColumnIndex).ToString();
            }
        }

        /// <summary>
        /// Each call takes the tb5 rows whose id_parent equals indicePadre, ordered by position,
        /// and adds them under nodePadre, or at the root when nodePadre is null. Text is the
        /// trimmed name and Tag the trimmed id_category. It then recurses with each row's
        /// id_category, so the data must form a tree without cycles or the recursion never ends.
        /// </summary>
        private void CrearNodosDelPadre(int indicePadre, TreeNode nodePadre)
        {
            DataView vNodos = null;

            //Crear una referencia DataView al objeto DataTable
            vNodos = new DataView(tb5);
            //Consultar sólo los hijos, del nodo padre actual
            vNodos.RowFilter = tb5.Columns["id_parent"].ColumnName + " = " + indicePadre.ToString();
            vNodos.Sort = "position";
            //Si no hay nodos con padre 0, se toman los de padre 1
            if (vNodos.Count == 0 && indicePadre == 0)
            {
                indicePadre++;
                vNodos.RowFilter = tb5.Columns["id_parent"].ColumnName + " = " + indicePadre.ToString();
                vNodos.Sort = "position";
            }
            //Leer todos los hijos del nodo actual
            foreach (DataRowView drRow in vNodos)
            {
                //Crear una referencia del nodo a agregar al TreeView
                TreeNode tnNode = new TreeNode();
                tnNode.Text = drRow["name"].ToString().Trim();
                tnNode.Tag = drRow["id_category"].ToString().Trim();
                //Agregar el nodo
                if (nodePadre == null) { TreeView1.Nodes.Add(tnNode); }
                else { nodePadre.Nodes.Add(tnNode); }
                //Llamada recursiva para seguir cargando el arbol de nodos hijos de este hijo actual
                this.CrearNodosDelPadre(int.Parse(drRow["id_category"].ToString()), tnNode);
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
            // Both the mapping grid and the template grid are handed to
            // frmModalPrevisualizarEsquema, which is shown modally.
            frmModalPrevisualizarEsquema modalPrevisualizar = new frmModalPrevisualizarEsquema(dgvCamposDisponibles, dgvPlantilla);
            modalPrevisualizar.ShowDialog();
        }

        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        private void btnEjecutarAhora_Click(object sender, EventArgs e)
        {
            string query = "";
            // Only entity index 1 with rdInsertarYActualizar checked does anything, and every
            // other choice reaches break without touching the database.
            int index = cmbEntidades.SelectedIndex;

            switch (index)
            {
                case 1:
                    if (rdInsertarYActualizar.Checked)
                    {
                        // The grid returned by dataSchema from the mapping and the template is
                        // what both checks and the builder read by column name. Each check shows
                        // its own warning and stops the import when a required column is missing.
                        SuperGridControl myDataToImport = dataSchema(dgvCamposDisponibles, dgvPlantilla);
                        if (!existeName(myDataToImport, "name", true)) { return; }
                        if (!existeCampoReferencia(myDataToImport, cmbCampoReferencia.SelectedIndex, cmbEntidades.SelectedIndex)) { return; }

                        // The whole script, from START TRANSACTION to COMMIT, goes to
                        // ejecutarMainSQL in a single call.
                        query += sqlStringInsertBuilderProducts(myDataToImport, true);
                        mainController.ejecutarMainSQL(query);
                    }

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// MySqlHelper.EscapeString escapes quotes and backslashes so that imported text can be
        /// placed inside the single-quoted SQL literals built below.
        /// </summary>
        private static string escaparSql(string valor)
        {
            return MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Products Importation / Inserctions
        /// </summary>
        private string sqlStringInsertBuilderProducts(SuperGridControl dataToImport, bool allowUpdates)
        {
            // The script is built as text, row by row. Only rows whose reference value finds no
            // product add statements, so existing products produce no SQL. COMMIT is appended at
            // the end.
            string query = "START TRANSACTION;";
            string campoReferencia = "";

            // Reference combo indexes 0, 1 and 2 select id_product, reference and ean13. Any other
            // index, including 3, which existeCampoReferencia accepts as name, leaves
            // campoReferencia empty.
            if (cmbCampoReferencia.SelectedIndex == 0) { campoReferencia = "id_product"; }
            if (cmbCampoReferencia.SelectedIndex == 1) { campoReferencia = "reference"; }
            if (cmbCampoReferencia.SelectedIndex == 2) { campoReferencia = "ean13"; }

            // Both flags depend only on the column set, which is the same for every row, so they
            // are computed once before the loop.
            bool idShopExiste = existeName(dataToImport, "id_shop", false);
            bool idProductExiste = existeName(dataToImport, "id_product", false);

            foreach (GridRow r in dataToImport.PrimaryGrid.Rows)
            {
                // This query runs against the database once per row while the script is being
                // built, so it sees only products that existed before this import.
                DataTable tmpValBuscaProducto = mainController.ejecutarMainSQL("SELECT * FROM " + ps_+ "product WHERE "+ campoReferencia + " = '" + escaparSql(Convert.ToString(r.GetCell(campoReferencia))) + "' limit 1");
                if (tmpValBuscaProducto.Rows.Count == 0)
                {
                    // When chkForzarID is off, or on but with no id_product column, the id is left
                    // to the database; otherwise the row's own id_product value is inserted.
                    if (!chkForzarID.Checked || (chkForzarID.Checked && !idProductExiste))
                    {
                        query += "INSERT INTO " + ps_ + "product (`id_product`,`date_add`,`date_upd`) VALUES " + "('null','"+CTime.toMysqlDateTime(DateTime.Today) + "','"+ CTime.toMysqlDateTime(DateTime.Today) + "');" + "\n";
                    }
                    else
                    {
                        query += "INSERT INTO " + ps_ + "product (`id_product`,`date_add`,`date_upd`) VALUES " + "('" + escaparSql(r.GetCell("id_product").Value.ToString()) + "','" + CTime.toMysqlDateTime(DateTime.Today) + "','" + CTime.toMysqlDateTime(DateTime.Today)  + "');" + "\n";
                    }

                    // @last_id takes the highest id_product, which assumes the product just
                    // inserted has the largest id. Every later statement for this row links to it.
                    query += "SELECT @last_id:= id_product FROM " + ps_ + "product ORDER BY id_product DESC LIMIT 1;\n";

                    //insert in product_lang with idProduct
                    if (cmbTiendas.SelectedIndex == 0 && !idShopExiste)
                    {
                        //get all store_ids
                        DataTable storesAvail = mainController.ejecutarMainSQL("SELECT * FROM " + ps_ + "shop WHERE active = 1");
                        // Each shop gets one product_lang row per active language that has a name
                        // column, plus one product_shop row and one stock_available row; for 2
                        // shops and 3 named languages that is 6, 2 and 2 rows.
                        for (int i = 0; i < storesAvail.Rows.Count; i++)
                        {
                            //generate for each idlang a new insert if exits CAMPO
                            DataTable availableLangs = mainController.ejecutarMainSQL("SELECT * FROM " + ps_ + "lang where active = 1");
                            for (int k = 0; k < availableLangs.Rows.Count; k++)
                            {
                                // The name column for a language is looked up as "name:" followed
                                // by its id_lang; a language with no such column gets no
                                // product_lang row in this branch.
                                if (r.GetCell("name:" + availableLangs.Rows[k]["id_lang"].ToString()) != null)
                                {
                                    query += "INSERT INTO " + ps_ + "product_lang (`id_product`,`id_shop`,`id_lang`,`name`) VALUES (@last_id,'" + storesAvail.Rows[i]["id_shop"].ToString() + "','" + availableLangs.Rows[k]["id_lang"].ToString() + "','" + escaparSql(r.GetCell("name:" + availableLangs.Rows[k]["id_lang"].ToString()).Value.ToString()) + "');\n";
                                }
                            }
                            //generate for each idshop a new insert
                            query += "INSERT INTO " + ps_ + "product_shop (`id_product`,`id_shop`,`date_add`,`date_upd`) VALUES (@last_id,'" + storesAvail.Rows[i]["id_shop"].ToString() + "','" + CTime.toMysqlDateTime(DateTime.Today) + "','" + CTime.toMysqlDateTime(DateTime.Today) + "');\n";
                            query += "INSERT INTO " + ps_ + "stock_available (`id_product`,`id_product_attribute`,`id_shop`,`id_shop_group`) VALUES (@last_id,0,'" + storesAvail.Rows[i]["id_shop"].ToString() + "',0);\n";
                        }

                        // An id_warehouse column puts stock in that warehouse only. Otherwise
                        // warehouse combo index 1 uses the warehouses of the selected shops, index
                        // 2 adds no stock, and any other index uses every warehouse not marked
                        // deleted. Each stock row gets a zero-quantity stock_mvt with reason 1 and
                        // the current employee id.
                        if (existeName(dataToImport, "id_warehouse", false))
                        {
                            query += "INSERT INTO " + ps_ + "stock (`id_warehouse`,`id_product`, `id_product_attribute`,`physical_quantity`,`usable_quantity`) VALUES ('" + escaparSql(r.GetCell("id_warehouse").Value.ToString()) + "',@last_id,0,0,0);\n";
                            // @last_id_stock follows the same highest-id pattern as @last_id, so
                            // the movement row just below links to the stock row inserted just
                            // before it.
                            query += "SELECT @last_id_stock:= id_stock FROM " + ps_ + "stock ORDER BY id_stock DESC LIMIT 1;";
                            query += "INSERT INTO " + ps_ + "stock_mvt (`id_stock`,`id_stock_mvt_reason`,`id_employee`,`employee_lastname`,`employee_firstname`,`physical_quantity`,`date_add`,`sign`) VALUES (@last_id_stock,1," + Settings.Default.strIdEmpleado + ",'Importacion','ValvaVan',0,'" + CTime.toMysqlDateTime(DateTime.Today) + "',1);\n";
                        }
                        else if(cmbAlmacenes.SelectedIndex == 1)
                        { 
                            //Agregar Insert into Stock Con los storesAvail DataTable
                            DataTable availWarehouses = mainController.ejecutarMainSQL("SELECT a.*,b.* FROM " + ps_ + "warehouse a inner join " + ps_ + "warehouse b on a.id_warehouse = b.id_warehouse and b.id_shop IN ("+ Properties.Settings.Default.strTiendasSeleccionadas + ") where a.deleted = 0");
                            for (int i = 0; i < availWarehouses.Rows.Count; i++)
                            {
                                query += "INSERT INTO " + ps_ + "stock (`id_warehouse`,`id_product`, `id_product_attribute`,`physical_quantity`,`usable_quantity`) VALUES (" + availWarehouses.Rows[i]["id_warehouse"].ToString() + ",@last_id,0,0,0);\n";
                                query += "SELECT @last_id_stock:= id_stock FROM " + ps_ + "stock ORDER BY id_stock DESC LIMIT 1;";
                                query += "INSERT INTO " + ps_ + "stock_mvt (`id_stock`,`id_stock_mvt_reason`,`id_employee`,`employee_lastname`,`employee_firstname`,`physical_quantity`,`date_add`,`sign`) VALUES (@last_id_stock,1," + Settings.Default.strIdEmpleado + ",'Importacion','ValvaVan',0,'" + CTime.toMysqlDateTime(DateTime.Today) + "',1);\n";
                            }
                        } 
                        else if(cmbAlmacenes.SelectedIndex != 2)
                        {
                            DataTable availWarehouses = mainController.ejecutarMainSQL("SELECT a.*,b.* FROM " + ps_ + "warehouse a inner join " + ps_ + "warehouse b on a.id_warehouse = b.id_warehouse  where a.deleted = 0");
                            for (int i = 0; i < availWarehouses.Rows.Count; i++)
                            {
                                query += "INSERT INTO " + ps_ + "stock (`id_warehouse`,`id_product`, `id_product_attribute`,`physical_quantity`,`usable_quantity`) VALUES (" + availWarehouses.Rows[i]["id_warehouse"].ToString() + ",@last_id,0,0,0);\n";
                                query += "SELECT @last_id_stock:= id_stock FROM " + ps_ + "stock ORDER BY id_stock DESC LIMIT 1;";
                                query += "INSERT INTO " + ps_ + "stock_mvt (`id_stock`,`id_stock_mvt_reason`,`id_employee`,`employee_lastname`,`employee_firstname`,`physical_quantity`,`date_add`,`sign`) VALUES (@last_id_stock,1," + Settings.Default.strIdEmpleado + ",'Importacion','ValvaVan',0,'" + CTime.toMysqlDateTime(DateTime.Today) + "',1);\n";

                            }
                        }
                    }
                    else if (cmbTiendas.SelectedIndex == 1 && !idShopExiste)
                    {
                        // The selected shop ids are split on commas, and each entry is used as an
                        // id_shop.
                        string[] availIds = Settings.Default.strTiendasSeleccionadas.Split(',');
                        for(int j = 0; j < availIds.Length; j++)
                        {
                            //inserto los idshop y los idproducto
                            DataTable availableLangs = mainController.ejecutarMainSQL("SELECT * FROM " + Settings.Default.strBDPrefix + "lang where active = 1");
                            // Unlike the mode-0 branch, this loop reads "name:" plus id_lang for
                            // every active language without checking first, so each active
                            // language needs its name column here.
                            for (int k = 0; k < availableLangs.Rows.Count; k++)
                            {
                                query += "INSERT INTO " + Settings.Default.strBDPrefix + "product_lang (`id_product`,`id_shop`,`id_lang`,`name`) VALUES (@last_id,'" + availIds[j].ToString() + "','" + availableLangs.Rows[k]["id_lang"].ToString() + "','" + escaparSql(r.GetCell("name:" + availableLangs.Rows[k]["id_lang"].ToString()).Value.ToString()) + "');\n";
                            }
                            query += "INSERT INTO " + Settings.Default.strBDPrefix + "product_shop (`id_product`,`id_shop`,`date_add`,`date_upd`) VALUES (@last_id,'" + availIds[j].ToString() + "','" + CTime.toMysqlDateTime(DateTime.Today)  + "','" + CTime.toMysqlDateTime(DateTime.Today) + "');\n";
                            query += "INSERT INTO " + ps_ + "stock_available (`id_product`,`id_product_attribute`,`id_shop`,`id_shop_group`) VALUES (@last_id,0,'" + availIds[j].ToString() + "',0);\n";
                        }

                        if (existeName(dataToImport, "id_warehouse", false))
                        {
                            query += "INSERT INTO " + ps_ + "stock (`id_warehouse`,`id_product`, `id_product_attribute`,`physical_quantity`,`usable_quantity`) VALUES ('" + escaparSql(r.GetCell("id_warehouse").Value.ToString()) + "',@last_id,0,0,0);\n";
                            query += "SELECT @last_id_stock:= id_stock FROM " + ps_ + "stock ORDER BY id_stock DESC LIMIT 1;";
                            query += "INSERT INTO " + ps_ + "stock_mvt (`id_stock`,`id_stock_mvt_reason`,`id_employee`,`employee_lastname`,`employee_firstname`,`physical_quantity`,`date_add`,`sign`) VALUES (@last_id_stock,1," + Settings.Default.strIdEmpleado + ",'Importacion','ValvaVan',0,'" + CTime.toMysqlDateTime(DateTime.Today) + "',1);\n";
                        }
                        else
                        {
                            if (cmbAlmacenes.SelectedIndex == 1)
                            {
                                DataTable availWarehouses = mainController.ejecutarMainSQL("SELECT a.*,b.* FROM " + ps_ + "warehouse a inner join " + ps_ + "warehouse b on a.id_warehouse = b.id_warehouse and b.id_shop IN (" + Properties.Settings.Default.strTiendasSeleccionadas + ") where a.deleted = 0");
                                for (int i = 0; i < availWarehouses.Rows.Count; i++)
                                {
                                    query += "INSERT INTO " + ps_ + "stock (`id_warehouse`,`id_product`, `id_product_attribute`,`physical_quantity`,`usable_quantity`) VALUES (" + availWarehouses.Rows[i]["id_warehouse"].ToString() + ",@last_id,0,0,0);\n";
                                    query += "SELECT @last_id_stock:= id_stock FROM " + ps_ + "stock ORDER BY id_stock DESC LIMIT 1;";
                                    query += "INSERT INTO " + ps_ + "stock_mvt (`id_stock`,`id_stock_mvt_reason`,`id_employee`,`employee_lastname`,`employee_firstname`,`physical_quantity`,`date_add`,`sign`) VALUES (@last_id_stock,1," + Settings.Default.strIdEmpleado + ",'Importacion','ValvaVan',0,'" + CTime.toMysqlDateTime(DateTime.Today) + "',1);\n";
                                }
                            }
                            else if (cmbAlmacenes.SelectedIndex != 2)
                            {
                                DataTable availWarehouses = mainController.ejecutarMainSQL("SELECT a.*,b.* FROM " + ps_ + "warehouse a inner join " + ps_ + "warehouse b on a.id_warehouse = b.id_warehouse  where a.deleted = 0");
                                for (int i = 0; i < availWarehouses.Rows.Count; i++)
                                {
                                    query += "INSERT INTO " + ps_ + "stock (`id_warehouse`,`id_product`, `id_product_attribute`,`physical_quantity`,`usable_quantity`) VALUES (" + availWarehouses.Rows[i]["id_warehouse"].ToString() + ",@last_id,0,0,0);\n";
                                    query += "SELECT @last_id_stock:= id_stock FROM " + ps_ + "stock ORDER BY id_stock DESC LIMIT 1;";
                                    query += "INSERT INTO " + ps_ + "stock_mvt (`id_stock`,`id_stock_mvt_reason`,`id_employee`,`employee_lastname`,`employee_firstname`,`physical_quantity`,`date_add`,`sign`) VALUES (@last_id_stock,1," + Settings.Default.strIdEmpleado + ",'Importacion','ValvaVan',0,'" + CTime.toMysqlDateTime(DateTime.Today) + "',1);\n";

                                }
                            }
                        }
                    }
                    //Tienda independiente
                    else
                    {
                        // The row's own id_shop is used for every insert in this branch, so an
                        // id_shop column is required.
                        string my_id_shop = escaparSql(r.GetCell("id_shop").Value.ToString());
                        //inserto los idshop y los idproducto
                        DataTable availableLangs = mainController.ejecutarMainSQL("SELECT * FROM " + Settings.Default.strBDPrefix + "lang where active = 1");
                        // Here too every active language must have its "name:" column, because the
                        // cell is read without a null check.
                        for (int k = 0; k < availableLangs.Rows.Count; k++)
                        {
                            query += "INSERT INTO " + Settings.Default.strBDPrefix + "product_lang (`id_product`,`id_shop`,`id_lang`,`name`) VALUES (@last_id,'" + my_id_shop + "','" + availableLangs.Rows[k]["id_lang"].ToString() + "','" + escaparSql(r.GetCell("name:" + availableLangs.Rows[k]["id_lang"].ToString()).Value.ToString()) + "');\n";
                        }
                        query += "INSERT INTO " + Settings.Default.strBDPrefix + "product_shop (`id_product`,`id_shop`,`date_add`,`date_upd`) VALUES (@last_id,'" + my_id_shop + "','" + CTime.toMysqlDateTime(DateTime.Today) + "','" + CTime.toMysqlDateTime(DateTime.Today) + "');\n";
                        query += "INSERT INTO " + ps_ + "stock_available (`id_product`,`id_product_attribute`,`id_shop`,`id_shop_group`) VALUES (@last_id,0,'" + my_id_shop + "',0);\n";

                        if (existeName(dataToImport, "id_warehouse", false))
                        {
                            query += "INSERT INTO " + ps_ + "stock (`id_warehouse`,`id_product`, `id_product_attribute`,`physical_quantity`,`usable_quantity`) VALUES ('" + escaparSql(r.GetCell("id_warehouse").Value.ToString()) + "',@last_id,0,0,0);\n";
                            query += "SELECT @last_id_stock:= id_stock FROM " + ps_ + "stock ORDER BY id_stock DESC LIMIT 1;";
                            query += "INSERT INTO " + ps_ + "stock_mvt (`id_stock`,`id_stock_mvt_reason`,`id_employee`,`employee_lastname`,`employee_firstname`,`physical_quantity`,`date_add`,`sign`) VALUES (@last_id_stock,1," + Settings.Default.strIdEmpleado + ",'Importacion','ValvaVan',0,'" + CTime.toMysqlDateTime(DateTime.Today) + "',1);\n";
                        }
                        else
                        {
                            if (cmbAlmacenes.SelectedIndex == 1)
                            {
                                // In this branch the warehouse list is limited to the row's own
                                // shop, not to the shops selected in settings.
                                DataTable availWarehouses = mainController.ejecutarMainSQL("SELECT a.*,b.* FROM " + ps_ + "warehouse a inner join " + ps_ + "warehouse b on a.id_warehouse = b.id_warehouse and b.id_shop IN ('" + my_id_shop + "') where a.deleted = 0");
                                for (int i = 0; i < availWarehouses.Rows.Count; i++)
                                {
                                    query += "INSERT INTO " + ps_ + "stock (`id_warehouse`,`id_product`, `id_product_attribute`,`physical_quantity`,`usable_quantity`) VALUES (" + availWarehouses.Rows[i]["id_warehouse"].ToString() + ",@last_id,0,0,0);\n";
                                    query += "SELECT @last_id_stock:= id_stock FROM " + ps_ + "stock ORDER BY id_stock DESC LIMIT 1;";
                                    query += "INSERT INTO " + ps_ + "stock_mvt (`id_stock`,`id_stock_mvt_reason`,`id_employee`,`employee_lastname`,`employee_firstname`,`physical_quantity`,`date_add`,`sign`) VALUES (@last_id_stock,1," + Settings.Default.strIdEmpleado + ",'Importacion','ValvaVan',0,'" + CTime.toMysqlDateTime(DateTime.Today) + "',1);\n";
                                }
                            }
                            else if (cmbAlmacenes.SelectedIndex != 2)
                            {
                                DataTable availWarehouses = mainController.ejecutarMainSQL("SELECT a.*,b.* FROM " + ps_ + "warehouse a inner join " + ps_ + "warehouse b on a.id_warehouse = b.id_warehouse  where a.deleted = 0");
                                for (int i = 0; i < availWarehouses.Rows.Count; i++)
                                {
                                    query += "INSERT INTO " + ps_ + "stock (`id_warehouse`,`id_product`, `id_product_attribute`,`physical_quantity`,`usable_quantity`) VALUES (" + availWarehouses.Rows[i]["id_warehouse"].ToString() + ",@last_id,0,0,0);\n";
                                    query += "SELECT @last_id_stock:= id_stock FROM " + ps_ + "stock ORDER BY id_stock DESC LIMIT 1;";
                                    query += "INSERT INTO " + ps_ + "stock_mvt (`id_stock`,`id_stock_mvt_reason`,`id_employee`,`employee_lastname`,`employee_firstname`,`physical_quantity`,`date_add`,`sign`) VALUES (@last_id_stock,1," + Settings.Default.strIdEmpleado + ",'Importacion','ValvaVan',0,'" + CTime.toMysqlDateTime(DateTime.Today) + "',1);\n";

                                }
                            }
                        }
                    }

                    //insert category_product
                    //if multivalue exits
                    if (existeName(dataToImport, "multivalue:category_product", false))
                    {
                        string[] idResults;
                        // Category names are separated by commas and resolved to ids by
                        // obtieneIdCategorias. Names with no match are dropped, so "A,B,Z" with
                        // only A and B known links the product to two categories.
                        string[] nombresCategorias = (r.GetCell("multivalue:category_product").Value.ToString()).Split(',');
                        idResults = obtieneIdCategorias(nombresCategorias);
                        for (int i = 0; i < idResults.Length;i++)
                        {
                            query += "INSERT INTO " + ps_ + "category_product (`id_category`, `id_product`) VALUES (" + idResults[i] + ",@last_id);\n";
                        }
                    }
                    else
                    {
                        // With no category column, every new product is linked to category id 1.
                        query += "INSERT INTO " + ps_ + "category_product (`id_category`, `id_product`) VALUES (1,@last_id);\n";
                    }

                    //insert image, insert image_shop
                    if (existeName(dataToImport, "multivalue:url_imagenes", false))
                    {
                        string[] nombresUrlImagenes = ((r.GetCell("multivalue:url_imagenes").Value.ToString())).Split(','); ;
                    }
                }
            }
            // The log is written before COMMIT is appended, so the logged text ends without it.
            new ps_idx_logDAO().insert(Settings.Default.strIdEmpleado, "0", query, "frmModalimportaciones stringbuilderproducts");
            query += "COMMIT;";
            return query;
        }
        /// <summary>
        /// Runs one query per name against category_lang in the configured language and keeps the
        /// first id found. Names that match nothing are skipped and the array is trimmed with
        /// Take(j). With three names and the second unknown, the slots are [id1, id3, null], and
        /// Take(2) returns [id1, id3].
        /// </summary>
        private string[] obtieneIdCategorias(string[] nombresCategorias)
        {
            string[] result = new string[nombresCategorias.Length];
            int j = 0;
            for (int i = 0; i < nombresCategorias.Length;i++)
            {
                DataTable matchCategory = mainController.ejecutarMainSQL("SELECT id_category FROM " + ps_ + "category_lang WHERE id_lang = " + Settings.Default.strIdLang + " and name = '" + escaparSql(nombresCategorias[i]) + "'");
                if (matchCategory.Rows.Count > 0)
                {
                    result[j] = matchCategory.Rows[0]["id_category"].ToString();
                    j++;
                }
            }
            return result.Take(j).ToArray();
        }

        /// <summary>
        /// Returns true when any column Name equals fieldName or its first four characters equal
        /// it. The prefix test can only succeed for four-letter names such as "name", which lets
        /// "name:1" count. Every column name needs at least four characters, or Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private bool existeName(SuperGridControl dataToImport, string fieldName, bool verbose)
        {
            var result = false;
            foreach (GridColumn col in dataToImport.PrimaryGrid.Columns)
            {
                if (col.Name == fieldName || (col.Name.ToString().Substring(0, 4)) == fieldName)
                {
                    result = true;
                }
            }
            // The warning appears only when verbose is true; the builder calls this method
            // silently just to pick branches.
            if (!result && verbose) 
                MessageBox.Show(traduce("TOOL_IMPOSIBLE_INSERCCIONES"), "ValvaVan",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            return result;
        }
        /// <summary>
        /// For entity 1, tipo values 0 to 3 require the column id_product, reference, ean13 or
        /// name. Only exact names match, so "name:1" does not meet tipo 3, and for any other entity
        /// campo stays empty. A failed check always shows the warning before returning false.
        /// </summary>
        private bool existeCampoReferencia(SuperGridControl dataToImport, int tipo, int entidad)
        {
            var result = false;
            var campo = "";
            //validacion por referencia
            if (entidad == 1)
            {
                if (tipo == 0) { campo = "id_product"; }
                if (tipo == 1) { campo = "reference"; }
                if (tipo == 2) { campo = "ean13"; }
                if (tipo == 3) { campo = "name"; }
            }
         
            foreach (GridColumn col in dataToImport.PrimaryGrid.Columns)
            {
                if (col.Name == campo)
                {
                    result = true;
                }
            }

            if (!result) { MessageBox.Show(traduce("TOOL_IMPOSIBLE_REALIZAR_ACTUALIZACIONES"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            return result;
        }
    }
}
