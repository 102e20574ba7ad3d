/*
 * Reads and writes the stock_available table, whose table names all start with the configured
 * strBDPrefix, covering the quantity, depends_on_stock and out_of_stock of products and their
 * combinations. Read methods open a connection through the inherited Accesobd helpers, run one
 * query and close the connection in finally. On error they show the message in a message box and
 * return null, so callers must handle a null table. Builders such as insert, insertORupdate,
 * update and updateStockAvailable only compose and log SQL text, leaving execution to the caller,
 * while insertTransaccion, updateStockBd and update(id, quantity, conexion) also run it. Most
 * reads first decide whether the shop's group shares stock: shared rows are stored with id_shop 0
 * and the group's id, and other rows carry the shop's own id. When moduloPpropeties is on,
 * quantities are split by Tools.calculateFractional into integer and remainder columns, and reads
 * add them back together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;
using ValvaVan.View;
using System.Windows.Forms;
using System.Data.Odbc;


namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Connection handling and execution (abrirConexion, cerrarConexion, ejecutarConsulta,
    /// ejecutarConsultaOnline, ejecutarComando and its local and online variants) come from the
    /// base class Model.BD.Accesobd.
    /// </summary>
    class ps_stock_availableDAO : Model.BD.Accesobd
    {
        private ps_idx_logDAO obIdxLogDAO = new ps_idx_logDAO();
        /// <summary>
        /// Cached shop group used by addSqlShopRestriction; it is filled on the first call that
        /// needs it and then reused for every later shop id on this instance.
        /// </summary>
        private ps_shop_groupDTO shop_group = new ps_shop_groupDTO();

        /** 
       * Selecciona de la tabla stock_available
       * @return table
       */
        public DataTable select()
        {
            // Same pattern as the other readers: open, query, and always close in finally, even
            // when the return inside try has already produced the table.
            try
            {
                abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "stock_available;");
            }
            catch (Exception e)
            {
                // Errors never propagate from here; the user sees the message and the caller
                // receives null instead of a table.
                System.Windows.Forms.MessageBox.Show(e.Message);
                return null;
            }
            finally
            {// <---- CódigoClausulaFinallyOpen 
                cerrarConexion();
            }


        }

        /** 
         * Selecciona de la tabla stock_available
         * @param string strId
         * @return table
         */
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                // Restricts the row to the configured shop, or to a group-level row (id_shop '0')
                // of the configured shop group, so a shared-stock row can still be found by its
                // id.
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "stock_available WHERE id_stock_available = '" + strId + "' AND (`id_shop` = " + Properties.Settings.Default.intIdShop+" OR (`id_shop` = '0' AND `id_Shop_group` = "+ Properties.Settings.Default.intIdShopGroup.ToString()+" )) ;");
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return null;
            }
            finally
            {// <---- CódigoClausulaFinallyOpen 
                cerrarConexion();
            }
        }



        // Quantity and depends_on_stock of the product itself in the current shop.
        public DataTable selectStock(string strId) { return selectStock(strId, "0", Properties.Settings.Default.intIdShop.ToString()); }

        /// <summary>
        /// Returns quantity and depends_on_stock for one product and combination ("0" means the
        /// product itself). With cacheStock it filters that view in memory instead of querying, so
        /// many lookups can reuse one preloaded table.
        /// </summary>
        public DataTable selectStock(string strId, string StrIdCombination = "0", string iShop = "0", string iShopGroup = "0",DataView cacheStock=null)
        {
            // When both shop and group are "0" there is nothing to resolve, so null is returned
            // before any query; the one-argument overload reaches this when the intIdShop setting
            // is 0.
            if(iShop=="0"&&iShopGroup=="0")
            {
                return null;
            }
            string prefix = Properties.Settings.Default.strBDPrefix;
            // A "0" argument means "use the configured value"; for example, iShop "0" with
            // intIdShop 2 becomes "2".
            if (iShop == "0")
            {
                iShop = Properties.Settings.Default.intIdShop.ToString();
            }
            if (iShopGroup == "0")
            {
                iShopGroup = Properties.Settings.Default.intIdShopGroup.ToString();
            }
            // The group is still unknown only when the setting itself is 0; it is then read from
            // the shop table and saved to settings, so later calls skip this lookup.
            if(iShopGroup=="0")
            {
                // This runs outside the try block, so if the shop has no row, Rows[0] throws to
                // the caller instead of reaching the message box.
                iShopGroup = this.ejecutarConsulta("SELECT id_shop_group from "+ prefix + "shop where id_shop = "+iShop).Rows[0][0].ToString();
                Properties.Settings.Default.intIdShopGroup =Convert.ToInt32(iShopGroup);
                Properties.Settings.Default.Save();
            }
            
            // The shop's group and its share_stock flag decide which stored row holds the stock.
            ps_shop_groupDTO share_stock = Tools.share_stock(iShop);
            DataTable dtDatos = new DataTable();
            try
            {
                // The connection is opened only on the database path; the finally block mirrors
                // this and closes it only when cacheStock was null.
                if(cacheStock==null)
                {
                    abrirConexion();
                    string strSql;

                    // Shared stock lives in the group-level row (id_shop 0 with the group id);
                    // otherwise the shop's own row is read. LIMIT 1 keeps at most one row.
                    if (share_stock.Share_stock == "1")
                    {
                        strSql = "SELECT `quantity`,`depends_on_stock` from `" + Properties.Settings.Default.strBDPrefix +
                      "stock_available` WHERE `id_product` = '" + strId + "' AND `id_product_attribute` = '" + StrIdCombination + "' AND `id_shop` = 0 and id_shop_group = " + share_stock.Id_shop_group + " LIMIT 1;";
                    }
                    else
                    {
                        // Non-shared stock: the row is matched by the shop id alone.
                        strSql = "SELECT `quantity`,`depends_on_stock` from `" + Properties.Settings.Default.strBDPrefix +
                    "stock_available` WHERE `id_product` = '" + strId + "' AND `id_product_attribute` = '" + StrIdCombination + "' AND `id_shop` = " + iShop +" LIMIT 1;";
                    }

                    dtDatos = this.ejecutarConsulta(strSql);
                }
                else
                {

                    // Sets RowFilter on the caller's view, and the filter stays set after this
                    // returns. Unlike the SQL branches, it accepts both the shop row and the
                    // group-level row, so the result can hold two rows.
                    cacheStock.RowFilter = "`id_product` = '" + strId + "' AND `id_product_attribute` = '" + StrIdCombination + "' AND (`id_shop` = " + iShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + share_stock.Id_shop_group + " ))";
                    dtDatos.TableName = "clientes";
                    // ToTable copies the rows that pass the current filter into a new table.
                    dtDatos = cacheStock.ToTable();
                   
                }


            

            return dtDatos;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return null;
            }
            finally
            {// <---- CódigoClausulaFinallyOpen 
                // Closing only on the database path keeps the cache path free of connection calls.
                if (cacheStock == null)
                {
                    cerrarConexion();
                }
            }
        }

        /// <summary>
        /// Like selectStock, but the stock query runs through ejecutarConsultaOnline. The
        /// share_stock flag is still read with ejecutarConsulta, and the group comes straight from
        /// the iShopGroup argument or the settings instead of Tools.share_stock.
        /// </summary>
        public DataTable selectStockOnline(string strId, string StrIdCombination = "0", string iShop = "0", string iShopGroup = "0", DataView cacheStock = null)
        {
            if (iShop == "0")
            {
                iShop = Properties.Settings.Default.intIdShop.ToString();
            }
            if (iShopGroup == "0")
            {
                iShopGroup = Properties.Settings.Default.intIdShopGroup.ToString();
            }
            bool shared_stock = false;
            string prefix = Properties.Settings.Default.strBDPrefix;

            // Runs before the try block, so failures here are not caught by the message box
            // handler.
            DataTable dtstock_share = this.ejecutarConsulta("SELECT share_stock from " + prefix + "shop_group where id_shop_group = "+iShopGroup);
            // If the group row is missing, shared_stock stays false and the per-shop query is
            // used.
            if (dtstock_share.Rows.Count != 0)
            {
                if (dtstock_share.Rows[0][0].ToString() == "1")
                {
                    shared_stock = true;
                }
                else
                {
                    shared_stock = false;
                }
            }

            DataTable dtDatos = new DataTable();
            try
            {
                if (cacheStock == null)
                {
                    abrirConexion();

                    string strSql;

                    // Shared: group-level row for iShopGroup; otherwise the row of iShop.
                    if (shared_stock)
                    {
                        strSql = "SELECT `quantity`,`depends_on_stock` from `" + Properties.Settings.Default.strBDPrefix +
                      "stock_available` WHERE `id_product` = '" + strId + "' AND `id_product_attribute` = '" + StrIdCombination + "' AND `id_shop` = 0 and id_shop_group = " + iShopGroup + " LIMIT 1;";
                    }
                    else
                    {
                        strSql = "SELECT `quantity`,`depends_on_stock` from `" + Properties.Settings.Default.strBDPrefix +
                     "stock_available` WHERE `id_product` = '" + strId + "' AND `id_product_attribute` = '" + StrIdCombination + "' AND `id_shop` = " + iShop + " LIMIT 1;";
                    }

                    // Only the stock read goes to the online executor; the preceding share_stock
                    // lookup went through ejecutarConsulta.
                    dtDatos = this.ejecutarConsultaOnline(strSql);
                }
                else
                {

                    // The cache filter accepts either the shop row or the group-level row of
                    // iShopGroup, and it remains set on the caller's view after the call.
                    cacheStock.RowFilter = "`id_product` = '" + strId + "' AND `id_product_attribute` = '" + StrIdCombination + "' AND (`id_shop` = " + iShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + iShopGroup + " ))";
                    dtDatos.TableName = "clientes";
                    dtDatos = cacheStock.ToTable();

                }

                return dtDatos;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return null;
            }
            finally
            {// <---- CódigoClausulaFinallyOpen 
                // Same rule as selectStock: close only what this method opened.
                if (cacheStock == null)
                {
                    cerrarConexion();
                }
            }
        }

        /// <summary>
        /// Sums the quantity of all combinations (id_product_attribute not '0') of a product for
        /// the configured shop or group, returned as the extra column sumaStock next to the columns
        /// of one row.
        /// </summary>
        public DataTable selectStockGrouped(string strId)
        {


            try
            {
                abrirConexion();
                bool shared_stock = false;
                string prefix = Properties.Settings.Default.strBDPrefix;
                // The share_stock flag comes from the configured intIdShopGroup; a missing group
                // row leaves shared_stock false.
                DataTable dtstock_share = this.ejecutarConsulta("SELECT share_stock from " + prefix + "shop_group where id_shop_group = " + Properties.Settings.Default.intIdShopGroup.ToString());
                if (dtstock_share.Rows.Count != 0)
                {
                    if (dtstock_share.Rows[0][0].ToString() == "1")
                    {
                        shared_stock = true;
                    }
                    else
                    {
                        shared_stock = false;
                    }
                }

                string strSql;
                if (shared_stock)
                {
                    // SUM with no GROUP BY collapses the matching rows into one result row, so
                    // LIMIT 1 does not reduce the sum; for combinations holding 3 and 5, sumaStock
                    // is 8.
                    strSql = "SELECT *, sum(`quantity`) as sumaStock from `" + Properties.Settings.Default.strBDPrefix +
                        "stock_available` WHERE `id_product` = '" + strId + "' AND `id_product_attribute` <> '0' AND `id_shop` = 0 and id_shop_group = " + Properties.Settings.Default.intIdShopGroup+" LIMIT 1;";
                }

                else
                {
                    // Non-shared branch: combination rows of the configured shop.
                    strSql = "SELECT *, sum(`quantity`) as sumaStock from `" + Properties.Settings.Default.strBDPrefix +
                        "stock_available` WHERE `id_product` = '" + strId + "' AND `id_product_attribute` <> '0' AND `id_shop` = " + Properties.Settings.Default.intIdShop +" LIMIT 1;";
                }
                return this.ejecutarConsulta(strSql);
                


            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return null;
            }
            finally
            {// <---- CódigoClausulaFinallyOpen 
                cerrarConexion();
            }
        }

        /** 
         * Genera la sentencia de inserción en la tabla stock_available
         * @param ps_stock_availableDTO obNuevo
         * @return string
         */
        public string insert(ps_stock_availableDTO obNuevo)
        {
            // Without the fractional module only quantity is written, and its value goes into the
            // SQL unquoted.
            string columnSQL = "`quantity`";
            // A decimal comma becomes a period so the value reads as a SQL number, for example
            // "2,5" becomes "2.5".
            string values = obNuevo.Quantity.Replace(",",".");
            // With moduloPpropeties, the intValue and fractionalValue entries from
            // calculateFractional are written to quantity/quantity_remainder and repeated in
            // physical_quantity/physical_quantity_remainder, all quoted.
            if (Properties.Settings.Default.moduloPpropeties) {
                Dictionary<string, string> quantityFractional = Tools.calculateFractional(obNuevo.Quantity);
                columnSQL = "`quantity`,`quantity_remainder`,`physical_quantity`,`physical_quantity_remainder`";
                values = "'"+quantityFractional["intValue"] +"','"+quantityFractional["fractionalValue"] + "','" + quantityFractional["intValue"] + "','" + quantityFractional["fractionalValue"] + "'";
            }
            // A missing depends_on_stock is stored as "0"; this also changes the passed DTO.
            if (obNuevo.Depends_on_stock == null)
                obNuevo.Depends_on_stock = "0";
            // Only builds and logs the statement; the caller must execute it.
            string strSQL = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "stock_available` (`id_product`,`id_product_attribute`,`id_shop`,`id_shop_group`," + columnSQL + ",`depends_on_stock`,`out_of_stock`) VALUES('" + obNuevo.Id_product + "','" + obNuevo.Id_product_attribute + "','" + obNuevo.Id_shop + "','" + obNuevo.Id_shop_group + "'," +values + ",'" + obNuevo.Depends_on_stock + "','" + obNuevo.Out_of_stock + "');";
            Tools.insertIntoLogReport(strSQL, "ps_stock_availableDTO/insert");
            return strSQL;
        }

        /// <summary>
        /// Builds an INSERT that turns into an update of the quantity columns when the row collides
        /// with an existing key; depends_on_stock and out_of_stock keep their stored values in that
        /// case.
        /// </summary>
        public string insertORupdate(ps_stock_availableDTO obNuevo)
        {

            string columnSQL = "`quantity`";
            string values = obNuevo.Quantity.Replace(",", ".");
            // strComando is the SET part used by ON DUPLICATE KEY UPDATE, and it is replaced by
            // the four-column version when the fractional module is on.
            string strComando = "`quantity`= '" + obNuevo.Quantity.Replace(",", ".") + "'";

            if (Properties.Settings.Default.moduloPpropeties) {
                Dictionary<string,string> quantityFractional = Tools.calculateFractional(obNuevo.Quantity);
                columnSQL = "`quantity`,`quantity_remainder`,`physical_quantity`,`physical_quantity_remainder`";
                values = "'" + quantityFractional["intValue"] + "','" + quantityFractional["fractionalValue"] + "','" + quantityFractional["intValue"] + "','" + quantityFractional["fractionalValue"] + "'";
                strComando = "`quantity`=' " + quantityFractional["intValue"] + "' , `quantity_remainder` = '" + quantityFractional["fractionalValue"] + "', `physical_quantity` = '" + quantityFractional["intValue"] + "' , `physical_quantity_remainder` = '" + quantityFractional["fractionalValue"] + "'";
            }
            if (obNuevo.Depends_on_stock == null)
                obNuevo.Depends_on_stock = "0";
            // Values and columns come from the branch above, so the insert and update parts always
            // write the same quantity columns.
            string strSQL = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "stock_available` (`id_product`,`id_product_attribute`,`id_shop`,`id_shop_group`,"+ columnSQL+ ",`depends_on_stock`,`out_of_stock`) VALUES('" + obNuevo.Id_product + "','" + obNuevo.Id_product_attribute + "','" + obNuevo.Id_shop + "','" + obNuevo.Id_shop_group + "'," + values + ",'" + obNuevo.Depends_on_stock + "','" + obNuevo.Out_of_stock + "') on duplicate key update "+ strComando + ";";
            Tools.insertIntoLogReport(strSQL, "ps_stock_availableDTO/insertORupdate");
            return  strSQL;

        }



        /// <summary>
        /// Builds the upsert with insertORupdate (which logs it once) and then runs it right away;
        /// the command is logged again here before execution.
        /// </summary>
        public string insertTransaccion(ps_stock_availableDTO obNuevo, string conexion="")
        {
            string comando = insertORupdate(obNuevo);
            // "local" and "online" pick the matching inherited executor; any other value,
            // including the empty default, goes to ejecutarComando with true.
            if(conexion=="local")
            {
                Tools.insertIntoLogReport(comando, "ps_stock_availableDAO/insertTransaccion");
                ejecutarComandoLocal(comando);
            }
            else if (conexion=="online")
            {
                Tools.insertIntoLogReport(comando, "ps_stock_availableDAO/insertTransaccion");
                ejecutarComandoOnline(comando);
            }
            else
            {
                Tools.insertIntoLogReport(comando, "ps_stock_availableDAO/insertTransaccion");
                // Returns the command text after it has been executed, so callers can keep or log
                // it.
                ejecutarComando(comando, true);
            }
            return comando;
        }


        /** 
    * Genera la sentencia de actualización de la tabla stock_available
    * @param ps_stock_availableDTO obActualizar
    * @return string
    */
        public string update(ps_stock_availableDTO obActualizar)
        {
            // SET part for quantity, with the decimal comma turned into a period; replaced below
            // when the fractional module is on.
            string strComando = "`quantity`=' " + obActualizar.Quantity.Replace(",", ".") + "'";
            if (Properties.Settings.Default.moduloPpropeties) {
                Dictionary<string, string> quantityFractional = Tools.calculateFractional(obActualizar.Quantity);
                strComando = "`quantity`=' " + quantityFractional["intValue"] + "' , `quantity_remainder` = '" + quantityFractional["fractionalValue"] + "', `physical_quantity` = '" + quantityFractional["intValue"] + "' , `physical_quantity_remainder` = '" + quantityFractional["fractionalValue"] + "'";
            }

            // Overwrites every column of the row chosen by id_stock_available, using the DTO
            // values as they are (no "0" default for depends_on_stock here). Only built and
            // logged, not executed.
            string strSQL = "Update `" + Properties.Settings.Default.strBDPrefix + "stock_available` set `id_product`='" + obActualizar.Id_product + "', `id_product_attribute`='" + obActualizar.Id_product_attribute + "', `id_shop`='" + obActualizar.Id_shop + "', `id_shop_group`='" + obActualizar.Id_shop_group + "', "+ strComando+ ", `depends_on_stock`='" + obActualizar.Depends_on_stock + "', `out_of_stock`='" + obActualizar.Out_of_stock + "'  where `id_stock_available`= '" + obActualizar.Id_stock_available + "' LIMIT 1;";
            Tools.insertIntoLogReport(strSQL, "ps_stock_availableDAO/update");
            return strSQL;


        }




        /** 
         * Genera la sentencia de actualización de la tabla stock_available, indicandole la restricción del id_shop
         * @param ps_stock_availableDTO obActualizar
         * @return string
         */
        public string updateStockDirectly(ps_stock_availableDTO obActualizar)
        {
            // Same quantity SET part as update, with the fractional columns when moduloPpropeties
            // is on.
            string strComando = "`quantity`=' " + obActualizar.Quantity.Replace(",", ".") + "'";
            if (Properties.Settings.Default.moduloPpropeties) {
                Dictionary<string, string> quantityFractional = Tools.calculateFractional(obActualizar.Quantity);
                strComando = "`quantity`=' " + quantityFractional["intValue"] + "' , `quantity_remainder` = '" + quantityFractional["fractionalValue"] + "', `physical_quantity` = '" + quantityFractional["intValue"] + "' , `physical_quantity_remainder` = " + quantityFractional["fractionalValue"];
            }

            // Matches the exact id_shop and id_Shop_group pair stored on the row, so for shared
            // stock the DTO must carry id_shop 0 and the group id; a pair that matches no row
            // changes nothing.
            string strSQL = "Update `" + Properties.Settings.Default.strBDPrefix + "stock_available` set  "+ strComando + " where `id_product`= '" + obActualizar.Id_product +
            "' AND `id_shop` = " + obActualizar.Id_shop + " AND `id_Shop_group` = " + obActualizar.Id_shop_group + "  AND `id_product_attribute`='" + obActualizar.Id_product_attribute + "' LIMIT 1; ";

            Tools.insertIntoLogReport(strSQL, "ps_stock_availableDAO/updateStockDirectly");
            return strSQL;
        }

        /// <summary>
        /// Like updateStockDirectly but also writes depends_on_stock, and finds the row either by
        /// the shop id or as the group-level row.
        /// </summary>
        public string updateStockAvailable(ps_stock_availableDTO obActualizar)
        {

            string strComando = "`quantity`=' " + obActualizar.Quantity.Replace(",", ".") + "'";
            if (Properties.Settings.Default.moduloPpropeties) {
                Dictionary<string, string> quantityFractional=Tools.calculateFractional(obActualizar.Quantity);
                strComando = "`quantity`=' " + quantityFractional["intValue"] + "' , `quantity_remainder` = '" + quantityFractional["fractionalValue"] + "', `physical_quantity` = '" + quantityFractional["intValue"] + "' , `physical_quantity_remainder` = '" + quantityFractional["fractionalValue"] + "'";
            }

            // The OR lets one statement hit the shop row or the shared group row; with LIMIT 1
            // only the first matching row is changed when both exist.
            string strSQL = "Update `" + Properties.Settings.Default.strBDPrefix + "stock_available` set  " + strComando + ", `depends_on_stock`='" + obActualizar.Depends_on_stock + 
             "' where `id_product`= '" + obActualizar.Id_product + "' AND (`id_shop` = " + obActualizar.Id_shop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + obActualizar.Id_shop_group + " )) AND `id_product_attribute`='" + obActualizar.Id_product_attribute + "' LIMIT 1; ";

            Tools.insertIntoLogReport(strSQL, "ps_stock_availableDAO/updateStockAvailable");
            return strSQL;
        }




        /** 
         * Actualiza la tabla stock_available
         * @param ps_stock_availableDTO obActualizar
         */
        public void updateStockBd(ps_stock_availableDTO obActualizar)
        {

            // Writes only the quantity column, even when the fractional module is on, and takes
            // the group from the intIdShopGroup setting rather than from the DTO.
            string strSQL = "Update `" + Properties.Settings.Default.strBDPrefix + "stock_available` set  `quantity`='" + obActualizar.Quantity.Replace(",", ".") + "' where `id_product`= '" + obActualizar.Id_product +
                "' AND (`id_shop` = " + obActualizar.Id_shop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + Properties.Settings.Default.intIdShopGroup.ToString() + " )) AND `id_product_attribute`='" + obActualizar.Id_product_attribute + "' LIMIT 1; ";

            // Unlike the builders above, this method runs the statement itself, opening and
            // closing the connection around it.
            abrirConexion();
            this.ejecutarComando(strSQL, true);
            cerrarConexion();
        }

        /** 
        * Selecciona la suma de quantity de la tabla stock_available para un id_product
        * @param string strIdProducto
        * @return table
        */
        public DataTable sumatorioCantidad(string strIdProducto, bool tieneCombinaciones=true, string strIdShop = "0", string strIdShopGroup = "0")
        {
            // "0" for shop or group means the configured intIdShop or intIdShopGroup.
            if(strIdShop =="0")
            {
                strIdShop = Properties.Settings.Default.intIdShop.ToString();
            }
            if (strIdShopGroup == "0")
            {
                strIdShopGroup = Properties.Settings.Default.intIdShopGroup.ToString();
            }
            bool shared_stock = false;
            string prefix = Properties.Settings.Default.strBDPrefix;

            // Runs before the try, so its failures are not caught here; a missing group row leaves
            // shared_stock false.
            DataTable dtstock_share = this.ejecutarConsulta("SELECT share_stock from " + prefix + "shop_group where id_shop_group = " + strIdShopGroup);
            if (dtstock_share.Rows.Count != 0)
            {
                if (dtstock_share.Rows[0][0].ToString() == "1")
                {
                    shared_stock = true;
                }
                else
                {
                    shared_stock = false;
                }
            }

            try
            {
                abrirConexion();
                string strSql;
                // tieneCombinaciones picks the rows to sum: all combination rows
                // (id_product_attribute not '0') or the product's own row ('0').
                if (tieneCombinaciones)
                {
                    // Shared groups keep their stock in rows with id_shop 0 and the group id;
                    // otherwise the shop's rows are summed.
                    if (shared_stock)
                    {
                        strSql = "SELECT SUM(`quantity`) from `" + Properties.Settings.Default.strBDPrefix +
                          "stock_available` WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` <> '0' AND `id_shop` = 0 AND id_shop_group = " + strIdShopGroup + ";";
                    }
                    else
                    {
                        strSql = "SELECT SUM(`quantity`) from `" + Properties.Settings.Default.strBDPrefix +
                       "stock_available` WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` <> '0' AND `id_shop` = " + strIdShop +" ;";
                    }
                }
                else
                {
                    if (shared_stock)
                    {
                        strSql = "SELECT SUM(`quantity`) from `" + Properties.Settings.Default.strBDPrefix +
                        "stock_available` WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '0' AND `id_shop` = 0 AND id_shop_group =  " + strIdShopGroup + " ;";
                    }
                    else
                    {
                        strSql = "SELECT SUM(`quantity`) from `" + Properties.Settings.Default.strBDPrefix +
                        "stock_available` WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '0' AND `id_shop` = "+ strIdShop+" ;";
                    }



                }
                // Returns a one-row, one-column table; when no rows match, SQL SUM yields NULL, so
                // the cell holds DBNull rather than 0.
                return this.ejecutarConsulta(strSql);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return null;
            }
            finally
            {// <---- CódigoClausulaFinallyOpen 
                cerrarConexion();
            }

        }
        /// <summary>
        /// Same choice of rows as sumatorioCantidad, but the final sum is read through
        /// ejecutarConsultaOnline while the share_stock flag is still read with ejecutarConsulta.
        /// </summary>
        public DataTable sumatorioCantidadOnline(string strIdProducto, bool tieneCombinaciones = true, string strIdShop = "0", string strIdShopGroup = "0")
        {
            if (strIdShop == "0")
            {
                strIdShop = Properties.Settings.Default.intIdShop.ToString();
            }
            if (strIdShopGroup == "0")
            {
                strIdShopGroup = Properties.Settings.Default.intIdShopGroup.ToString();
            }
            bool shared_stock = false;
            string prefix = Properties.Settings.Default.strBDPrefix;

            // If the group row is missing, shared_stock stays false and the per-shop rows are
            // summed.
            DataTable dtstock_share = this.ejecutarConsulta("SELECT share_stock from " + prefix + "shop_group where id_shop_group = " + strIdShopGroup);
            if (dtstock_share.Rows.Count != 0)
            {
                if (dtstock_share.Rows[0][0].ToString() == "1")
                {
                    shared_stock = true;
                }
                else
                {
                    shared_stock = false;
                }
            }

            try
            {
                abrirConexion();
                string strSql;
                if (tieneCombinaciones)
                {
                    if (shared_stock)
                    {
                        strSql = "SELECT SUM(`quantity`) from `" + Properties.Settings.Default.strBDPrefix +
                          "stock_available` WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` <> '0' AND `id_shop` = 0 AND id_shop_group = " + strIdShopGroup + ";";
                    }
                    else
                    {
                        strSql = "SELECT SUM(`quantity`) from `" + Properties.Settings.Default.strBDPrefix +
                       "stock_available` WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` <> '0' AND `id_shop` = " + strIdShop +" ;";
                    }
                }
                else
                {
                    if (shared_stock)
                    {
                        strSql = "SELECT SUM(`quantity`) from `" + Properties.Settings.Default.strBDPrefix +
                        "stock_available` WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '0' AND `id_shop` = 0 AND id_shop_group =  " + strIdShopGroup + " ;";
                    }
                    else
                    {
                        strSql = "SELECT SUM(`quantity`) from `" + Properties.Settings.Default.strBDPrefix +
                        "stock_available` WHERE `id_product` = '" + strIdProducto + "' AND `id_product_attribute` = '0' AND `id_shop` = "+ strIdShop+" ;";
                    }



                }
                // Only this query goes online; the connection opened above belongs to the
                // inherited base class and is closed in finally.
                return this.ejecutarConsultaOnline(strSql);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return null;
            }
            finally
            {// <---- CódigoClausulaFinallyOpen 
                cerrarConexion();
            }

        }

        /// <summary>
        /// Builds (without running) an update of depends_on_stock for one product and combination
        /// across every shop row, since no shop condition is added.
        /// </summary>
        internal string updateToWarehouse(string strIdProducto, string strIdCombinacion)
        {
            // The value depends on Tools.Prestashop17oSuperior: '0' when it returns true, '1'
            // otherwise.
            string strSQL = "Update `" + Properties.Settings.Default.strBDPrefix + "stock_available` set `depends_on_stock`="+ (Tools.Prestashop17oSuperior()? "'0'": "'1'") + "where `id_product`= '" + strIdProducto + "' AND `id_product_attribute` =  '"+strIdCombinacion+"';";
            Tools.insertIntoLogReport(strSQL, "ps_stock_avaliableDAO/updateToWarehouse");
            return strSQL;
        }


        /** 
         * Selecciona depends_on_stock de la tabla stock_available
         * @param string id_product
         * @return   string
         */
        public string dependsOnStock(string id_product, string id_shop = null)
        {

            // Reads the product-level row (id_product_attribute '0'); the shop condition is added
            // only when id_shop is passed, otherwise the first row of any shop is read.
            return Tools.ejecutaConsultaGenericoCampo<string>("SELECT `depends_on_stock` FROM `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product` = '" + id_product + "' AND `id_product_attribute` = '0'" + (id_shop == null ? "" : addSqlShopRestriction(id_shop)));

        }
        /// <summary>
        /// Builds the WHERE fragment that selects the stock row of a shop: for a group that shares
        /// stock it matches the group id with id_shop '0', otherwise the shop id with id_shop_group
        /// '0'. addAnd false leaves out the leading AND so the fragment can be the first condition.
        /// </summary>
        public string addSqlShopRestriction(string id_shop = null, bool addAnd = true)
        {
            // A null or "0" shop gives an empty fragment, so the query is left unrestricted.
            string sql = "";
            if (id_shop != null && id_shop != "0")
            {
                // The group is looked up only while the cached DTO has no Id_shop_group; later
                // calls reuse it even for a different id_shop.
                if(shop_group == null || shop_group.Id_shop_group==null)
                {
                    shop_group= Tools.ejecutaConsultaGenericoObjeto<ps_shop_groupDTO>("SELECT A.* FROM " + Properties.Settings.Default.strBDPrefix + "shop_group A INNER JOIN " + Properties.Settings.Default.strBDPrefix + "shop B on(B.id_shop_group = A.id_shop_group )WHERE (B.id_shop = '" + id_shop+"')");

                }
                // Example: id_shop "3" in a group whose share_stock is "0" gives " AND `id_shop` =
                // '3' AND `id_shop_group` = '0'".
                if (shop_group.Share_stock == "1")

                {
                // In the shared case the group id is the first condition, and id_shop '0' is
                // always appended with its own AND.
                if (!addAnd)
                        sql += " `id_shop_group` = '" + shop_group.Id_shop_group + "'";
                    else
                        sql += " AND `id_shop_group` = '" + shop_group.Id_shop_group + "'";
                    sql += " AND `id_shop` = '0'";
                }
                else
                {
                    // Non-shared case: the shop id comes first, then id_shop_group '0'.
                    if (!addAnd)
                        sql += " `id_shop` = '" + id_shop + "'";
                    else
                        sql += " AND `id_shop` = '" + id_shop + "'";
                    sql+= " AND `id_shop_group` = '0'";

                }
            }

            return sql;
        }
        /// <summary>
        /// Loads one stock row as a DTO for a product and combination, optionally limited to a shop
        /// through addSqlShopRestriction, from the database picked by conexion.
        /// </summary>
        public ps_stock_availableDTO getStockAvailableIdByProductId(string id_product, string id_product_attribute, string id_shop = null, string conexion = "")
        {
            // PrestaShop 1.7 and later also carry physical_quantity and reserved_quantity; older
            // schemas read quantity only.
            string sqlReaminder = "quantity,physical_quantity,reserved_quantity";
            if (!Tools.Prestashop17oSuperior())
            {
                sqlReaminder = "quantity";
            }
            // With the fractional module each amount is read as integer part plus remainder under
            // the same alias, so quantity 4 with quantity_remainder 0.25 is read as 4.25; this
            // overrides the version choice above.
            if (Properties.Settings.Default.moduloPpropeties)
            {
                sqlReaminder = "quantity + quantity_remainder as quantity,physical_quantity + physical_quantity_remainder as physical_quantity,reserved_quantity + reserved_quantity_remainder as reserved_quantity";
            }
            // "local" and "online" route to the matching Tools loader; any other value uses
            // ejecutaConsultaGenericoObjeto.
            if (conexion == "local")
            {
                return Tools.ejecutaConsultaGenericoObjetoLocal<ps_stock_availableDTO>("SELECT id_stock_available,id_product,id_product_attribute,id_shop,id_shop_group," + sqlReaminder + ",depends_on_stock,out_of_stock FROM `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product` = '" + id_product + "' AND `id_product_attribute` = '" + id_product_attribute + "'" + addSqlShopRestriction(id_shop));
            }
            else if (conexion == "online")
            {
                return Tools.ejecutaConsultaGenericoObjetoOnline<ps_stock_availableDTO>("SELECT id_stock_available,id_product,id_product_attribute,id_shop,id_shop_group," + sqlReaminder + ",depends_on_stock,out_of_stock FROM `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product` = '" + id_product + "' AND `id_product_attribute` = '" + id_product_attribute + "'" + addSqlShopRestriction(id_shop));

            }
            else
            {
                return Tools.ejecutaConsultaGenericoObjeto<ps_stock_availableDTO>("SELECT id_stock_available,id_product,id_product_attribute,id_shop,id_shop_group," + sqlReaminder + ",depends_on_stock,out_of_stock FROM `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product` = '" + id_product + "' AND `id_product_attribute` = '" + id_product_attribute + "'" + addSqlShopRestriction(id_shop));

            }
        }

        /// <summary>
        /// Returns out_of_stock of the product-level row; a null or "0" id_shop adds no shop
        /// condition.
        /// </summary>
        public string outOfStock(string id_product, string id_shop = null)
        {

            return Tools.ejecutaConsultaGenericoCampo<string>("SELECT out_of_stock FROM `" + Properties.Settings.Default.strBDPrefix + "stock_available` WHERE `id_product` = '" + id_product + "' AND `id_product_attribute` = '0'" + addSqlShopRestriction(id_shop));
        }

        /// <summary>
        /// Sets the quantity of the row with the given id_stock_available and runs the statement
        /// right away, returning its text.
        /// </summary>
        public string update(string id_stock_available, string quantity, string conexion="")
        {
            string strComando = "`quantity`= '" + quantity.Replace(",", ".") + "'";

            if (Properties.Settings.Default.moduloPpropeties)
            {
                Dictionary<string, string> quantityFractional = Tools.calculateFractional(quantity);
                strComando = "`quantity`=' " + quantityFractional["intValue"] + "' , `quantity_remainder` = '" + quantityFractional["fractionalValue"] + "', `physical_quantity` = '" + quantityFractional["intValue"] + "' , `physical_quantity_remainder` = '" + quantityFractional["fractionalValue"] + "'";
            }




            // No LIMIT is added; the id_stock_available value alone selects the rows.
            string strSQL = "Update `" + Properties.Settings.Default.strBDPrefix + "stock_available` set  " + strComando + " where `id_stock_available`= '" + id_stock_available + "'";
            // "local" and "online" pick the matching executor; anything else uses ejecutarComando
            // with false, unlike insertTransaccion, which passes true.
            if (conexion == "local")
            {
                ejecutarComandoLocal(strSQL);
            }
            else if (conexion == "online")
            {
                ejecutarComandoOnline(strSQL);
            }
            else
            {
                ejecutarComando(strSQL, false);
            }


            return strSQL;
        }

        /// <summary>
        /// Routes its command by conexion the same way as update(id_stock_available, quantity,
        /// conexion) and returns the command text it executed.
        /// </summary>
        public string updatemodifyQuantity(ps_order_detailDTONew product, string quantityModifier, string conexion="" )
        { 
            string strSQL = "";

            if (conexion == "local")
            {
                ejecutarComandoLocal(strSQL);
            }
            else if (conexion == "online")
            {
                ejecutarComandoOnline(strSQL);
            }
            else
            {
                ejecutarComando(strSQL, false);
            }

            return strSQL;
        }
    }
}
