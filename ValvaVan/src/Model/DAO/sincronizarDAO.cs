/*
 * Moves rows between a local MySQL database and an online one that share the table prefix
 * strBDPrefix from the settings. sincronizacionInicial seeds the local side table by table, raises
 * the local auto-increment counters and recreates a log table for local DELETE statements.
 * sincronizaTablaBDLocal and sincronizaTablaBDOnline read the same table from both sides and let
 * obtenerDiferencias mark each differing row as Added or Modified. They then apply those rows
 * through a data adapter with hand-built INSERT and UPDATE commands, or, for a few entity tables,
 * pass each row to sincronizaObjeto. The per-entity methods rebuild the row as a DTO and write it
 * to the other side. After an insert they rewrite the old local id to the new one in every local
 * table that refers to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using Devart.Data.MySql;
using System.Security.Cryptography;
using ValvaVan.Model.Object;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Generics;
using System.Xml.Serialization;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using CryptSharp;
using System.Linq;
using Tools = ValvaVan.View.Tools;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Connections (Accesobd.conexion, conexionLocal, conexionOnline) and the query helpers come
    /// from Accesobd. Every table name built here is strBDPrefix followed by an unprefixed name, so
    /// callers always pass names without the prefix.
    /// </summary>
    class sincronizarDAO : Accesobd
    {

        #region Constructores

        /// <summary>
        /// Used only for its tableName, to check that this table exists online before copying it
        /// during the initial sync.
        /// </summary>
        private ps_deluxetrackingDAO obDeluxetrackingDAO = new ps_deluxetrackingDAO();
        /// <summary>
        /// Needs no setup: the connections are inherited and the tracking DAO is created with its
        /// field.
        /// </summary>
        public sincronizarDAO()
        { }
        #endregion

        /// <summary>
        /// Unprefixed names of tables whose local-to-online changes skip the generic adapter in
        /// sincronizaTablaBDLocal. Their rows go one by one through sincronizaObjeto, so ids can be
        /// remapped and related rows carried along.
        /// </summary>
        private static List<string> listaObjetos=new List<string>() { "customer", "orders", "stock_mvt", "address", "tpv_connections", "tpv_connection_events", "tpv_connection_closures" };
        /// <summary>
        /// Lista de tablas a forzar el autoincrement a 100.000.000 cuando se sincroniza de online a local al principio del todo
        /// </summary>
        private static List<string> listaAumentarIncrement = new List<string>() { "customer", "orders","address", "stock_mvt","stock"};

        #region Insertar tabla local
        /// <summary>
        /// Inserta en local la tabla indicada
        /// </summary>
        /// <param name="nombreTabla"></param>
        public void insertaTablaEnLocal(string nombreTabla)
        {
            // Public pass-through to the inherited insertTablaLocal, taking the unprefixed table
            // name.
            insertTablaLocal(nombreTabla);
        }
        #endregion

        #region Sincronizacion inicial
        /// <summary>
        /// Sincroniza de online a local las tablas definidas como principales en una lista String
        /// </summary>
        public void sincronizacionInicial()
        {
            // Every exception in the steps below lands in the single catch at the end. The tables
            // after the failing one, the AUTO_INCREMENT step and the innova_delete rebuild are
            // then skipped.
            try
            {
                //Desde online a local
                COperations.DirectoryCopy(Directory.GetCurrentDirectory() + "\\ValvaVan\\basedir", Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\basedir", true);

                // The local connection must exist before Accesobd.conexion.Embedded is read and
                // before any local command runs.
                Conecta_MySQL_Local();
                if (Accesobd.conexion.Embedded)
                {
                    // Only for an embedded server: with this MySQL setting, InnoDB tables created
                    // afterwards go into the shared system tablespace instead of one file per
                    // table. It is set before any table is copied, so it covers all of them.
                    ejecutarComandoLocal("SET GLOBAL innodb_file_per_table = 0;");
                }
                // Tables are copied one at a time in this fixed order. Each call passes the
                // unprefixed name, the same form the existence checks below combine with
                // strBDPrefix. A new table needs a call here, and also an entry in
                // listaAumentarIncrement if rows for it are created locally.
                insertTablaLocal("address");
                insertTablaLocal("address_format");
                insertTablaLocal("attribute");
                insertTablaLocal("attribute_group");
                insertTablaLocal("attribute_group_lang");
                insertTablaLocal("attribute_group_shop");
                insertTablaLocal("attribute_impact");
                insertTablaLocal("attribute_lang");
                insertTablaLocal("attribute_shop");
                insertTablaLocal("carrier");
                insertTablaLocal("carrier_group");
                insertTablaLocal("carrier_lang");
                insertTablaLocal("carrier_shop");
                insertTablaLocal("carrier_tax_rules_group_shop");
                insertTablaLocal("carrier_zone");
                insertTablaLocal("cart");
                insertTablaLocal("cart_product");
                insertTablaLocal("cart_rule");
                insertTablaLocal("cart_cart_rule");
                insertTablaLocal("cart_rule_combination");
                insertTablaLocal("cart_rule_carrier");
                insertTablaLocal("cart_rule_country");
                insertTablaLocal("cart_rule_group");
                insertTablaLocal("cart_rule_lang");
                insertTablaLocal("cart_rule_product_rule");
                insertTablaLocal("cart_rule_product_rule_group");
                insertTablaLocal("cart_rule_product_rule_value");
                insertTablaLocal("cart_rule_shop");
		
                insertTablaLocal("category");
                insertTablaLocal("category_group");
                insertTablaLocal("category_lang");
                insertTablaLocal("category_product");
                insertTablaLocal("category_shop");
                insertTablaLocal("country");
                insertTablaLocal("country_lang");
                insertTablaLocal("country_shop");
                insertTablaLocal("state");
                insertTablaLocal("currency");
                insertTablaLocal("currency_shop");
                // customer, orders, address and stock_mvt arrive with their online ids. The
                // AUTO_INCREMENT step further down only affects ids issued locally from then on.
                insertTablaLocal("customer");
                insertTablaLocal("customer_group");
                insertTablaLocal("gender");
                insertTablaLocal("gender_lang");
                insertTablaLocal("group");
                insertTablaLocal("group_lang");
                insertTablaLocal("group_reduction");
                insertTablaLocal("group_shop");
                insertTablaLocal("employee");
                insertTablaLocal("employee_shop");
                insertTablaLocal("delivery");
                insertTablaLocal("profile");
                insertTablaLocal("profile_lang");
                insertTablaLocal("access");
                insertTablaLocal("feature");
                insertTablaLocal("feature_lang");
                insertTablaLocal("feature_product");
                insertTablaLocal("feature_shop");
                insertTablaLocal("feature_value");
                insertTablaLocal("feature_value_lang");
                insertTablaLocal("lang");
                insertTablaLocal("lang_shop");
                insertTablaLocal("manufacturer");
                insertTablaLocal("manufacturer_lang");
                insertTablaLocal("manufacturer_shop");
                insertTablaLocal("orders");
                insertTablaLocal("order_carrier");
                insertTablaLocal("order_cart_rule");
                insertTablaLocal("order_detail");
                insertTablaLocal("order_detail_tax");
                insertTablaLocal("order_history");
                insertTablaLocal("order_invoice");
                insertTablaLocal("order_invoice_payment");
                insertTablaLocal("order_invoice_tax");
                insertTablaLocal("order_message");
                insertTablaLocal("order_message_lang");
                insertTablaLocal("order_payment");
                insertTablaLocal("order_return");
                insertTablaLocal("order_return_detail");
                insertTablaLocal("order_return_state");
                insertTablaLocal("order_return_state_lang");
                insertTablaLocal("order_slip");
                insertTablaLocal("order_slip_detail");
                insertTablaLocal("order_slip_detail_tax");
                insertTablaLocal("order_state");
                insertTablaLocal("order_state_lang");
                insertTablaLocal("product");
                insertTablaLocal("product_attachment");
                insertTablaLocal("product_attribute");
                insertTablaLocal("product_attribute_combination");
                insertTablaLocal("product_attribute_image");
                insertTablaLocal("product_attribute_shop");
                insertTablaLocal("product_carrier");
                insertTablaLocal("product_country_tax");
                insertTablaLocal("product_download");
                insertTablaLocal("product_group_reduction_cache");
                insertTablaLocal("product_lang");
                insertTablaLocal("product_sale");
                insertTablaLocal("product_shop");
                insertTablaLocal("product_supplier");
                insertTablaLocal("product_tag");
                insertTablaLocal("range_price");
                insertTablaLocal("range_weight");
                insertTablaLocal("specific_price");
                insertTablaLocal("specific_price_priority");
                insertTablaLocal("specific_price_rule");
                insertTablaLocal("specific_price_rule_condition");
                insertTablaLocal("specific_price_rule_condition_group");
                insertTablaLocal("stock");
                insertTablaLocal("stock_available");
                insertTablaLocal("stock_mvt");
                insertTablaLocal("stock_mvt_reason");
                insertTablaLocal("stock_mvt_reason_lang");
                insertTablaLocal("supplier");
                insertTablaLocal("supplier_lang");
                insertTablaLocal("supplier_shop");
                insertTablaLocal("supply_order");
                insertTablaLocal("supply_order_detail");
                insertTablaLocal("supply_order_history");
                insertTablaLocal("supply_order_receipt_history");
                insertTablaLocal("supply_order_state");
                insertTablaLocal("supply_order_state_lang");
                insertTablaLocal("tax");
                insertTablaLocal("tax_lang");
                insertTablaLocal("tax_rule");
                insertTablaLocal("tax_rules_group");
                insertTablaLocal("tax_rules_group_shop");
                insertTablaLocal("zone");
                insertTablaLocal("zone_shop");
                insertTablaLocal("warehouse");
                insertTablaLocal("warehouse_carrier");
                insertTablaLocal("warehouse_product_location");
                insertTablaLocal("warehouse_shop");
                insertTablaLocal("store");
                insertTablaLocal("store_shop");
                insertTablaLocal("batch_control");
                insertTablaLocal("budget");
                insertTablaLocal("budget_product");
                insertTablaLocal("configuration");
                insertTablaLocal("configuration_lang");
                insertTablaLocal("customer_credit");
                insertTablaLocal("customer_credit_history");
                insertTablaLocal("customer_extra_info");
                insertTablaLocal("customer_message");
                insertTablaLocal("customer_thread");
                // Looks up the prefixed name in the online INFORMATION_SCHEMA. The copy only
                // happens when a row comes back, so a database without that table raises no error
                // here.
                if (ejecutarConsultaOnline("select table_name from INFORMATION_SCHEMA.tables where table_name = '" + ValvaVan.Properties.Settings.Default.strBDPrefix + obDeluxetrackingDAO.tableName + "'").Rows.Count != 0)
                {
                    //preguntamos si es una version antigua que aun tiene la tabla ps_deluxetracking                    
                    insertTablaLocal(obDeluxetrackingDAO.tableName);                    
                }
                insertTablaLocal("image");
                insertTablaLocal("image_lang");
                insertTablaLocal("image_shop");
                insertTablaLocal("image_type");

                //Tablas in_

                insertTablaLocal("in_aisle");
                insertTablaLocal("in_appointments");
                insertTablaLocal("in_bank_account");
                insertTablaLocal("in_common_payment_data");
                insertTablaLocal("in_order_products_packed");
                insertTablaLocal("in_payment_method");
                insertTablaLocal("in_permissions");
                insertTablaLocal("in_product_ubication");
                insertTablaLocal("in_supplier_alert");
                insertTablaLocal("in_warehouse_movement_associations");
                insertTablaLocal("in_warehouse_movement_detail");
                insertTablaLocal("in_warehouse_movement_master");
                
                //Tablas innova

                insertTablaLocal("innova_labels");
                insertTablaLocal("innova_rates_description");
                insertTablaLocal("innova_rates_group");
                insertTablaLocal("innova_rates_price");
                insertTablaLocal("innova_stock_control");
                insertTablaLocal("invoice");
                insertTablaLocal("invoice_detail");
                insertTablaLocal("invoice_line");
                insertTablaLocal("message");
                insertTablaLocal("seller");
                insertTablaLocal("seller_child_sellers");
                insertTablaLocal("seller_customers");
                insertTablaLocal("seller_history");                
                insertTablaLocal("seller_payments");
                insertTablaLocal("shop");
                insertTablaLocal("shop_group");
                insertTablaLocal("shop_url");
                insertTablaLocal("store");
                insertTablaLocal("store_shop");
                insertTablaLocal("supported_invoice");

                //Tablas de surcharge_eq, la tabla de sobretasa de equivalencia no existe en todas las BDs, por lo que antes de forzar su inserción compruebo si existe en la tabla a traves de una consulta
                string strBDPrefix;
                // Same existence check, keyed on surchage_eq alone. That one table decides whether
                // all five surcharge tables below are copied, so a database that lacks surchage_eq
                // gets none of them.
                strBDPrefix = ValvaVan.Properties.Settings.Default.strBDPrefix;
                string query = "select table_name from INFORMATION_SCHEMA.tables where table_name = '" + strBDPrefix + "surchage_eq'";
                DataTable tablaComprobacion = ejecutarConsultaOnline(query);
                if (tablaComprobacion.Rows.Count != 0)
                {
                    insertTablaLocal("surchage_eq");
                    insertTablaLocal("surchage_eq_customers");
                    insertTablaLocal("surchage_eq_orders");
                    insertTablaLocal("surcharge_categories");
                    insertTablaLocal("surcharge_delivery");
                }
				
                //Tablas de tpv

                insertTablaLocal("timezone");
                // Includes the three connection tables listed in listaObjetos. Rows later created
                // locally in those tables are pushed back one by one through sincronizaConexion,
                // sincronizaEvento and sincronizaCierre.
                insertTablaLocal("tpv");
                insertTablaLocal("tpv_connection_closures");
                insertTablaLocal("tpv_connection_events");
                insertTablaLocal("tpv_connection_orders");
                insertTablaLocal("tpv_connections");
                insertTablaLocal("tpv_equipo");
                insertTablaLocal("tpv_specific_config_shop");
                insertTablaLocal("tpv_temp_stock");
                insertTablaLocal("tpv_temp_ticket");
                insertTablaLocal("transfer_control");
                insertTablaLocal("peldaza_supply_order");
                insertTablaLocal("peldaza_supply_order_products");
                insertTablaLocal("warehouse");
                insertTablaLocal("warehouse_carrier");
                insertTablaLocal("warehouse_product_location");
                insertTablaLocal("warehouse_shop");


                //Tablas de configuración de productos personalizables

                insertTablaLocal("customization");
                insertTablaLocal("customization_field");
                insertTablaLocal("customization_field_lang");

                //Tablas faltantes a partir de la versión 1.14

                insertTablaLocal("customized_data");
                insertTablaLocal("page_viewed");
                insertTablaLocal("date_range");
                insertTablaLocal("page");
                insertTablaLocal("guest");
                insertTablaLocal("connections");
                insertTablaLocal("page_type");
                insertTablaLocal("module");
                insertTablaLocal("module_shop");

                //Establecemos AUTO_INCREMENT para determinadas tablas para que no chocen sus ID

                foreach (string nombreTabla in listaAumentarIncrement)
                {
                    // Runs after every table has been copied, so each counter moves on a table
                    // that already holds the online rows. Example: with the online customer
                    // counter at 5322, the next local customer gets id 100000000. Any id at or
                    // above the online AUTO_INCREMENT is therefore known to be local, and
                    // sincronizaCliente and the TPV methods rely on that comparison. There is no
                    // per-table catch here, so one failing ALTER ends the whole method.
                    string strBDPrefix2 = ValvaVan.Properties.Settings.Default.strBDPrefix.ToString();
                    string tabla = strBDPrefix2 + nombreTabla;
                    string query2 = "ALTER TABLE " + tabla + " AUTO_INCREMENT=100000000;";
                    ejecutarComandoLocal(query2);
                }

                //Miramos si existe la tabla de la segregacion logica de delete, sino la creamos
                
                try
                {
                    // Dropping and recreating innova_delete empties the log of local DELETE
                    // statements on every initial sync. The empty catch covers the case where the
                    // table does not exist yet.
                    string delSQLDrop = "DROP TABLE `" + ValvaVan.Properties.Settings.Default.strBDPrefix.ToString() + "innova_delete`";
                    ejecutarComandoLocal(delSQLDrop);
                }
                catch { }
                // The auto-incremented id_delete keeps the logged statements in insertion order.
                // Inserta_deleteLocal fills the query column; datosEliminar reads it and
                // limpia_Innova_delete clears it.
                string delSQL = "CREATE TABLE `" + ValvaVan.Properties.Settings.Default.strBDPrefix.ToString() + "innova_delete` (`id_delete` INT(11) NOT NULL AUTO_INCREMENT,`query` LONGTEXT NULL DEFAULT NULL, PRIMARY KEY (`id_delete`) ) COMMENT='tabla que almacena las consultas DELETE que se ejecutan en la BD local para luego actualizarlo en la BD Online' COLLATE='utf8_general_ci';";
                ejecutarComandoLocal(delSQL);
            }
            catch (Exception ex)
            {
                // The method returns normally after the message, so a caller gets no exception
                // even when only part of the tables were copied.
                MessageBox.Show("Se ha producido un fallo sincronizando los datos", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region actualizar autoincrement

        /// <summary>
        /// Reapplies AUTO_INCREMENT=100000000 to each table in listaAumentarIncrement. Unlike the
        /// same step in sincronizacionInicial, each ALTER has its own empty catch, so a missing
        /// table is skipped and the rest are still processed.
        /// </summary>
        public void actualizaAutoIncrement()
        {
            foreach (string nombreTabla in listaAumentarIncrement)
            {
                try
                {
                    string strBDPrefix2 = ValvaVan.Properties.Settings.Default.strBDPrefix.ToString();
                    string tabla = strBDPrefix2 + nombreTabla;
                    string query2 = "ALTER TABLE " + tabla + " AUTO_INCREMENT=100000000;";
                    ejecutarComandoLocal(query2);
                }
                catch { }
            }
        }
        #endregion

        #region sincronizaTablaLocal
        /// <summary>
        /// Función la cúal usa un datatable y trata de añadir las líneas que no existen ya o actualizar los datos de las que si existen
        /// </summary>
        /// <param name="nombreTablaEntrada"></param>
        /// <param name="lstPrimaryKeys"></param>
        /// <param name="reintentos"></param>
        public void sincronizaTablaBDLocal(string nombreTablaEntrada, List<string> lstPrimaryKeys, int reintentos = 0)
        {
            // Both sides are read with the same SELECT, so the local and online tables must have
            // the same columns in the same order, because obtenerDiferencias pairs columns by
            // position.
            try
            {
                string query, nombreTabla;
                nombreTabla = "";
                nombreTabla = ValvaVan.Properties.Settings.Default.strBDPrefix + nombreTablaEntrada;
                query = "SELECT * from `" + nombreTabla + "`";
                if (nombreTablaEntrada == "connections" || nombreTablaEntrada == "guest") // Para las tablas con miles de filas (connections y guest) solo sincronizamos las 1ªs 1000
                {
                    query += " LIMIT 1000";
                }
                                               
                // The local connection is opened before the local read and the online one before
                // the online read. The adapter branch below writes through conexionOnline.
                abrirConexionLocal();
                DataColumn[] primaryKeyColumnLocal = new DataColumn[lstPrimaryKeys.Count];                                
                DataSet datasetLocal = ejecutarConsultaDsLocal(query);                
                // The local copy keeps the plain prefixed name and the online copy gets "2"
                // appended. obtenerDiferencias puts copies of both into one DataSet, and a DataSet
                // rejects two tables with the same name.
                datasetLocal.Tables[0].TableName = nombreTabla;
                                
                // Key columns are looked up by name, so lstPrimaryKeys must use the column names
                // exactly as the SELECT returns them. Its order sets the key order used for
                // matching.
                for (int i = 0; i < lstPrimaryKeys.Count; i++)
                {
                    primaryKeyColumnLocal[i] = datasetLocal.Tables[0].Columns[lstPrimaryKeys[i]];
                }
                datasetLocal.Tables[0].PrimaryKey = primaryKeyColumnLocal;


                
                DataTable tablaLocal = datasetLocal.Tables[0];
                abrirConexionOnline();

                DataColumn[] primaryKeyColumnOnline = new DataColumn[lstPrimaryKeys.Count];                
                DataSet datasetOnline = ejecutarConsultaDsOnline(query);
                datasetOnline.Tables[0].TableName = nombreTabla + "2";
                for (int i = 0; i < lstPrimaryKeys.Count; i++)
                {
                    primaryKeyColumnOnline[i] = datasetOnline.Tables[0].Columns[lstPrimaryKeys[i]];
                }
                datasetOnline.Tables[0].PrimaryKey = primaryKeyColumnOnline;
                
                
                DataTable tablaOnline = datasetOnline.Tables[0];


                DataSet changeSetLocal = new DataSet();

                // The argument order sets the direction: the result holds rows of the second table
                // (local) that have no identical row in the first (online). New rows come back
                // Added. Rows whose key exists online but whose date_upd or other columns differ
                // come back Modified.
                DataTable tablaDiferencias = obtenerDiferencias(tablaOnline, tablaLocal);
                tablaDiferencias.PrimaryKey = null;
                if (tablaDiferencias.Rows.Count > 0)
                {
                    // Renamed to the prefixed name because mySqlDataAdapter.Update below looks the
                    // table up in changeSetLocal by that name.
                    tablaDiferencias.TableName = nombreTabla;

                    changeSetLocal.Tables.Add(tablaDiferencias);
                    // Entity tables take the per-row path; every other table goes through the
                    // generic adapter branch.
                    if (listaObjetos.Contains(nombreTablaEntrada))
                    {
                        // GetChanges returns null when no row is in that state, hence the null
                        // checks below. Added rows become inserts in sincronizaObjeto and Modified
                        // rows are sent with blUpdate set.
                        DataSet filasNuevas = changeSetLocal.GetChanges(DataRowState.Added);
                        DataSet filasModificadas = changeSetLocal.GetChanges(DataRowState.Modified);

                        if (filasNuevas != null) //si hay nuevas filas en local las sincronizamos a online
                        {
                            foreach (DataRow objeto in filasNuevas.Tables[0].Rows)
                            {
                                sincronizaObjeto(nombreTablaEntrada, objeto);
                            }
                        }

                        if (filasModificadas != null)
                        {
                            foreach (DataRow objeto in filasModificadas.Tables[0].Rows)
                            {
                                sincronizaObjeto(nombreTablaEntrada, objeto, true);
                            }
                        }
                    }
                    else
                    {
                        // The adapter is built on the same SELECT against the online connection,
                        // so the command builder works from the online table's schema. Both
                        // objects are disposed when the branch ends.
                        using (MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(query, Accesobd.conexionOnline))
                        using (MySqlCommandBuilder mySqlCommandBuilder = new MySqlCommandBuilder(mySqlDataAdapter))
                        {
                            DataSet DATASETONLINE = new DataSet();
                            // Fills DATASETONLINE with the current online table. Only
                            // changeSetLocal is written back; this data set is not.
                            mySqlDataAdapter.Fill(DATASETONLINE, nombreTabla);

                            // Column names are taken from the differences table, which carries the
                            // online names in the online column order.
                            string[] allColumns = changeSetLocal.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();

                            string nuevoComando = mySqlCommandBuilder.GetInsertCommand(allColumns, false).CommandText;

                            MySqlParameterCollection parametros = mySqlCommandBuilder.GetInsertCommand(allColumns, false).Parameters;
                            // Wraps each column name in backticks inside the generated column
                            // list, so names that are MySQL keywords still parse. Three shapes are
                            // handled: the first column follows "(", the last precedes ")", and
                            // any other sits between a space and a comma. Example: "(id_group,
                            // name, group)" becomes "(`id_group`, `name`, `group`)".
                            foreach (MySqlParameter param in parametros)
                            {
                                string nomcolumna = param.SourceColumn;
                                if (nuevoComando.Contains("(" + nomcolumna + ","))
                                {
                                    nuevoComando = nuevoComando.Replace("(" + nomcolumna + ",", "(`" + nomcolumna + "`,");
                                }
                                else
                                {
                                    if (nuevoComando.Contains(" " + nomcolumna + ")"))
                                    {
                                        nuevoComando = nuevoComando.Replace(" " + nomcolumna + ")", " `" + nomcolumna + "`)");
                                    }
                                    else
                                    {
                                        nuevoComando = nuevoComando.Replace(" " + nomcolumna + ",", " `" + nomcolumna + "`,");
                                    }
                                }
                                param.SourceColumn = nomcolumna;
                            }
                            // Keeps everything from the first parenthesis on (column list and
                            // VALUES) and puts it behind a fresh INSERT INTO with the prefixed
                            // table name, replacing the table reference the builder produced.
                            string todosParams = nuevoComando.Substring(nuevoComando.IndexOf("("));
                            nuevoComando = "INSERT INTO " + nombreTabla + " " + todosParams;
                           

                            // Parameters are copied by name, type, size and source column, so the
                            // adapter fills each one from the matching column of every Added row.
                            MySqlCommand cmd = new MySqlCommand(nuevoComando, Accesobd.conexionOnline);
                            foreach (MySqlParameter sqlparam in parametros)
                            {
                                cmd.Parameters.Add(sqlparam.ParameterName, sqlparam.MySqlType, sqlparam.Size, sqlparam.SourceColumn);
                            }
                            // Setting InsertCommand is what makes Update apply Added rows with
                            // this rewritten statement.
                            mySqlDataAdapter.InsertCommand = cmd;

                            //**Update

                            string nuevoComandoUpdate = mySqlCommandBuilder.GetUpdateCommand(allColumns, false).CommandText;

                            MySqlParameterCollection parametrosUpdate = mySqlCommandBuilder.GetUpdateCommand(allColumns, false).Parameters;

                            nuevoComandoUpdate = nuevoComandoUpdate.Substring(0, nuevoComandoUpdate.IndexOf("WHERE"));
                            nuevoComandoUpdate = "UPDATE " + nombreTabla + " SET ";
                            // The SET and WHERE parts are built by hand. Columns listed in
                            // lstPrimaryKeys go to the WHERE and every other column to the SET,
                            // each as `column` = :parameter. The parameter list takes the SET ones
                            // first and the WHERE ones after, matching their order in the text.
                            List<MySqlParameter> parameters = new List<MySqlParameter>();
                            
                            int lenAllColumns = allColumns.Length;
                            string sp = "";
                            // Reads parametrosUpdate with the same index j as allColumns, which
                            // assumes the builder returns one parameter per column in column
                            // order.
                            for (int j = 0; j < lenAllColumns; j++)
                            {
                                string nomcolumna = parametrosUpdate[j].SourceColumn;
                                if (!lstPrimaryKeys.Contains(nomcolumna))
                                {
                                    sp += "`" + nomcolumna + "` = :" + parametrosUpdate[j].ParameterName + ", ";
                                    parameters.Add(parametrosUpdate[j]);
                                }
                            }
                            string wh = "";
                            for (int j = 0; j < lenAllColumns; j++)
                            {
                                string nomcolumna = parametrosUpdate[j].SourceColumn;
                                if (lstPrimaryKeys.Contains(nomcolumna))
                                {
                                    wh += "(`" + parametrosUpdate[j].SourceColumn + "` = :" + parametrosUpdate[j].ParameterName + ") AND ";
                                    parameters.Add(parametrosUpdate[j]);
                                }
                            }

                            // Example: columns id_a, id_b and value with keys id_a and id_b give
                            // UPDATE prefix_t SET `value` = :p3 WHERE ((`id_a` = :p1) AND (`id_b`
                            // = :p2)) once the trailing ", " and " AND " are cut. When every
                            // column is a key, no UpdateCommand is set. For such tables
                            // obtenerDiferencias never marks a row Modified, so only inserts reach
                            // the adapter.
                            if (sp != "") //si sp está vacío es porque la tabla no tiene campos que no sean pkeys
                            {
                                sp = sp.Substring(0, sp.LastIndexOf(", "));
                                if (!String.IsNullOrEmpty(wh))
                                {
                                    wh = wh.Substring(0, wh.LastIndexOf(" AND "));
                                }
                                nuevoComandoUpdate += sp + (!string.IsNullOrEmpty(wh) ? " WHERE (" + wh + ")" : "");

                                MySqlCommand cmdUpdate = new MySqlCommand(nuevoComandoUpdate, Accesobd.conexionOnline);
                                foreach (MySqlParameter sqlparam in parameters)
                                {
                                    cmdUpdate.Parameters.Add(sqlparam.ParameterName, sqlparam.MySqlType, sqlparam.Size, sqlparam.SourceColumn);
                                }
                                mySqlDataAdapter.UpdateCommand = cmdUpdate;

                            }
                            // Runs the insert command for each Added row and the update command
                            // for each Modified row of the prefixed table in changeSetLocal,
                            // writing to the online database.
                            mySqlDataAdapter.Update(changeSetLocal, nombreTabla);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A message containing "lost connection" (any case) re-runs the whole method with
                // the counter raised. Once the counter reaches 5 the error is logged and rethrown
                // as ErrorConsultaException. A message containing "exist" returns without rethrow
                // while the counter is below 5, so that table is skipped. Any other message is
                // logged and rethrown at once. Example: repeated lost connections give calls with
                // counters 0 to 5, and the failure at 5 throws.
                if(!ex.Message.Contains("exist") && !(ex.Message.ToUpper().Contains("LOST CONNECTION"))||reintentos==5){
                    CAppLogAndDebug.writeLine("Error en la consulta : " + ex.Message + "\n" + ex.StackTrace, true, true);
                    throw new ErrorConsultaException(ex.Message);
                }
                reintentos++;
                if (ex.Message.ToUpper().Contains("LOST CONNECTION"))
                {                    
                    sincronizaTablaBDLocal(nombreTablaEntrada, lstPrimaryKeys, reintentos);                    
                }
            }
        }
        #endregion

        #region sincronizaTablaOnline
        /// <summary>
        /// Sincroniza de online a local una tabla determinada
        /// </summary>
        /// <param name="nombreTablaEntrada"></param>
        /// <param name="lstPrimaryKeys"></param>
        /// <param name="reintentos"></param>
        public void sincronizaTablaBDOnline(string nombreTablaEntrada, List<string> lstPrimaryKeys, int reintentos = 0)
        {
            // Mirrors sincronizaTablaBDLocal in the other direction: online rows that are missing
            // or different locally are written to the local database. There is no per-entity path
            // here, so every table, including those in listaObjetos, goes through the adapter.
            try
            {
                string query, nombreTabla;
                nombreTabla = "";
                nombreTabla = ValvaVan.Properties.Settings.Default.strBDPrefix + nombreTablaEntrada;                
                    query = "SELECT * from `" + nombreTabla + "`";
                
                if (nombreTablaEntrada == "connections" || nombreTablaEntrada == "guest") // Para las tablas con miles de filas (connections y guest) solo sincronizamos las 1ªs 1000
                {
                        query += " LIMIT 1000";
                }


                abrirConexionLocal();
                DataColumn[] primaryKeyColumnLocal = new DataColumn[lstPrimaryKeys.Count];
                DataSet datasetLocal = ejecutarConsultaDsLocal(query);
                datasetLocal.Tables[0].TableName = nombreTabla;
                for (int i = 0; i < lstPrimaryKeys.Count; i++)
                {
                    primaryKeyColumnLocal[i] = datasetLocal.Tables[0].Columns[lstPrimaryKeys[i]];
                }
                datasetLocal.Tables[0].PrimaryKey = primaryKeyColumnLocal;

                DataTable tablaLocal = datasetLocal.Tables[0];
                abrirConexionOnline();

                DataColumn[] primaryKeyColumnOnline = new DataColumn[lstPrimaryKeys.Count];
                DataSet datasetOnline = ejecutarConsultaDsOnline(query);
                // Same naming split as in the local-to-online method, so both copies can live in
                // one DataSet inside obtenerDiferencias.
                datasetOnline.Tables[0].TableName = nombreTabla + "2";
                for (int i = 0; i < lstPrimaryKeys.Count; i++)
                {
                    primaryKeyColumnOnline[i] = datasetOnline.Tables[0].Columns[lstPrimaryKeys[i]];
                }

                datasetOnline.Tables[0].PrimaryKey = primaryKeyColumnOnline;
                DataTable tablaOnline = datasetOnline.Tables[0];

                DataSet changeSetOnline = new DataSet();
                // Online is the second argument here, so the differences are online rows with no
                // identical local row. Unlike the local-to-online method, the result keeps its
                // primary key.
                DataTable tablaDiferencias = obtenerDiferencias(tablaLocal, tablaOnline);
                if (tablaDiferencias.Rows.Count > 0)
                {
                    tablaDiferencias.TableName = nombreTabla;

                    changeSetOnline.Tables.Add(tablaDiferencias);

                    // The adapter and command builder now target conexionLocal, so the rewritten
                    // INSERT and UPDATE run against the local database.
                    using (MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(query, Accesobd.conexionLocal))
                    using (MySqlCommandBuilder mySqlCommandBuilder = new MySqlCommandBuilder(mySqlDataAdapter))
                    {
                        DataSet DATASETLOCAL = new DataSet();
                        mySqlDataAdapter.Fill(DATASETLOCAL, nombreTabla);

                        string[] allColumns = changeSetOnline.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();

                        string nuevoComando = mySqlCommandBuilder.GetInsertCommand(allColumns, false).CommandText;

                        MySqlParameterCollection parametros = mySqlCommandBuilder.GetInsertCommand(allColumns, false).Parameters;

                        // Same backtick rewrite of the generated column list as in
                        // sincronizaTablaBDLocal, handling first, last and middle columns.
                        foreach (MySqlParameter param in parametros)
                        {
                            string nomcolumna = param.SourceColumn;
                            if (nuevoComando.Contains("(" + nomcolumna + ","))
                            {
                                nuevoComando = nuevoComando.Replace("(" + nomcolumna + ",", "(`" + nomcolumna + "`,");
                            }
                            else
                            {
                                if (nuevoComando.Contains(" " + nomcolumna + ")"))
                                {
                                    nuevoComando = nuevoComando.Replace(" " + nomcolumna + ")", " `" + nomcolumna + "`)");
                                }
                                else
                                {
                                    nuevoComando = nuevoComando.Replace(" " + nomcolumna + ",", " `" + nomcolumna + "`,");
                                }
                            }
                        }
                        string todosParams = nuevoComando.Substring(nuevoComando.IndexOf("("));
                        nuevoComando = "INSERT INTO " + nombreTabla + " " + todosParams;

                        MySqlCommand cmd = new MySqlCommand(nuevoComando, Accesobd.conexionLocal);
                        foreach (MySqlParameter sqlparam in parametros)
                        {
                            cmd.Parameters.Add(sqlparam.ParameterName, sqlparam.MySqlType, sqlparam.Size, sqlparam.SourceColumn);
                        }
                        mySqlDataAdapter.InsertCommand = cmd;

                        //**Update

                        string nuevoComandoUpdate = mySqlCommandBuilder.GetUpdateCommand(allColumns, false).CommandText;

                        MySqlParameterCollection parametrosUpdate = mySqlCommandBuilder.GetUpdateCommand(allColumns, false).Parameters;
                        nuevoComandoUpdate = nuevoComandoUpdate.Substring(0, nuevoComandoUpdate.IndexOf("WHERE"));
                        nuevoComandoUpdate = "UPDATE " + nombreTabla + " SET ";
                        List<MySqlParameter> parameters = new List<MySqlParameter>();

                        // Same SET/WHERE assembly as the local-to-online case: non-key columns go
                        // to SET and lstPrimaryKeys columns to WHERE, with parameters collected in
                        // that order.
                        int lenAllColumns = allColumns.Length;
                        string sp = "";
                        for (int j = 0; j < lenAllColumns; j++)
                        {
                            string nomcolumna = parametrosUpdate[j].SourceColumn;
                            if (!lstPrimaryKeys.Contains(nomcolumna))
                            {
                                sp += "`" + nomcolumna + "` = :" + parametrosUpdate[j].ParameterName + ", ";
                                parameters.Add(parametrosUpdate[j]);
                            }
                        }
                        string wh = "";
                        for (int j = 0; j < lenAllColumns; j++)
                        {
                            string nomcolumna = parametrosUpdate[j].SourceColumn;
                            if (lstPrimaryKeys.Contains(nomcolumna))
                            {
                                wh += "(`" + parametrosUpdate[j].SourceColumn + "` = :" + parametrosUpdate[j].ParameterName + ") AND ";
                                parameters.Add(parametrosUpdate[j]);
                            }
                        }

                        // With only key columns there is no UPDATE to build, and only Added rows
                        // reach the adapter.
                        if(sp != "")
                        {
                            sp = sp.Substring(0, sp.LastIndexOf(", "));
                            if (!String.IsNullOrEmpty(wh))
                            {
                                wh = wh.Substring(0, wh.LastIndexOf(" AND "));
                            }
                            nuevoComandoUpdate += sp + (!string.IsNullOrEmpty(wh) ? " WHERE (" + wh + ")" : "");
                            MySqlCommand cmdUpdate = new MySqlCommand(nuevoComandoUpdate, Accesobd.conexionLocal);
                            foreach (MySqlParameter sqlparam in parameters)
                            {
                                cmdUpdate.Parameters.Add(sqlparam.ParameterName, sqlparam.MySqlType, sqlparam.Size, sqlparam.SourceColumn);
                            }
                            mySqlDataAdapter.UpdateCommand = cmdUpdate;
                            
                        }
                        // Writes the Added and Modified rows of changeSetOnline into the local
                        // table.
                        mySqlDataAdapter.Update(changeSetOnline, nombreTabla);
                    }
                }


            }
            catch (Exception ex)
            {
                // Same retry rule as sincronizaTablaBDLocal. Lost connections are retried until
                // the counter reaches 5, "exist" errors end the call quietly, and anything else is
                // logged and rethrown.
                if (!ex.Message.Contains("exist") && !(ex.Message.ToUpper().Contains("LOST CONNECTION")) || reintentos == 5)
                {
                    CAppLogAndDebug.writeLine("Error en la consulta : " + ex.Message + "\n" + ex.StackTrace, true, true);
                    throw new ErrorConsultaException(ex.Message);
                }
                reintentos++;
                if (ex.Message.ToUpper().Contains("LOST CONNECTION"))
                {
                    sincronizaTablaBDOnline(nombreTablaEntrada, lstPrimaryKeys, reintentos);
                }
            }

        }
        #endregion

        #region obtenerDiferencias

        /// <summary>
        /// Compara dos datatables (coge las diferencias de la tabla origen) y devuelve un datatable con los elementos distintos de la tabla origen
        /// </summary>
        /// <param name="tablaOnline"></param>
        /// <param name="tablaLocal"></param>
        /// <returns></returns>
        public DataTable obtenerDiferencias(DataTable tablaOnline, DataTable tablaLocal)
        {
            //*** Seccion eliminar filas que ya están sincronizadas por defecto
            DataTable _resultTable = new DataTable("ResultDataTable");

            // Copies go into a throwaway DataSet, so the relations added here never touch the
            // callers' tables; ds.Tables[0] is the first argument and ds.Tables[1] the second.
            // Column positions and key ordinals are shared between the two, so both tables must
            // list the same columns in the same order.
            using (var ds = new DataSet())
            {
                ds.Tables.AddRange(new DataTable[] { tablaOnline.Copy(), tablaLocal.Copy() });

                // When the first table has date_upd, a row counts as already synced only if its
                // key and its date_upd both match. Otherwise every compared column must match.
                DataColumn dtColumnLocal = ds.Tables[0].Columns["date_upd"];
                int lnNumColumns = 0;
                DataColumn[] keyColumns;
                DataColumn[] keyColumns1;
                if (dtColumnLocal != null)
                {
                    // Example: key id_customer plus date_upd gives a two-column match, so a row
                    // with the same id but a later date_upd has no exact partner and is picked up.
                    lnNumColumns = ds.Tables[0].PrimaryKey.Length;
                    keyColumns = new DataColumn[lnNumColumns + 1];
                    keyColumns1 = new DataColumn[lnNumColumns + 1];

                    for (int i = 0; i < lnNumColumns; i++)
                    {
                        keyColumns[i] = ds.Tables[0].PrimaryKey[i];
                    }
                    for (int i = 0; i < lnNumColumns; i++)
                    {
                        keyColumns1[i] = ds.Tables[1].PrimaryKey[i];
                    }

                    keyColumns[lnNumColumns] = ds.Tables[0].Columns["date_upd"];
                    keyColumns1[lnNumColumns] = ds.Tables[1].Columns["date_upd"];
                }
                else
                {
                    // Without date_upd the comparison uses at most the first 32 columns, the most
                    // a System.Data relation key accepts. Differences beyond the 32nd column do
                    // not affect the match.
                    if (ds.Tables[0].Columns.Count > 32)
                    {
                        lnNumColumns = 32;
                        keyColumns = new DataColumn[32];
                        keyColumns1 = new DataColumn[32];
                        for (int i = 0; i < 32; i++)
                        {
                            keyColumns[i] = ds.Tables[0].Columns[i];
                        }

                        for (int i = 0; i < 32; i++)
                        {
                            keyColumns1[i] = ds.Tables[1].Columns[i];
                        }
                    }
                    else
                    {
                        lnNumColumns = ds.Tables[0].Columns.Count;
                        keyColumns = new DataColumn[lnNumColumns];
                        keyColumns1 = new DataColumn[lnNumColumns];
                        for (int i = 0; i < lnNumColumns; i++)
                        {
                            keyColumns[i] = ds.Tables[0].Columns[i];
                        }

                        for (int i = 0; i < lnNumColumns; i++)
                        {
                            keyColumns1[i] = ds.Tables[1].Columns[i];
                        }
                    }

                }

                // Parent columns come from the second table and child columns from the first, so
                // GetChildRows on a row of the second table returns its exact partners in the
                // first. No constraints are created, so unmatched values don't throw.
                DataRelation dataRelation = new DataRelation(String.Empty, keyColumns1, keyColumns, false);
                ds.Relations.Add(dataRelation);

                // Ordinals of the first table's key columns. They are later used to read key
                // values from a row of the second table, which is why the column order of the two
                // tables must agree.
                List<int> lstKeyOrdinals = new List<int>();

                //check primary key
                int lnNumPkColumns = ds.Tables[0].PrimaryKey.Length;
                DataColumn[] dcLocalPkColumns = new DataColumn[lnNumPkColumns];
                for (int i = 0; i < lnNumPkColumns; i++)
                {
                    dcLocalPkColumns[i] = ds.Tables[0].PrimaryKey[i];
                    //Ordinales del índice
                    lstKeyOrdinals.Add(ds.Tables[0].PrimaryKey[i].Ordinal);
                }

                DataColumn[] dcRemotePkColumns = new DataColumn[lnNumPkColumns];
                for (int i = 0; i < lnNumPkColumns; i++)
                {
                    dcRemotePkColumns[i] = ds.Tables[1].PrimaryKey[i];
                }

                bool blDuplicateKey = false;
                //Para forzar tablas sin clave primaria - miramos si el número de columnas es igual al número de primary keys, para comprobar que no hay más primary keys aparte de las que tenemos
                if (ds.Tables[0].Columns.Count == lnNumPkColumns)
                {
                    // When every column is a key column, the key-only relation is not added and
                    // the exact-match relation is reused for the key check below. Rows of such
                    // tables can only come back Added, never Modified.
                    blDuplicateKey = true;
                }

                DataRelation dataRelationPKs = new DataRelation(String.Empty, dcRemotePkColumns, dcLocalPkColumns, false);
                if ((!blDuplicateKey))
                {
                    ds.Relations.Add(dataRelationPKs);
                }

                // The result takes column names from the first table and types from the second, by
                // position. Its primary key is rebuilt on the same key columns so Rows.Find can
                // locate a loaded row.
                for (int i = 0; i < tablaOnline.Columns.Count; i++)
                {
                    _resultTable.Columns.Add(tablaOnline.Columns[i].ColumnName, tablaLocal.Columns[i].DataType);
                }

                DataColumn[] keyColumnsPk = new DataColumn[lnNumPkColumns];
                for (int i = 0; i < lnNumPkColumns; i++)
                {
                    keyColumnsPk[i] = _resultTable.Columns[ds.Tables[0].PrimaryKey[i].ToString()];
                }

                _resultTable.PrimaryKey = keyColumnsPk;
                // BeginLoadData suspends notifications, index maintenance and constraints while
                // rows are loaded; EndLoadData restores them.
                _resultTable.BeginLoadData();

                // Each row of the second table with no exact partner is loaded with
                // LoadDataRow(..., false), which leaves it in the Added state.
                foreach (DataRow parentRow in ds.Tables[1].Rows)
                {
                    DataRow[] childRows = parentRow.GetChildRows(dataRelation);

                    //comprobar relaciones primary key
                    DataRow[] childrenPK;
                    if (!blDuplicateKey)
                    {
                        childrenPK = parentRow.GetChildRows(dataRelationPKs);
                    }
                    else
                    {
                        childrenPK = parentRow.GetChildRows(dataRelation);
                    }
                    //tan solo las filas que no tienen registros hijos
                    if (childRows == null || childRows.Length == 0)
                    {
                        _resultTable.LoadDataRow(parentRow.ItemArray, false);
                        // When the key alone finds exactly one row in the first table, the row
                        // exists there but differs. AcceptChanges followed by SetModified then
                        // turns the Added row into a Modified one. Example: local id 7 with a
                        // newer date_upd than online id 7 becomes Modified, while local id
                        // 100000003 with no online counterpart stays Added.
                        if (childrenPK == null || childrenPK.Length == 1)
                        {
                            object[] dcKeys = new object[lnNumPkColumns];

                            int lnA = 0;
                            foreach (int lnOrdinal in lstKeyOrdinals)
                            {
                                dcKeys[lnA] = parentRow[lnOrdinal];
                                lnA = lnA + 1;
                            }

                            DataRow drCheck = _resultTable.Rows.Find(dcKeys);
                            drCheck.AcceptChanges();
                            drCheck.SetModified();
                        }
                    }
                }
                _resultTable.EndLoadData();
            }

            // Rows of the second table that have an identical partner are left out. Rows that
            // exist only in the first table are ignored, so deletions are not detected by this
            // comparison.
            return _resultTable;
            
        }
        #endregion

        #region Inserta objetos con prestashop
        /// <summary>
        /// Dispatches one changed row, by unprefixed table name, to the method that writes that
        /// entity to the online side; blUpdate selects update over insert. The boolean results are
        /// discarded, and a name without a case does nothing.
        /// </summary>
        public void sincronizaObjeto(string nombreTabla, DataRow objeto, Boolean blUpdate = false)
        {
            switch (nombreTabla)
            {
                case "customer":
                    {
                        sincronizaCliente(objeto, true, blUpdate);
                        break;
                    }
                case "address":
                    {
                        sincronizaDirecciones(objeto, blUpdate);
                        break;
                    }
                case "orders":
                    {
                        sincronizaPedido(objeto, blUpdate);
                        break;
                    }
                case "tpv_connections":
                    {
                        sincronizaConexion(objeto, true, blUpdate);
                        break;
                    }
                case "tpv_connection_events":
                    {
                        sincronizaEvento(objeto, true, blUpdate);
                        break;
                    }
                case "tpv_connection_closures":
                    {
                        sincronizaCierre(objeto, true, blUpdate);
                        break;
                    }

            }
        }

        /// <summary>
        /// ESta función se encarga de recibir un DATAROW de cliente y guardarlo en una tabla determinada mediante el DTO y el DAO que corresponda
        /// </summary>
        /// <param name="cliente"></param>
        /// <returns></returns>
        public Boolean sincronizaCliente(DataRow cliente, Boolean online, bool blUpdate = false)
        {
            // Fills the customer DTO, the common payment data DTO and the group list of one
            // CClientes instance, then saves them through its guardar2plano and actualizar2plano
            // methods. The online flag is passed through to each of those reads and saves.
            CClientes obCClientes = new CClientes(false);
            string idStr = cliente["id_customer"].ToString();
            // Keeps the row's id only when it is below the next online AUTO_INCREMENT, that is,
            // when the id was issued online. Example: with the counter at 5322, id 812 is kept,
            // while a local 100000004 leaves Id_customer empty so the insert gets a new id. The
            // update path sets the id again further down.
            if (Tools.ConvertToInt32(obtener_Autoincrement_Online("id_customer", "customer")) > Tools.ConvertToInt32(idStr))
            {
                obCClientes.obCustomerDTO.Id_customer = idStr;    
            }
            
            obCClientes.obCustomerDTO.Id_shop_group = cliente["id_shop_group"].ToString();
            obCClientes.obCustomerDTO.Id_shop = cliente["id_shop"].ToString();
            obCClientes.obCustomerDTO.Id_gender = cliente["id_gender"].ToString();
            obCClientes.obCustomerDTO.Id_default_group = cliente["id_default_group"].ToString();
            obCClientes.obCustomerDTO.Id_lang = cliente["id_lang"].ToString();
            obCClientes.obCustomerDTO.Id_risk = cliente["id_risk"].ToString();
            obCClientes.obCustomerDTO.Company = cliente["company"].ToString();
            obCClientes.obCustomerDTO.Siret = cliente["siret"].ToString();
            obCClientes.obCustomerDTO.Ape = cliente["ape"].ToString();
            obCClientes.obCustomerDTO.Firstname = cliente["firstname"].ToString();
            obCClientes.obCustomerDTO.Lastname = cliente["lastname"].ToString();
            obCClientes.obCustomerDTO.Email = cliente["email"].ToString();
            obCClientes.obCustomerDTO.Note = cliente["note"].ToString();
            obCClientes.obCustomerDTO.Passwd = cliente["passwd"].ToString();
            // Optional dates are converted only when present, since Convert.ToDateTime throws on
            // an empty string. date_add and date_upd are converted unconditionally, so they must
            // always hold a parseable date.
            if (!String.IsNullOrEmpty(cliente["last_passwd_gen"].ToString()))
                obCClientes.obCustomerDTO.Last_passwd_gen = CTime.toMysqlDateTime(Convert.ToDateTime(cliente["last_passwd_gen"].ToString()));
            if (!String.IsNullOrEmpty(cliente["birthday"].ToString()))
                obCClientes.obCustomerDTO.Birthday = CTime.toMysqlDate(Convert.ToDateTime(cliente["birthday"].ToString()));
            obCClientes.obCustomerDTO.Newsletter = cliente["newsletter"].ToString();
            if (!String.IsNullOrEmpty(cliente["newsletter_date_add"].ToString()))
                obCClientes.obCustomerDTO.Newsletter_date_add = CTime.toMysqlDateTime(Convert.ToDateTime(cliente["newsletter_date_add"].ToString()));
            obCClientes.obCustomerDTO.Optin = cliente["optin"].ToString();
            obCClientes.obCustomerDTO.Website = cliente["Website"].ToString();
            obCClientes.obCustomerDTO.Outstanding_allow_amount = cliente["outstanding_allow_amount"].ToString();
            obCClientes.obCustomerDTO.Show_public_prices = cliente["show_public_prices"].ToString();            
            obCClientes.obCustomerDTO.Secure_key = cliente["secure_key"].ToString();
            obCClientes.obCustomerDTO.Active = cliente["active"].ToString();
            obCClientes.obCustomerDTO.Is_guest = cliente["is_guest"].ToString();
            obCClientes.obCustomerDTO.Deleted = cliente["deleted"].ToString();
            obCClientes.obCustomerDTO.Date_add = CTime.toMysqlDateTime(Convert.ToDateTime(cliente["date_add"].ToString()));
            obCClientes.obCustomerDTO.Date_upd = CTime.toMysqlDateTime(Convert.ToDateTime(cliente["date_upd"].ToString()));
            
            // On update, the write is skipped when the stored customer on the target side has a
            // later date_upd, so an older copy never overwrites a newer one. Equal dates still
            // update, and a customer that is not found still goes through.
            if (blUpdate) //actualizar original
            {
                obCClientes.obCustomerDTO.Id_customer = idStr;
                DataTable dtBd = obCClientes.obCustomerDAO.select2plano(obCClientes.obCustomerDTO.Id_customer, online);
                if (dtBd.Rows.Count > 0)
                {
                    DateTime dt = DateTime.Parse(dtBd.Rows[0]["date_upd"].ToString());
                    if(DateTime.Parse(cliente["date_upd"].ToString())<dt) //solo actualizar la fecha que sea más reciente
                    {
                        return false;
                    }
                }
                
            }
            else
            {
                //añadimos el cliente a Prestashop
                if (!obCClientes.guardar2plano(online))
                {
                    return false;
                }
                //capturar id creado en caso de intentar sincronizar un cliente cuya existencia se base en un id nuevo inexistente en la BD Online
                if (String.IsNullOrEmpty(obCClientes.obCustomerDTO.Id_customer))
                {
                    // When no id was kept, the new id is the current MAX(id_customer) online. This
                    // relies on no other customer being inserted between the save and this read.
                    obCClientes.obCustomerDTO.Id_customer = obtenerIdOnline("id_customer", "customer");
                }

            }
            //**COMUN PARA EL ACTUALIZAR O INSERTAR COMO ORIGINAL
            //Sincroniza también la información común de pago del cliente ==

            ps_in_common_payment_dataDAO obInCommonPaymentDataDAO = new ps_in_common_payment_dataDAO();
            // Payment data and groups are read with the final id. When no payment row exists,
            // payment method and bank account default to "0"; Id_customer_sepa is always "0".
            DataTable dtCommonPaymentData = obInCommonPaymentDataDAO.select2plano(obCClientes.obCustomerDTO.Id_customer, online);
            if (dtCommonPaymentData.Rows.Count > 0)
            {
                obCClientes.obInCommonPaymentDataDTO.Id_payment_method = dtCommonPaymentData.Rows[0]["id_payment_method"].ToString();
                obCClientes.obInCommonPaymentDataDTO.Id_bank_account = dtCommonPaymentData.Rows[0]["id_bank_account"].ToString();
            }
            else
            {
                obCClientes.obInCommonPaymentDataDTO.Id_payment_method = "0";
                obCClientes.obInCommonPaymentDataDTO.Id_bank_account = "0";
            }

            obCClientes.obInCommonPaymentDataDTO.Id_customer_sepa = "0";
            
            ps_customer_groupDAO obCustomerGroupDAO = new ps_customer_groupDAO();

            // The group list is replaced rather than appended to. actualizar2plano then runs on
            // both paths, and a false result ends the method before addresses or id rewriting.
            obCClientes.lstCustomerGroup = new List<ps_customer_groupDTO>();

            DataTable dtCustomerGroup = obCustomerGroupDAO.select2plano(obCClientes.obCustomerDTO.Id_customer, online);

            if (dtCustomerGroup.Rows.Count > 0)
            {
                foreach (DataRow customerGroup in dtCustomerGroup.Rows)
                {
                    obCClientes.lstCustomerGroup.Add(new ps_customer_groupDTO() { Id_customer = customerGroup["id_customer"].ToString(), Id_group = customerGroup["id_group"].ToString() });
                }
               
            }
            if (!obCClientes.actualizar2plano(online))
            {
                return false;
            }
            //**FIN COMUN
            if (!blUpdate)
            {
                //**Si he insertado una nueva línea en customer, añado las direcciones
                ps_addressDAO obAddressDAO = new ps_addressDAO();
                // Addresses are read from the opposite side (!online) under the old id idStr,
                // because that id has not been rewritten yet. Each address is saved under the new
                // customer id, with its original id_address passed along. A failed save returns
                // false, leaving earlier addresses saved and skipping the id rewrite.
                DataTable dtAdrress = obAddressDAO.selectCliente2plano(idStr,!online);
                foreach (DataRow direccion in dtAdrress.Rows)
                {
                    CDirecciones obCDirecciones = new CDirecciones();
                    ps_addressDTO obica = obCDirecciones.obAddressDTO;
                    obica.Id_country = direccion["id_country"].ToString();
                    obica.Id_state = direccion["id_state"].ToString();
                    obica.Id_customer = obCClientes.obCustomerDTO.Id_customer;
                    obica.Id_manufacturer = direccion["id_manufacturer"].ToString();
                    obica.Id_supplier = direccion["id_supplier"].ToString();
                    obica.Id_warehouse = direccion["id_warehouse"].ToString();
                    obica.Alias = direccion["alias"].ToString();
                    obica.Company = direccion["company"].ToString();
                    obica.Firstname = direccion["firstname"].ToString();
                    obica.Lastname = direccion["lastname"].ToString();
                    obica.Address1 = direccion["address1"].ToString();
                    obica.Address2 = direccion["address2"].ToString();
                    obica.Postcode = direccion["postcode"].ToString();
                    obica.City = direccion["city"].ToString();
                    obica.Other = direccion["other"].ToString();
                    obica.Phone = direccion["phone"].ToString();
                    obica.Phone_mobile = direccion["phone_mobile"].ToString();
                    obica.Vat_number = direccion["vat_number"].ToString();
                    obica.Dni = direccion["dni"].ToString();
                    obica.Date_add = CTime.toMysqlDateTime(Convert.ToDateTime(direccion["date_add"].ToString()));
                    obica.Date_upd = CTime.toMysqlDateTime(Convert.ToDateTime(direccion["date_upd"].ToString()));
                    obica.Active = direccion["active"].ToString();
                    obica.Deleted = direccion["deleted"].ToString();
                    if (!obCDirecciones.guardar2plano(direccion["id_address"].ToString(), online))
                    {
                        return false;
                    }
                }
                //*** FIN de seccion Añadir direcciones
            }
            //Forzamos el id_customer en caso de que haya cambiado al sincronizar
            if (!blUpdate) //forzamos el customer, el cual se crea con un nuevo ID en local que se debe actualizar en todas las tablas que tienen un id_customer
            {
                // Finds every table in the local schema bdlocal that has an id_customer column and
                // replaces the old id with the new one, so later syncs match the online row.
                // Example: a local 100000004 saved online as 5322 turns every id_customer
                // 100000004 into 5322. Errors on single tables are ignored so the rest still run.
                DataTable dt = ejecutarConsultaLocal("SELECT table_name FROM information_schema.columns WHERE table_schema = 'bdlocal' and column_name = 'id_customer' ");
                string strCliente = "";
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        strCliente = "UPDATE " + row["table_name"].ToString() + " SET id_customer = '" + obCClientes.obCustomerDTO.Id_customer + "' WHERE id_customer = '" + idStr + "'; ";
                        try
                        {
                            ejecutarComandoLocal(strCliente);
                        }
                        catch { }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Has no online flag. The update reads the stored address through selectAddress2Plano and
        /// calls actualizar2plano; the insert calls guardar2plano with true.
        /// </summary>
        public Boolean sincronizaDirecciones(DataRow direccion, bool blUpdate = false)
        {
            CDirecciones obCDireccion = new CDirecciones();
            if (blUpdate) //actualizar
            {
                // The stored address wins when its date_upd is later, the same rule as for
                // customers. The update keeps the row's own id_address.
                DataTable dtBd = obCDireccion.obAddressDAO.selectAddress2Plano(direccion["id_address"].ToString());
                if (dtBd.Rows.Count > 0)
                {
                    DateTime dt = DateTime.Parse(dtBd.Rows[0]["date_upd"].ToString());
                    if (DateTime.Parse(direccion["date_upd"].ToString()) < dt) //solo actualizar la fecha que sea más reciente
                    {
                        return false;
                    }
                }
                obCDireccion.obAddressDTO.Id_address = direccion["id_address"].ToString();
                obCDireccion.obAddressDTO.Id_country = direccion["id_country"].ToString();
                obCDireccion.obAddressDTO.Id_state = direccion["id_state"].ToString();
                obCDireccion.obAddressDTO.Id_customer = direccion["id_customer"].ToString();
                obCDireccion.obAddressDTO.Id_manufacturer = direccion["id_manufacturer"].ToString();
                obCDireccion.obAddressDTO.Id_supplier = direccion["id_supplier"].ToString();
                obCDireccion.obAddressDTO.Id_warehouse = direccion["id_warehouse"].ToString();
                obCDireccion.obAddressDTO.Alias = direccion["alias"].ToString();
                obCDireccion.obAddressDTO.Company = direccion["company"].ToString();
                obCDireccion.obAddressDTO.Firstname = direccion["firstname"].ToString();
                obCDireccion.obAddressDTO.Lastname = direccion["lastname"].ToString();
                obCDireccion.obAddressDTO.Address1 = direccion["address1"].ToString();
                obCDireccion.obAddressDTO.Address2 = direccion["address2"].ToString();
                obCDireccion.obAddressDTO.Postcode = direccion["postcode"].ToString();
                obCDireccion.obAddressDTO.City = direccion["city"].ToString();
                obCDireccion.obAddressDTO.Other = direccion["other"].ToString();
                obCDireccion.obAddressDTO.Phone = direccion["phone"].ToString();
                obCDireccion.obAddressDTO.Phone_mobile = direccion["phone_mobile"].ToString();
                obCDireccion.obAddressDTO.Vat_number = direccion["vat_number"].ToString();
                obCDireccion.obAddressDTO.Dni = direccion["dni"].ToString();
                obCDireccion.obAddressDTO.Date_add = CTime.toMysqlDateTime(Convert.ToDateTime(direccion["date_add"].ToString()));
                obCDireccion.obAddressDTO.Date_upd = CTime.toMysqlDateTime(Convert.ToDateTime(direccion["date_upd"].ToString()));
                obCDireccion.obAddressDTO.Active = direccion["active"].ToString();
                obCDireccion.obAddressDTO.Deleted = direccion["deleted"].ToString();
                if (!obCDireccion.actualizar2plano())
                {
                    return false;
                }
            }
            else //insertar
            {
                obCDireccion.obAddressDTO.Id_country = direccion["id_country"].ToString();
                obCDireccion.obAddressDTO.Id_state = direccion["id_state"].ToString();
                obCDireccion.obAddressDTO.Id_customer = direccion["id_customer"].ToString();
                obCDireccion.obAddressDTO.Id_manufacturer = direccion["id_manufacturer"].ToString();
                obCDireccion.obAddressDTO.Id_supplier = direccion["id_supplier"].ToString();
                obCDireccion.obAddressDTO.Id_warehouse = direccion["id_warehouse"].ToString();
                obCDireccion.obAddressDTO.Alias = direccion["alias"].ToString();
                obCDireccion.obAddressDTO.Company = direccion["company"].ToString();
                obCDireccion.obAddressDTO.Firstname = direccion["firstname"].ToString();
                obCDireccion.obAddressDTO.Lastname = direccion["lastname"].ToString();
                obCDireccion.obAddressDTO.Address1 = direccion["address1"].ToString();
                obCDireccion.obAddressDTO.Address2 = direccion["address2"].ToString();
                obCDireccion.obAddressDTO.Postcode = direccion["postcode"].ToString();
                obCDireccion.obAddressDTO.City = direccion["city"].ToString();
                obCDireccion.obAddressDTO.Other = direccion["other"].ToString();
                obCDireccion.obAddressDTO.Phone = direccion["phone"].ToString();
                obCDireccion.obAddressDTO.Phone_mobile = direccion["phone_mobile"].ToString();
                obCDireccion.obAddressDTO.Vat_number = direccion["vat_number"].ToString();
                obCDireccion.obAddressDTO.Dni = direccion["dni"].ToString();
                obCDireccion.obAddressDTO.Date_add = CTime.toMysqlDateTime(Convert.ToDateTime(direccion["date_add"].ToString()));
                obCDireccion.obAddressDTO.Date_upd = CTime.toMysqlDateTime(Convert.ToDateTime(direccion["date_upd"].ToString()));
                obCDireccion.obAddressDTO.Active = direccion["active"].ToString();
                obCDireccion.obAddressDTO.Deleted = direccion["deleted"].ToString();
                // The local id_address is passed alongside the DTO, whose Id_address is left unset
                // on this path.
                if (!obCDireccion.guardar2plano(direccion["id_address"].ToString(), true))
                {
                    return false;
                }
            }
            return true;
        }

        public Boolean sincronizaPedido(DataRow pedido, bool blUpdate = false)
        {
            CPedidoSincronizar obCPedidoSincronizar = new CPedidoSincronizar();
            try
            {
                // Both paths first load the local order with this id_order into
                // CPedidoSincronizar, then save it as new or update it. Any exception is logged
                // and turned into false instead of propagating.
                if (!blUpdate)
                {
                    obCPedidoSincronizar.cargarIdToDTOLocal(pedido["id_order"].ToString());
                    obCPedidoSincronizar.sincronizarPedidoGuardarNew();
                }
                else
                {
                    obCPedidoSincronizar.cargarIdToDTOLocal(pedido["id_order"].ToString());
                    obCPedidoSincronizar.SincronizarActualizarPedido();
                }
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error en la consulta : " + ex.Message + "\n" + ex.StackTrace, true, true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Pushes one local stock movement into the online stock tables, then deletes the movement,
        /// its association and its stock row locally.
        /// </summary>
        public Boolean sincronizaStock(DataRow stock_mvt, bool blUpdate = false)
        {
            //sincronizamos de local a online
            //lo primero será obtener los datos del último stock_mvt seguro que son: id_product, id_product_attribute, physical_quantity, id_warehouse,price_te          

                bool blEsTraspaso = false;
                // id_order "0" sets blEsTraspaso. Only then are online quantities changed through
                // sumarStockOnline or restarStockOnline; otherwise only movement records are
                // written.
                if (stock_mvt["id_order"].ToString() == "0")
                {
                    blEsTraspaso = true;
                }
                try
                {

                    CStock obCStock = new CStock();
                    ps_stockDAO obStockDAO = new ps_stockDAO();
                    ps_stock_mvtDAO obStockMvtDAO = new ps_stock_mvtDAO();
                    // Looks up the stock row the movement refers to. With no row, nothing is
                    // written or deleted and the method still returns true.
                    DataTable dt = obStockDAO.select(stock_mvt["id_stock"].ToString());
                    // Fixed to FIFO, so only the first lookup branch below runs, passing true to
                    // selectForMovementOnline.
                    string strDefaultPrice = "FIFO";
                    if (dt.Rows.Count > 0)
                    {

                        DataRow fila = dt.Rows[0];
                        string id_product = fila["id_product"].ToString();
                        string id_product_attribute = fila["id_product_attribute"].ToString();
                        string physical_quantity = stock_mvt["physical_quantity"].ToString();
                        string id_warehouse = fila["id_warehouse"].ToString();
                        string price_te = fila["price_te"].ToString();
                        ps_stock_mvtDTO obStockMvtDTO = new ps_stock_mvtDTO();
                        // Incoming movement (sign "1"): product, combination, warehouse and unit
                        // price come from the stock row, and the quantity comes from the movement.
                        if (stock_mvt["sign"].ToString() == "1")
                        {
                            if (blEsTraspaso)
                            {
                                // Math.Abs makes the added quantity positive whatever sign the
                                // stored quantity has. Commas in price_te become dots so a decimal
                                // formatted with a comma reaches SQL with a dot.
                                obCStock.sumarStockOnline(id_product, Math.Abs(Convert.ToInt32(physical_quantity)), id_product_attribute, id_warehouse, price_te.Replace(",", "."));
                            }
                            obStockMvtDTO.Id_stock_mvt_reason = stock_mvt["id_stock_mvt_reason"].ToString();
                            obStockMvtDTO.Physical_quantity = physical_quantity;
                            obStockMvtDTO.Price_te = price_te.ToString().Replace(",", ".");
                            obStockMvtDTO.Sign = "1";
                            // The online stock row is found by product, combination, warehouse and
                            // price. When it exists, the movement is inserted against it and the
                            // return value of ejecutarComandoOnline is kept as Id_stock_mvt.
                            obStockMvtDTO.Id_stock = obCStock.getIdStockOnline(id_product, id_product_attribute, id_warehouse, price_te.ToString().Replace(",", "."));
                            obStockMvtDTO.Last_wa = id_warehouse;
                            obStockMvtDTO.Id_employee = stock_mvt["id_employee"].ToString();
                            obStockMvtDTO.Employee_firstname = stock_mvt["employee_firstname"].ToString();
                            obStockMvtDTO.Employee_lastname = stock_mvt["employee_lastname"].ToString();
                            obStockMvtDTO.Date_add = CTime.toMysqlDateTime(Convert.ToDateTime(stock_mvt["date_add"].ToString()));
                            if (!String.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                            {
                                obStockMvtDTO.Id_stock_mvt = ejecutarComandoOnline(obStockMvtDAO.insert(obStockMvtDTO)).ToString();
                            }
                            else //no existe el id_stock, este método sirve para traer los productos sin stock en la BD por tanto si no hay un stock creado el artículo no volverá a entrar en este método con el stock_mvt y llegando aquí habrá que añadir un nuevo stock
                            {

                                if (blEsTraspaso)
                                {
                                    obCStock.restarStockOnline(id_product, 0, id_product_attribute, id_warehouse, "FIFO");
                                }
                                //comprobará si el id_product lo acabamos de crear, si es así necesitará volver a coger el id del stock y el MVT lo insertará con el nuevo id_stock
                                obStockMvtDTO.Id_stock = obCStock.getIdStockOnline(id_product, id_product_attribute, id_warehouse, price_te.ToString().Replace(",", "."));
                                if (!String.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                {
                                    obStockMvtDTO.Id_stock_mvt = ejecutarComandoOnline(obStockMvtDAO.insert(obStockMvtDTO)).ToString();
                                }
                                else
                                {
                                    obStockMvtDTO.Id_stock_mvt = ejecutarComandoOnline(obStockMvtDAO.insert(obStockMvtDTO)).ToString();
                                }

                            }
                        }
                        else
                        {
                            // Outgoing movement: the quantity is spread over the online stock rows
                            // from selectForMovementOnline. One movement is written per row drawn
                            // from, each priced at that row's price_te.
                            int physical_quantity_int = Convert.ToInt32(physical_quantity);
                            ps_stock_mvtDAO obStockMvtTpvDAO = new ps_stock_mvtDAO();
                            ps_productDAO obProductDAO = new ps_productDAO();
                            ps_stockDAO obStockDAOTpv = new ps_stockDAO();
                            DataTable dtStockTmp = new DataTable();
                            DataTable dtStockTmp2 = new DataTable();
                            if (strDefaultPrice == "FIFO")
                            {
                                dtStockTmp = obStockMvtTpvDAO.selectForMovementOnline(true, id_product, id_product_attribute, id_warehouse);
                            }
                            if (strDefaultPrice == "LIFO")
                            {
                                dtStockTmp = obStockMvtTpvDAO.selectForMovementOnline(false, id_product, id_product_attribute, id_warehouse);
                            }
                            int lnPosDtSTmp = 0;
                            // Example: 7 units over rows holding 3, 0 and 10 give a movement of 3
                            // on the first row, skip the second, and a movement of 4 on the third,
                            // which ends the loop. With no rows at all the quantity is zeroed and
                            // nothing is recorded.
                            while (physical_quantity_int > 0)
                            {
                                if (dtStockTmp.Rows.Count > 0)
                                {
                                    if(lnPosDtSTmp > dtStockTmp.Rows.Count) //porque  el findrecord ha fallado el último cuando no ha encontrado nada
                                    {
                                        break;
                                    }
                                    int wa = 0;
                                    if (lnPosDtSTmp < dtStockTmp.Rows.Count)
                                    {
                                        wa = Convert.ToInt32(dtStockTmp.Rows[lnPosDtSTmp]["id_stock"]);
                                    }
                                    // Reads the current online stock row for this id; its
                                    // physical_quantity is what can be drawn from it.
                                    dtStockTmp2 = obStockDAOTpv.selectOnline(wa.ToString());
                                    int available_quantity = 0;
                                    if(dtStockTmp2.Rows.Count > 0){
                                        available_quantity = Convert.ToInt32(dtStockTmp2.Rows[0]["physical_quantity"]);
                                    }
                                    int reserved_quantity = 0;
                                    if (dtStockTmp2.Rows.Count > 0)
                                    {
                                        reserved_quantity = Convert.ToInt32(dtStockTmp2.Rows[0]["usable_quantity"]);
                                    }
                                    // Enough units on this row: the whole remainder is recorded
                                    // with sign "-1" and Last_wa "0", and the remainder drops to
                                    // zero.
                                    if (available_quantity >= physical_quantity_int)
                                    {
                                            obStockMvtDTO.Id_stock_mvt_reason = stock_mvt["id_stock_mvt_reason"].ToString();
                                            obStockMvtDTO.Physical_quantity = physical_quantity_int.ToString().Replace(",", ".");
                                            // The price comes from the selected online row, so
                                            // each partial movement carries the price of the lot
                                            // it draws from.
                                            obStockMvtDTO.Price_te = Tools.ConvertToDecimal(dtStockTmp.Rows[lnPosDtSTmp]["price_te"]).ToString().Replace(",", ".");
                                            obStockMvtDTO.Sign = "-1";
                                            obStockMvtDTO.Id_stock = wa.ToString();
                                            obStockMvtDTO.Last_wa = "0";
                                            obStockMvtDTO.Id_employee = stock_mvt["id_employee"].ToString();
                                            obStockMvtDTO.Employee_firstname = stock_mvt["employee_firstname"].ToString();
                                            obStockMvtDTO.Employee_lastname = stock_mvt["employee_lastname"].ToString();

                                            obStockMvtDTO.Date_add = CTime.toMysqlDateTime(Convert.ToDateTime(stock_mvt["date_add"].ToString()));
                                            if (!String.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                            {
                                                obStockMvtDTO.Id_stock_mvt = ejecutarComandoOnline(obStockMvtDAO.insert(obStockMvtDTO)).ToString();
                                            }
                                            else //no existe el id_stock, este método sirve para traer los productos sin stock en la BD por tanto si no hay un stock creado el artículo no volverá a entrar en este método con el stock_mvt y llegando aquí habrá que añadir un nuevo stock
                                            {
                                                //comprobará si el id_product lo acabamos de crear, si es así necesitará volver a coger el id del stock y el MVT lo insertará con el nuevo id_stock
                                                obStockMvtDTO.Id_stock = obCStock.getIdStockOnline(id_product, id_product_attribute, id_warehouse, price_te.ToString().Replace(",", "."));
                                                if (!String.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                                {
                                                    obStockMvtDTO.Id_stock_mvt = ejecutarComandoOnline(obStockMvtDAO.insert(obStockMvtDTO)).ToString();
                                                }

                                            }
                                            physical_quantity_int = 0;
                                        
                                    }
                                    else if (available_quantity > 0)
                                    {
                                            // Partial draw: records what this row holds, subtracts
                                            // it from the remainder and moves on to the next row.
                                            obStockMvtDTO.Id_stock_mvt_reason = stock_mvt["id_stock_mvt_reason"].ToString();
                                            obStockMvtDTO.Physical_quantity = available_quantity.ToString().Replace(",", ".");
                                            obStockMvtDTO.Price_te = Tools.ConvertToDecimal(dtStockTmp.Rows[lnPosDtSTmp]["price_te"]).ToString().Replace(",", ".");
                                            obStockMvtDTO.Sign = "-1";
                                            obStockMvtDTO.Id_stock = wa.ToString();
                                            obStockMvtDTO.Last_wa = "0";
                                            obStockMvtDTO.Id_employee = stock_mvt["id_employee"].ToString();
                                            obStockMvtDTO.Employee_firstname = stock_mvt["employee_firstname"].ToString();
                                            obStockMvtDTO.Employee_lastname = stock_mvt["employee_lastname"].ToString();

                                            obStockMvtDTO.Date_add = CTime.toMysqlDateTime(Convert.ToDateTime(stock_mvt["date_add"].ToString()));
                                            if (!String.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                            {
                                                obStockMvtDTO.Id_stock_mvt = ejecutarComandoOnline(obStockMvtDAO.insert(obStockMvtDTO)).ToString();
                                            }
                                            else //no existe el id_stock, este método sirve para traer los productos sin stock en la BD por tanto si no hay un stock creado el artículo no volverá a entrar en este método con el stock_mvt y llegando aquí habrá que añadir un nuevo stock
                                            {
                                                //comprobará si el id_product lo acabamos de crear, si es así necesitará volver a coger el id del stock y el MVT lo insertará con el nuevo id_stock
                                                obStockMvtDTO.Id_stock = obCStock.getIdStockOnline(id_product, id_product_attribute, id_warehouse, price_te.ToString().Replace(",", "."));
                                                if (!String.IsNullOrEmpty(obStockMvtDTO.Id_stock))
                                                {
                                                    obStockMvtDTO.Id_stock_mvt = ejecutarComandoOnline(obStockMvtDAO.insert(obStockMvtDTO)).ToString();
                                                }

                                            }
                                            physical_quantity_int -= available_quantity;

                                        lnPosDtSTmp++;
                                    }
                                    else
                                    {
                                        lnPosDtSTmp++;
                                    }
                                }
                                else
                                {
                                    physical_quantity_int = 0;
                                    lnPosDtSTmp++;
                                }
                            }
                            //hcemos la resta de stock del producto con la cantidad físico
                            string currentWarehouse = ValvaVan.Properties.Settings.Default.strDefaultWarehouse;
                            // The default-warehouse setting is switched to the movement's
                            // warehouse around the transfer deduction and restored afterwards. The
                            // process-wide value is therefore unchanged once the branch completes.
                            ValvaVan.Properties.Settings.Default.strDefaultWarehouse = id_warehouse;
                            if (blEsTraspaso)
                            {
                                obCStock.restarStockOnline(id_product,Tools.ConvertToDecimal(physical_quantity ,false), id_product_attribute, id_warehouse, "FIFO");
                            }
                            ValvaVan.Properties.Settings.Default.strDefaultWarehouse = currentWarehouse;
                        }
                        // When the local movement belongs to a warehouse movement, the association
                        // is recreated online with the new online movement id. After an outgoing
                        // spread, that is the id of the last movement inserted.
                        DataTable dtWarehouse = ejecutarConsultaLocal("SELECT * FROM `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "in_warehouse_movement_associations` WHERE id_stock_movement = '" + stock_mvt["id_stock_mvt"] + "'");
                        if (dtWarehouse.Rows.Count > 0)
                        {
                            ejecutarComandoOnline("INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "in_warehouse_movement_associations` (id_warehouse_master_movement,id_stock_movement) VALUES ('" + dtWarehouse.Rows[0]["id_warehouse_master_movement"] + "','" + obStockMvtDTO.Id_stock_mvt + "')");
                        }
                            // The local association, movement and stock row are then deleted, so
                            // the same movement is not pushed again.
                            ejecutarConsultaLocal("DELETE FROM `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "in_warehouse_movement_associations` WHERE id_stock_movement = '"+stock_mvt["id_stock_mvt"]+"'");
                        ejecutarConsultaLocal("DELETE FROM `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock_mvt` WHERE id_stock_mvt = '" + stock_mvt["id_stock_mvt"] + "'");
                        ejecutarConsultaLocal("DELETE FROM `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "stock` WHERE id_stock = '"+stock_mvt["id_stock"]+"'");
                    }
                }
                catch (Exception ex)
                {
                    // On any error, rechazarTransaccion is called, the message is shown to the
                    // user and false is returned; nothing is written to the log.
                    rechazarTransaccion();
                    MessageBox.Show(ex.Message);
                    return false;
                }

            return true;
        }

        /// <summary>
        /// Returns the MAX of the given column in the prefixed online table as text; the sync
        /// methods call it right after an insert to learn the id just created. cerrarConexion runs
        /// in finally, and a failure is logged and rethrown as ErrorConsultaException.
        /// </summary>
        public string obtenerIdOnline(string strCampo, string strTabla)
        {
            int lInt;
            string query = "SELECT MAX(`" + strCampo + "`) FROM `" + ValvaVan.Properties.Settings.Default.strBDPrefix+strTabla+"`";
            try
            {
                abrirConexionOnline();
                lInt = ejecutarEscalarOnline(query);
                return lInt.ToString();
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error en la consulta : " + ex.Message + "\n" + ex.StackTrace, true, true);
                throw new ErrorConsultaException(ex.Message);

            }
            finally
            {
                cerrarConexion();
            }
            
        }

        /// <summary>
        /// Reads the next id MySQL will issue for the prefixed table from
        /// INFORMATION_SCHEMA.TABLES, limited to the online schema named in strBDOnline. The id
        /// checks in the sync methods compare row ids against this value, and the connection is
        /// closed in finally.
        /// </summary>
        public string obtener_Autoincrement_Online(string strCampo, string strTabla)
        {
            int lInt;
            string query = "SELECT `AUTO_INCREMENT` FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = '" + ValvaVan.Properties.Settings.Default.strBDOnline + "' AND TABLE_NAME = '" + ValvaVan.Properties.Settings.Default.strBDPrefix + strTabla + "'";
            try
            {
                abrirConexionOnline();
                lInt = ejecutarEscalarOnline(query);
                return lInt.ToString();
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error en la consulta : " + ex.Message + "\n" + ex.StackTrace, true, true);
                throw new ErrorConsultaException(ex.Message);

            }
            finally
            {
                cerrarConexion();
            }

        }

        #endregion

        #region Segregación de delete que no es compatible con MySQL
        /// <summary>
        /// Función que se encarga de generar una tabla con todos los queries delete que se han enviado durante la ejecución del lado de local, de este modo podremos comprobar qué elementos se han eliminado desde local que no existen en online y sincronizarlos
        /// </summary>
        /// <param name="query"></param>
        public void Inserta_deleteLocal(string query)
        {
            // The statement text is bound as a parameter, so quotes inside the logged DELETE are
            // stored as they are. Every error is swallowed, so logging can never make the caller
            // fail.
            try
            {
                abrirConexionLocal();
                using (MySqlCommand cmd = new MySqlCommand("INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix.ToString() + "innova_delete` (`query`) VALUES(:query)", Accesobd.conexionLocal))
                {
                    cmd.Parameters.AddWithValue("query", query);
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Función que se encarga de recolectar los datos de la tabla de segregación lógica de delete y generar un DataTable para trabajar con él luego
        /// </summary>
        /// <returns></returns>
        public DataTable datosEliminar()
        {
            // Returns every logged statement with its id_delete. Clearing them is a separate call
            // to limpia_Innova_delete.
            DataTable queriesDelete = ejecutarConsultaLocal("SELECT * FROM `" + ValvaVan.Properties.Settings.Default.strBDPrefix.ToString() + "innova_delete`");
            return queriesDelete;
        }
        /// <summary>
        /// Función que se encarga de borrar los datos de la tabla segregada de delete
        /// </summary>
        public void limpia_Innova_delete()
        {
            // Deletes all rows with DELETE, which in MySQL leaves the id_delete AUTO_INCREMENT
            // counter where it was instead of resetting it.
            ejecutarComandoLocal("DELETE FROM `" + ValvaVan.Properties.Settings.Default.strBDPrefix.ToString() + "innova_delete`");
        }
        #endregion

        #region queries

        /// <summary>
        /// Public pass-throughs to the inherited Accesobd helpers, so other classes can run
        /// statements and open connections through this DAO.
        /// </summary>
        public void ejecutaSentenciaLocal(string query)
        {
            ejecutarComandoLocal(query);
        }
        public void ejecutaSentenciaOnline(string query)
        {
            ejecutarComandoOnline(query);
        }

        public void conectaLocal()
        {
            Conecta_MySQL_Local();
        }
        public Boolean conexion_abierta()
        {
            // Calls base explicitly so this same-named public method does not call itself.
            return base.conexion_abierta();
        }
        public void conectaOnline()
        {
            Conecta_MySQL_Online();
        }

        public DataTable datatableOnline(string consulta)
        {
            return ejecutarConsultaOnline(consulta);
        }
        #endregion

        #region función productos
        public Boolean sincronizaProducto(DataRow producto, Boolean online, bool blUpdate = false)
        {

            CProducto obCProducto = new CProducto();
            string idStr = producto["id_product"].ToString();
            if (Tools.ConvertToInt32(obtener_Autoincrement_Online("id_product", "product")) > Tools.ConvertToInt32(idStr))
            {
                obCProducto.obProductDTO.Id_product = idStr;
            }
            return true;
        }
        /// <summary>
        /// ESta función se encarga de recibir un DATAROW de conexión de TPV y guardarlo en una tabla determinada mediante el DTO y el DAO que corresponda
        /// </summary>
        /// <param name="conexion"></param>
        /// <returns></returns>
        public Boolean sincronizaConexion(DataRow conexion, Boolean online, bool blUpdate = false)
        {            
            ps_tpv_connectionsDTO obpstpvc = new ps_tpv_connectionsDTO();            
            string idStr = conexion["id_tpv_connection"].ToString();
            // Picks the id to send: the smaller of the online AUTO_INCREMENT and the row's id.
            // Example: counter 40 and local id 12 give 12, while local id 100000002 gives 40.
            int autoConn = Tools.ConvertToInt32(obtener_Autoincrement_Online("id_tpv_connection", "tpv_connections"));
            if (autoConn > Tools.ConvertToInt32(idStr))
            {
                autoConn = Tools.ConvertToInt32(idStr);
            }
            obpstpvc.Id_tpv_connection = autoConn.ToString();
            obpstpvc.Id_tpv = conexion["id_tpv"].ToString();
            obpstpvc.Id_equipo_tpv = conexion["id_equipo_tpv"].ToString();
            obpstpvc.Tickets = conexion["tickets"].ToString();
            obpstpvc.Cerrado = conexion["cerrado"].ToString();
            obpstpvc.Date_add = conexion["date_add"].ToString();            
            ps_tpv_connectionsDAO obps_tpv_connectionsDAO = new ps_tpv_connectionsDAO(); ;
            if (!blUpdate)
            {
                // The DAO builds the INSERT text, which runs on the online side. The id actually
                // issued is then read back as MAX(id_tpv_connection).
                string query = obps_tpv_connectionsDAO.insert(obpstpvc);
                ejecutarConsultaOnline(query);
                obpstpvc.Id_tpv_connection = obtenerIdOnline("id_tpv_connection", "tpv_connections");
                //update de local de tablas con id_tpv_connection asociado

                DataTable dt = ejecutarConsultaLocal("SELECT table_name FROM information_schema.columns WHERE table_schema = 'bdlocal' and column_name = 'id_tpv_connection' ");
                string strPago = "";
                // Every table in the local schema bdlocal with an id_tpv_connection column has the
                // old local id replaced by the online one. Example: 100000002 becomes 40 in the
                // connection, event and closure tables alike. Failures on single tables are
                // ignored.
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        strPago = "UPDATE " + row["table_name"].ToString() + " SET id_tpv_connection = '" + obpstpvc.Id_tpv_connection + "' WHERE id_tpv_connection = '" + idStr + "'; ";
                        try
                        {
                            ejecutarComandoLocal(strPago);
                        }
                        catch { }
                    }
                }
            }
            else
            {
                // The update sends the row's own id unchanged. Both paths return true, so failures
                // only surface as exceptions.
                obpstpvc.Id_tpv_connection = conexion["id_tpv_connection"].ToString();
                String query = obps_tpv_connectionsDAO.update(obpstpvc);
                ejecutarConsultaOnline(query);
            }
            return true;
        }
        /// <summary>
        /// ESta función se encarga de recibir un DATAROW de evento de conexión de TPV y guardarlo en una tabla determinada mediante el DTO y el DAO que corresponda
        /// </summary>
        /// <param name="evento"></param>
        /// <returns></returns>
        public Boolean sincronizaEvento(DataRow evento, Boolean online, bool blUpdate = false)
        {            
            ps_tpv_connection_eventsDAO obps_tpv_connection_eventsDAO = new ps_tpv_connection_eventsDAO();
            ps_tpv_connection_eventsDTO obpstpvce = new ps_tpv_connection_eventsDTO();
            string idStr = evento["id_tpv_connection_events"].ToString();
            // Same id choice as for connections, against the tpv_connection_events counter.
            int autoConn = Tools.ConvertToInt32(obtener_Autoincrement_Online("id_tpv_connection_events", "tpv_connection_events"));
            if (autoConn > Tools.ConvertToInt32(idStr))
            {
                autoConn = Tools.ConvertToInt32(idStr);
            }
            obpstpvce.Id_tpv_connection_events = autoConn.ToString();            
            // The event keeps the connection id it holds locally. Its connection must therefore be
            // synced and remapped first for this to be the online id.
            obpstpvce.Id_tpv_connection = evento["id_tpv_connection"].ToString();
            obpstpvce.Id_employee = evento["id_employee"].ToString();
            obpstpvce.Date = evento["date"].ToString();
            obpstpvce.Event_description = evento["event_description"].ToString();
            obpstpvce.Event_value = evento["event_value"].ToString();            
            obpstpvce.Event_type = evento["event_type"].ToString();            
            // Insert and update follow sincronizaConexion: the DAO builds the statement and it
            // runs on the online side. After an insert, local tables holding
            // id_tpv_connection_events are rewritten.
            if (!blUpdate)
            {
                string query = obps_tpv_connection_eventsDAO.insert(obpstpvce);
                ejecutarConsultaOnline(query);
                obpstpvce.Id_tpv_connection = obtenerIdOnline("id_tpv_connection_events", "tpv_connection_events");
                //update de local de tablas con id_tpv_connection_events asociado

                DataTable dt = ejecutarConsultaLocal("SELECT table_name FROM information_schema.columns WHERE table_schema = 'bdlocal' and column_name = 'id_tpv_connection_events' ");
                string strPago = "";
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        strPago = "UPDATE " + row["table_name"].ToString() + " SET id_tpv_connection_events = '" + obpstpvce.Id_tpv_connection + "' WHERE id_tpv_connection_events = '" + idStr + "'; ";
                        try
                        {
                            ejecutarComandoLocal(strPago);
                        }
                        catch { }
                    }
                }
            }
            else
            {
                obpstpvce.Id_tpv_connection_events = evento["id_tpv_connection_events"].ToString();
                String query = obps_tpv_connection_eventsDAO.update(obpstpvce);
                ejecutarConsultaOnline(query);
            }
            return true;
        }
        /// <summary>
        /// ESta función se encarga de recibir un DATAROW de cierre de conexión de TPV y guardarlo en una tabla determinada mediante el DTO y el DAO que corresponda
        /// </summary>
        /// <param name="cierre"></param>
        /// <returns></returns>
        public Boolean sincronizaCierre(DataRow cierre, Boolean online, bool blUpdate = false)
        {
            ps_tpv_connection_closuresDTO obps_tpv_connection_closuresDTO = new ps_tpv_connection_closuresDTO();
            
            string idStr = cierre["id_tpv_connection_closures"].ToString();
            // Same id choice and insert/update pattern as the connection and event methods, here
            // for tpv_connection_closures.
            int autoConn = Tools.ConvertToInt32(obtener_Autoincrement_Online("id_tpv_connection_closures", "tpv_connection_closures"));
            if (autoConn > Tools.ConvertToInt32(idStr))
            {
                autoConn = Tools.ConvertToInt32(idStr);
            }
            obps_tpv_connection_closuresDTO.Id_tpv_connection_closures = autoConn.ToString();
            obps_tpv_connection_closuresDTO.Id_tpv_connection = cierre["id_tpv_connection"].ToString();
            // date goes through the string overload of CTime.toMysqlDateTime, while the money
            // fields are copied as raw text.
            obps_tpv_connection_closuresDTO.Date = CTime.toMysqlDateTime(cierre["date"].ToString()); 
            obps_tpv_connection_closuresDTO.Saldo_inicial = cierre["saldo_inicial"].ToString();
            obps_tpv_connection_closuresDTO.Total_ventas = cierre["total_ventas"].ToString();
            obps_tpv_connection_closuresDTO.Total_efectivo = cierre["total_efectivo"].ToString();
            obps_tpv_connection_closuresDTO.Total_tarjetas = cierre["total_tarjetas"].ToString();
            obps_tpv_connection_closuresDTO.Total_otros_pagos= cierre["total_otros_pagos"].ToString();
            obps_tpv_connection_closuresDTO.Ingresos = cierre["ingresos"].ToString();
            obps_tpv_connection_closuresDTO.Retiradas = cierre["retiradas"].ToString();
            ps_tpv_connection_closuresDAO obps_tpv_connection_closuresDAO = new ps_tpv_connection_closuresDAO(); ;
            if (!blUpdate)
            {
                string query = obps_tpv_connection_closuresDAO.insert(obps_tpv_connection_closuresDTO);
                ejecutarConsultaOnline(query);
                // After the insert, the new id is read back and replaces the old one in every
                // local table with an id_tpv_connection_closures column.
                obps_tpv_connection_closuresDTO.Id_tpv_connection_closures = obtenerIdOnline("id_tpv_connection_closures", "tpv_connection_closures");
                //update de local de tablas con id_tpv_connection_closures asociado

                DataTable dt = ejecutarConsultaLocal("SELECT table_name FROM information_schema.columns WHERE table_schema = 'bdlocal' and column_name = 'id_tpv_connection_closures' ");
                string strPago = "";
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        strPago = "UPDATE " + row["table_name"].ToString() + " SET id_tpv_connection_closures = '" + obps_tpv_connection_closuresDTO.Id_tpv_connection_closures + "' WHERE id_tpv_connection_closures = '" + idStr + "'; ";
                        try
                        {
                            ejecutarComandoLocal(strPago);
                        }
                        catch { }
                    }
                }
            }
            else
            {
                obps_tpv_connection_closuresDTO.Id_tpv_connection_closures = cierre["id_tpv_connection_closures"].ToString();
                String query = obps_tpv_connection_closuresDAO.update(obps_tpv_connection_closuresDTO);
                ejecutarConsultaOnline(query);
            }
            return true;
        }

    }
        #endregion

}
