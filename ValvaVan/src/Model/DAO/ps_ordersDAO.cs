/*
 * Reads and writes shop order data in a MySQL database, building every statement as SQL text and
 * prefixing each table name with Settings.Default.strBDPrefix. Most query methods follow one
 * pattern: open the inherited connection, run ejecutarConsulta and return the DataTable. On any
 * exception they show the message in a MessageBox and return null, and a finally block closes the
 * connection, so callers have to check for null. insert, update and the state updates build an
 * INSERT or UPDATE string and hand it back without running it, while insertDirectly and the module
 * extra name methods execute their statements themselves. Settings values such as the selected
 * shop list, language id and TPV customer are read when each method runs and pasted into the SQL
 * unquoted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.View;
using ValvaVan.Properties;
using System.Linq;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Inherits abrirConexion, ejecutarConsulta, ejecutarComando, cerrarConexion, the local
    /// variants and the transaction calls from Accesobd, and reaches the database only through them
    /// or through the static Tools helpers.
    /// </summary>
    class ps_ordersDAO : Accesobd
    {
        /// <summary>
        /// Writes a generated statement to the log table before it is returned or executed; insert,
        /// insertModuleExtraName and deleteModuleExtraName go through it, while update,
        /// insertDirectly and the state updates do not.
        /// </summary>
        private ps_idx_logDAO idxLogDAO = new ps_idx_logDAO();
        /// <summary>
        /// Captured once when the object is constructed, so methods that use ps_ keep the prefix
        /// from that moment even if Settings.Default.strBDPrefix changes later; most other methods
        /// read the setting again on each call.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
        /// <summary>
        /// Date window shared by both selectShort and selectShortParaInforme. It persists between
        /// calls, so a tipoFiltro value with no matching case reuses the range left by the previous
        /// call, or DateTime.MinValue on a fresh instance.
        /// </summary>
        private DateTime dtDesde;
        private DateTime dtHasta;
        private bool mayort1 = false;
        private List<String> tablas = new List<string>() { };

        public void compare() 
        {
            
        }

        /// <summary>
        /// Turns any value into text that can sit between single quotes in the SQL. Null becomes an
        /// empty string; anything else is converted with ToString and then passed to
        /// MySqlHelper.EscapeString, which escapes quotes and backslashes. DTO strings and ids all
        /// pass through here before being quoted.
        /// </summary>
        private static string Esc(object valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }

        /// <summary>
        /// Crea la tabla de nombres extra de módulo
        /// </summary>
        /// <returns>True si proceso correctamente</returns>
        public Boolean CreateTableModleExtraName()
        {
                // IF NOT EXISTS makes repeated calls harmless: an existing table is left untouched
                // and the statement still succeeds, so this can run at every start.
                string comandoCreacion = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "idx_moduleExtraName` (`id_name` INT(8) NOT NULL AUTO_INCREMENT,`extra_name` VARCHAR(64) NOT NULL,PRIMARY KEY (`id_name`))COLLATE='utf8_general_ci';";
                
                abrirConexion(); //Abrimos la conexión
                iniciarTransaccion(); //Iniciamos la transacción
                
                ejecutarComando(comandoCreacion, true);//Ejecutamos la consulta
                // Commits after the single statement; MySQL also commits implicitly around a
                // CREATE TABLE, so the transaction adds no rollback protection for it.
                aceptarTransaccion(); //Aceptamos la query
            
            // Returns true unconditionally; nothing here catches, so any failure in opening,
            // executing or committing propagates to the caller as an exception.
            return true;
        }

        /// <summary>
        /// inserta extra name
        /// </summary>
        /// <param name="name">nombre extra</param>
        /// <returns>True si proceso correctamente</returns>
        public Boolean insertModuleExtraName(string name)
        {
            // The name is escaped and a null name inserts an empty extra_name; id_name is filled
            // by AUTO_INCREMENT. The statement is logged first and then run through
            // Tools.EjecutaConsulta, and true is returned whatever that call did, as long as it
            // did not throw.
            string strQuery = "INSERT INTO `" + Settings.Default.strBDPrefix + "idx_moduleExtraName` (`extra_name`) VALUES ('" + MySqlHelper.EscapeString(name ?? "") +"');";
            idxLogDAO.insert("0", "0", strQuery, "idx_moduleExtraName insert");

            Tools.EjecutaConsulta(strQuery);
            return true;
        }

        /// <summary>
        /// elimina un nombre extra
        /// </summary>
        /// <param name="id">id del nombre extra</param>
        /// <returns>True si proceso correctamente</returns>
        public Boolean deleteModuleExtraName(int id)
        {
            // The integer id is concatenated directly, so id 7 yields where id_name= 7. Deleting
            // an id that does not exist affects no rows and is not an error.
            string strQuery = "DELETE FROM`" + Settings.Default.strBDPrefix + "idx_moduleExtraName` where id_name= " + id + ";";
            idxLogDAO.insert("0", "0", strQuery, "idx_moduleExtraName delete");

            Tools.EjecutaConsulta(strQuery);
            return true;
        }

        public string SelectModuleExtraNameById(int id_name)
        {
            // Reads one field through Tools.ejecutaConsultaGenericoCampo; the integer id needs no
            // quoting.
            return Tools.ejecutaConsultaGenericoCampo<string>("SELECT extra_name from " + Settings.Default.strBDPrefix + "idx_moduleExtraName where id_name = " +id_name+ "");
        }

        public DataTable SelectModleExtraName()
        {
            DataTable dt;
            try
            {
                abrirConexion();
                // Returns every row and column of the extra name table, or null after showing the
                // error.
                dt = ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "idx_moduleExtraName;", true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                // Runs whether the query succeeded or threw, after the return value has already
                // been fixed, so the connection is released on both paths; the other query methods
                // rely on the same order.
                cerrarConexion();
            }
        }

        public DataTable select()
        {
            DataTable dt;
            try
            {
                abrirConexion();
                // Unfiltered read of every order in every shop.
                dt = ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "orders;", true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable selectInvoiceNumber()
        {
            DataTable dt;
            try
            {
                abrirConexion();
                // Returns a one-row, one-column table with the highest invoice number; when
                // order_invoice is empty, MAX gives NULL, so the single cell holds DBNull.
                dt = ejecutarConsulta("SELECT Max(`number`) from " + Settings.Default.strBDPrefix + "order_invoice ;", true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable selectDeliveryNumber()
        {
            DataTable dt;
            try
            {
                abrirConexion();
                // Descending order with LIMIT 1 yields the largest delivery_number as a single
                // row, or an empty table when there are no orders, so Rows.Count has to be checked
                // before reading it.
                dt = ejecutarConsulta("SELECT `delivery_number` from " + Settings.Default.strBDPrefix + "orders ORDER BY `delivery_number` DESC LIMIT 1 ;", true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// realiza una consulta SELECT, devolviendo un DataTable con toda la informacion.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable selectShort(string limite, int tipoFiltro, Boolean listado, DateTime dateFrom, DateTime dateTo, string filtroEstado, string filtroProductos = "")
        {
            //Calculamos el limite 
            string comando;
            string limitText;
            // tipoFiltro selects the date window: 0 today, 1 the last 7 days, 2 the last 30, 3 the
            // last 90, 4 the last 365, 6 the dateFrom and dateTo pair, and 5 means no date filter.
            // The switch compares the number's string form, which behaves like a switch on the
            // int.
            switch (tipoFiltro.ToString())
            {
                case "0":
                    dtDesde = DateTime.Today;
                    dtHasta = DateTime.Today;
                    break;
                case "1":
                    // The start is counted back from today and the end is today, and the SQL later
                    // stretches the end to 23:59:59. Filter 1 therefore covers eight calendar
                    // days: with today as day 10, the range runs from day 3 00:00:00 to day 10
                    // 23:59:59.
                    dtDesde = DateTime.Today.AddDays(-7);
                    dtHasta = DateTime.Today;
                    break;
                case "2":
                    dtDesde = DateTime.Today.AddDays(-30);
                    dtHasta = DateTime.Today;
                    break;
                case "3":
                    dtDesde = DateTime.Today.AddDays(-90);
                    dtHasta = DateTime.Today;
                    break;
                case "4":
                    dtDesde = DateTime.Today.AddDays(-365);
                    dtHasta = DateTime.Today;
                    break;
                case "6":
                    // Only the date parts of dateFrom and dateTo take effect, because the
                    // condition below appends its own 00:00:00 and 23:59:59 after
                    // CTime.toMysqlDate.
                    dtDesde = dateFrom;
                    dtHasta = dateTo;
                    break;
            }

            // Value 5 skips the date condition entirely. Every other value, including one with no
            // case above, adds a window built from whatever dtDesde and dtHasta hold.
            if (tipoFiltro.ToString() != "5") 
            {
                comando = " AND A.date_add >= cast('" + CTime.toMysqlDate(dtDesde) + " 00:00:00' as datetime) " + //Fecha inicio
                " AND A.date_add <= cast('" + CTime.toMysqlDate(dtHasta) +  " 23:59:59' as datetime) "; //fecha fin
            }
            else { comando = ""; }
            

            if (limite == "Todos" || limite == "")
            {
                limitText = "";
            }
            else
            {
                limitText = " LIMIT " + limite;
            }

            DataTable dt;
            try
            {
                abrirConexion();
                // Without a product filter, orders are joined to their customer, the translated
                // state name and the state colour. Names come in the language
                // Settings.Default.strIdLang, shops are restricted to strTiendasSeleccionadas, and
                // filtroEstado is appended as ready-made SQL, so it must be empty or begin with a
                // condition such as AND.
                if (filtroProductos == "")
                {
                    dt = this.ejecutarConsulta("SELECT DISTINCT A.`id_order`," + 
                                    "A.`reference`,CONCAT(B.`firstname`,' ',B.`lastname`) As `cliente`, " +
                                    "A.`total_paid_tax_incl`,C.`name`,A.`date_add`, D.`color`, A.`total_shipping_tax_incl`, A.`total_shipping_tax_excl`, A.`invoice_number`,A.`payment` " +
                                    "FROM `" + Settings.Default.strBDPrefix + "orders` as A INNER JOIN `" + Settings.Default.strBDPrefix + "customer` as B ON " + //pedidos - clientes
                                    "A.`id_customer` = B.`id_customer` INNER JOIN `" + Settings.Default.strBDPrefix + "order_state_lang` as C ON " + // pedidos con estado
                                    "C.`id_order_state` = A.`current_state` INNER JOIN `" + Settings.Default.strBDPrefix + "order_state` as D ON " + //estados con color
                                    "D.`id_order_state` = C.`id_order_state` " +
                                    "WHERE A.`id_shop` IN (" + Settings.Default.strTiendasSeleccionadas + ") AND C.id_lang = " + Settings.Default.strIdLang + " " + comando + " " + //shop id
                                    filtroEstado + //Estados
                                    " ORDER BY A.`id_order` DESC " +
                                    limitText, true); //Limite
                } else 
                {
                    // filtroProductos is a comma list of product:attribute pairs, so "12:0,15:3"
                    // becomes AND ((product_id = '12' AND product_attribute_id = '0') OR
                    // (product_id = '15' AND product_attribute_id = '3')). A pair without a colon
                    // leaves arParams with one element, arParams[1] throws, and the method ends in
                    // the catch with null.
                    string strComandos = " AND (";
                    string[] arProductos = filtroProductos.Split(',');
                    for(int i = 0;i < arProductos.Length;i ++) 
                    {
                        if(i != 0) 
                        {
                            strComandos += " OR ";
                        }
                        string[] arParams = arProductos[i].Split(':');
                        strComandos += "(product_id = '" + Esc(arParams[0]) + "' AND product_attribute_id = '" + Esc(arParams[1]) + "')";
                    }
                    strComandos += ")";
                    // The order query, including its LIMIT, runs as the derived table OD and is
                    // only then joined to order_detail, so the limit counts orders before the
                    // product filter applies. SELECT OD.* can repeat an order once per matching
                    // detail line, and this branch does not select the payment column that the
                    // other branch returns.
                    dt = this.ejecutarConsulta("SELECT OD.* FROM (SELECT DISTINCT A.`id_order`," +
                                    "A.`reference`,CONCAT(B.`firstname`,' ',B.`lastname`) As `cliente`, " +
                                    "A.`total_paid_tax_incl`,C.`name`,A.`date_add`, D.`color`, A.`total_shipping_tax_incl`, A.`total_shipping_tax_excl`, A.`invoice_number` " +
                                    "FROM `" + Settings.Default.strBDPrefix + "orders` as A INNER JOIN `" + Settings.Default.strBDPrefix + "customer` as B ON " + //pedidos - clientes
                                    "A.`id_customer` = B.`id_customer` INNER JOIN `" + Settings.Default.strBDPrefix + "order_state_lang` as C ON " + // pedidos con estado
                                    "C.`id_order_state` = A.`current_state` INNER JOIN `" + Settings.Default.strBDPrefix + "order_state` as D ON " + //estados con color
                                    "D.`id_order_state` = C.`id_order_state` " +
                                    "WHERE A.`id_shop` IN (" + Settings.Default.strTiendasSeleccionadas + ") AND C.id_lang = " + Settings.Default.strIdLang + " " + comando + " " + //shop id
                                    filtroEstado + " ORDER BY A.`id_order` DESC " + //Estados
                                    limitText + //Limite
                                    ") as OD inner Join " + Settings.Default.strBDPrefix + "order_detail AS ODT on OD.id_order = ODT.id_order" + strComandos, true);
                }
                return dt;
            }
            catch (Exception ex)
            {
                // Errors such as a bad limit text, broken filter SQL or a malformed product pair
                // surface only as a message box; the null return is the caller's signal.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        //selectShortParaInforme
        /// <summary>
        /// realiza una consulta SELECT, devolviendo un DataTable con toda la informacion.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable selectShortParaInforme(string limite, int tipoFiltro, Boolean listado, DateTime dateFrom, DateTime dateTo, string filtroEstado, string filtroProductos = "", string masFiltros = "", string order = "", bool empresa = false)
        {
            //Calculamos el limite 
            string comando;
            string limitText;
            // Same date window and limit rules as the first selectShort overload, again writing
            // the shared dtDesde and dtHasta fields.
            switch (tipoFiltro.ToString())
            {
                case "0":
                    dtDesde = DateTime.Today;
                    dtHasta = DateTime.Today;
                    break;
                case "1":
                    dtDesde = DateTime.Today.AddDays(-7);
                    dtHasta = DateTime.Today;
                    break;
                case "2":
                    dtDesde = DateTime.Today.AddDays(-30);
                    dtHasta = DateTime.Today;
                    break;
                case "3":
                    dtDesde = DateTime.Today.AddDays(-90);
                    dtHasta = DateTime.Today;
                    break;
                case "4":
                    dtDesde = DateTime.Today.AddDays(-365);
                    dtHasta = DateTime.Today;
                    break;
                case "6":
                    dtDesde = dateFrom;
                    dtHasta = dateTo;
                    break;
            }

            if (tipoFiltro.ToString() != "5")
            {
                comando = " AND A.date_add >= cast('" + CTime.toMysqlDate(dtDesde) + " 00:00:00' as datetime) " + //Fecha inicio
                " AND A.date_add <= cast('" + CTime.toMysqlDate(dtHasta) + " 23:59:59' as datetime) "; //fecha fin
            }
            else { comando = ""; }


            if (limite == "Todos" || limite == "")
            {
                limitText = "";
            }
            else
            {
                limitText = " LIMIT " + limite;
            }

            DataTable dt;
            try
            {
                abrirConexion();
                // With empresa set, the cliente column shows the customer's company when it is
                // neither NULL nor empty, and first plus last name otherwise; the two branches
                // test this in opposite order but give the same result.
                if (filtroProductos == "")
                {
                    // This report variant applies no shop filter, so any shop restriction must
                    // come through filtroEstado or masFiltros, which are pasted in raw together
                    // with order. Amounts are cut to two decimals with TRUNCATE rather than
                    // rounded, so 10.129 shows as 10.12; id_order is cast to decimal, reference to
                    // char(100) and date_add to a date without time.
                    dt = this.ejecutarConsulta("SELECT DISTINCT cast(A.`id_order` as decimal(0) ) as id_order," +
                                    "cast(A.`reference` as char (100) ) as reference,A.`id_customer`,"+
                                    (empresa ? "IF(B.company IS NOT NULL and B.company != '',B.company,CONCAT(B.`firstname`,' ',B.`lastname`))" : "CONCAT(B.`firstname`,' ',B.`lastname`)")+" As `cliente`, " +
                                    "TRUNCATE(A.`total_paid_tax_excl`, 2) as total_paid_tax_excl, TRUNCATE(A.`total_paid_tax_incl`, 2) as total_paid_tax_incl,C.`name`,cast(A.`date_add` as date) as date_add, D.`color`, " +
                                    "TRUNCATE(A.`total_shipping_tax_incl`, 2) as total_shipping_tax_incl, " +
                                    "TRUNCATE(A.`total_shipping_tax_excl`, 2) as total_shipping_tax_excl, A.`invoice_number` " +
                                    "FROM `" + Settings.Default.strBDPrefix + "orders` as A INNER JOIN `" + Settings.Default.strBDPrefix + "customer` as B ON " + //pedidos - clientes
                                    "A.`id_customer` = B.`id_customer` INNER JOIN `" + Settings.Default.strBDPrefix + "order_state_lang` as C ON " + // pedidos con estado
                                    "C.`id_order_state` = A.`current_state` INNER JOIN `" + Settings.Default.strBDPrefix + "order_state` as D ON " + //estados con color
                                    "D.`id_order_state` = C.`id_order_state` " +
                                    "WHERE C.id_lang = " + Settings.Default.strIdLang + " " + comando + " " + //shop id
                                    filtroEstado + //Estados
                                    masFiltros + order + limitText, true); //Limite
                }
                else
                {
                    // Builds the same product:attribute OR group as selectShort, and a malformed
                    // pair again ends in the catch.
                    string strComandos = " AND (";
                    string[] arProductos = filtroProductos.Split(',');
                    for (int i = 0; i < arProductos.Length; i++)
                    {
                        if (i != 0)
                        {
                            strComandos += " OR ";
                        }
                        string[] arParams = arProductos[i].Split(':');
                        strComandos += "(product_id = '" + Esc(arParams[0]) + "' AND product_attribute_id = '" + Esc(arParams[1]) + "')";
                    }
                    strComandos += ")";
                    // Here filtroEstado, masFiltros and order are separated by spaces. In the
                    // first branch they are joined directly, so there each has to carry its own
                    // leading space.
                    dt = this.ejecutarConsulta("SELECT OD.* FROM (SELECT DISTINCT cast(A.`id_order` as decimal(0)) as id_order," +
                                    "cast(A.`reference`as char(100)) as reference ,A.`id_customer`,"+
                                    (empresa ? "IF(B.company = '' or B.company IS NULL,CONCAT(B.`firstname`,' ',B.`lastname`),B.company)" : "CONCAT(B.`firstname`,' ',B.`lastname`)")+" As `cliente`, " +
                                    "TRUNCATE(A.`total_paid_tax_excl`, 2) as total_paid_tax_excl, TRUNCATE(A.`total_paid_tax_incl`, 2) as total_paid_tax_incl, C.`name`,cast(A.`date_add` as date) as date_add, D.`color`, " +
                                    "TRUNCATE(A.`total_shipping_tax_incl`, 2) as total_shipping_tax_incl, " +
                                    "TRUNCATE(A.`total_shipping_tax_excl`, 2) as total_shipping_tax_excl, A.`invoice_number` " +
                                    "FROM `" + Settings.Default.strBDPrefix + "orders` as A INNER JOIN `" + Settings.Default.strBDPrefix + "customer` as B ON " + //pedidos - clientes
                                    "A.`id_customer` = B.`id_customer` INNER JOIN `" + Settings.Default.strBDPrefix + "order_state_lang` as C ON " + // pedidos con estado
                                    "C.`id_order_state` = A.`current_state` INNER JOIN `" + Settings.Default.strBDPrefix + "order_state` as D ON " + //estados con color
                                    "D.`id_order_state` = C.`id_order_state` " +
                                    "WHERE C.id_lang = " + Settings.Default.strIdLang + " " + comando + " " + //shop id
                                    filtroEstado + " " + masFiltros + " " + order + limitText + //Limite
                                    ") as OD inner Join " + Settings.Default.strBDPrefix + "order_detail AS ODT on OD.id_order = ODT.id_order" + strComandos, true);
                }
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// realiza una consulta SELECT, devolviendo un DataTable con toda la informacion.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable selectShort(bool tpv, string idTpvShop = "1", string searchText = "")
        {
            DataTable dt;
            try
            {
                abrirConexion();
                tpv = false;
                // The search text is escaped once and reused in every LIKE; a null or empty search
                // adds no condition at all.
                string textoBusqueda = string.IsNullOrEmpty(searchText) ? "" : MySqlHelper.EscapeString(searchText);
                // The order id is matched by LIKE without wildcards, which acts as equality unless
                // the text itself holds % or _. Customer name, loyalty EAN13 and reference are
                // matched anywhere in their text. The LEFT JOIN keeps customers without a loyalty
                // row, and DISTINCT removes the duplicates that several loyalty rows would cause.
                dt = this.ejecutarConsulta("SELECT DISTINCT A.id_order, A.reference,CONCAT(B.firstname, ' ', B.lastname) As cliente, A.total_paid_tax_incl, C.name, A.date_add, D.color, A.total_shipping_tax_incl, " +
                                    "A.total_shipping_tax_excl, A.invoice_number FROM " + Settings.Default.strBDPrefix + "orders as A INNER JOIN " + Settings.Default.strBDPrefix + "customer as B ON " + //pedidos - clientes
                                    "A.id_customer = B.id_customer INNER JOIN " + Settings.Default.strBDPrefix + "order_state_lang as C ON " + // pedidos con estado
                                    "C.id_order_state = A.current_state INNER JOIN " + Settings.Default.strBDPrefix + "order_state as D ON " + //estados con color
                                    "D.id_order_state = C.id_order_state LEFT JOIN " + Settings.Default.strBDPrefix + "tpv_loyalty_customer as tlc ON A.id_customer = tlc.id_customer WHERE C.id_lang = " + Settings.Default.strIdLang  +
                                    (tpv == true ? " AND A.id_shop = " + idTpvShop:"") + (!string.IsNullOrEmpty(textoBusqueda) ? " AND(A.id_order like '"+textoBusqueda+"' OR CONCAT(B.firstname, ' ', B.lastname) like '%" + textoBusqueda + "%' or tlc.ean13 like '%" + textoBusqueda + "%'or A.reference like '%" + textoBusqueda + "%') "  :"")+
                                    " ORDER BY A.id_order DESC", true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// realiza una consulta SELECT, devolviendo una lista con los ID de los pedidos que no están en la tabla de bloqueo de facturas.
        /// </summary>
        /// <returns>Lista de ID de pedidos</returns>
        public List<string> select_id_order()
        {
            try
            {
                abrirConexion();
                // The LEFT JOIN plus b.id_order IS NULL keeps only orders that have no row in
                // deluxe_invoice_block_order.
                string comando = "SELECT o.`id_order` from " + ps_ + "orders as o LEFT JOIN " + ps_ + "deluxe_invoice_block_order as b on (o.id_order = b.id_order) where b.id_order is NULL;";

                // Takes the first column of each row as a string, and builds the list while the
                // connection is still open, before finally closes it.
                return ejecutarConsulta(comando, true).AsEnumerable().Select(x => x[0].ToString()).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// realiza una consulta SELECT de los últimos 10 órdenes añadidos, devolviendo un DataTable con toda la informacion
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable selectLast10Orders(bool allShops = false)
        {
            DataTable dt;
            try
            {
                abrirConexion();
                // WHERE 1 lets the shop condition always begin with AND. allShops true filters on
                // the comma list in strTiendasSeleccionadas, and false filters on the single
                // intIdShop. The state name comes from a correlated subquery with LIMIT 1, so an
                // order whose state has no translation still appears with a NULL order_status. The
                // LEFT JOIN likewise keeps orders whose customer row is missing.
                dt = ejecutarConsulta("SELECT *, concat(c.firstname,' ',c.lastname) as `customer_name`, ( SELECT osl.`name` FROM `" + Settings.Default.strBDPrefix + "order_state_lang` osl WHERE osl.`id_order_state` = o.`current_state` AND osl.`id_lang` = " + Settings.Default.strIdLang + " LIMIT 1 ) AS `order_status` FROM `" + Settings.Default.strBDPrefix + "orders` o LEFT JOIN `" + Settings.Default.strBDPrefix + "customer` c ON (c.`id_customer` = o.`id_customer`) WHERE 1" + (allShops == true ?" AND o.id_shop IN (" + Settings.Default.strTiendasSeleccionadas + ")" : " AND o.id_shop IN ("+Settings.Default.intIdShop+")") + " ORDER BY o.`date_add` DESC LIMIT 0, 10", true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// devuelve una tabla con los pedidos del cliente dado
        /// </summary>
        /// <param name="strId">id del cliente</param>
        /// <returns></returns>
        internal DataTable selectShortCliente(string strId)
        {
            DataTable dt;
            try
            {
                abrirConexion();
                // strId goes in unquoted and must be a number such as 42; GROUP BY id_order
                // collapses any duplicates the joins produce.
                dt = this.ejecutarConsulta("SELECT DISTINCT A.`id_order`,A.`reference`,CONCAT(B.`firstname`,' ',B.`lastname`) As `cliente`, " +
                    "A.`total_paid_tax_incl`,C.`name`,D.`color`,A.`date_add`  " +
                    "FROM `" + Settings.Default.strBDPrefix + "orders` as A INNER JOIN `" + Settings.Default.strBDPrefix + "customer` as B ON " + //pedidos - clientes
                    "A.`id_customer` = B.`id_customer` INNER JOIN `" + Settings.Default.strBDPrefix + "order_state_lang` as C ON " + // pedidos con estado
                    "C.`id_order_state` = A.`current_state` INNER JOIN `" + Settings.Default.strBDPrefix + "order_state` as D ON " + //estados con color
                    "D.`id_order_state` = C.`id_order_state` " +
                    "WHERE A.`id_customer` = " + strId + " GROUP BY id_order ORDER BY A.`id_order` DESC", true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// realiza una consulta SELECT de los pedidos sin pagar, devolviendo un DataTable con toda la informacion
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable selectPedidosSinPagar()
        {
            DataTable dt;
            try
            {
                // Starts with the TPV's own shop as the shop filter.
                string idShop = Settings.Default.obTPV.Id_shop;
                abrirConexion();
                // Asks whether the group of the TPV's shop shares orders. When share_order is 1,
                // idShop is widened to every shop of that group as a comma list built by
                // group_concat, for example "1,2,3", so orders from sister shops are included too.
                string sql = "select share_order from " + Settings.Default.strBDPrefix + "shop_group where id_shop_group = (select id_shop_group from " + Settings.Default.strBDPrefix + "shop where id_shop = "+Settings.Default.obTPV.Id_shop+")";
                if (Tools.ejecutaConsultaGenericoCampo<string>(sql) == "1") 
                {
                    string sql2 = "select group_concat(id_shop SEPARATOR ',') from " + Settings.Default.strBDPrefix + "shop where id_shop_group = (Select id_shop_group from " + Settings.Default.strBDPrefix + "shop where id_shop=" + Settings.Default.obTPV.Id_shop + ")";
                    idShop = Tools.ejecutaConsultaGenericoCampo<string>(sql2);
                }
                
                // Uses comma joins with the link conditions in WHERE and keeps only orders whose
                // current state has paid = 0. With blMostrarCategoriasMultitienda set, no shop
                // condition is added and unpaid orders from all shops are returned.
                string comando = "SELECT DISTINCT A.`id_order`,A.`reference`,CONCAT(B.`firstname`, ' ', B.`lastname`) As `cliente`, " +
                    "A.`total_paid_tax_incl`,C.`name`,D.`color`,A.`date_add` FROM " +
                    "`" + Settings.Default.strBDPrefix + "orders` as A, " +  //pedidos
                    "`" + Settings.Default.strBDPrefix + "customer` as B ," + //clientes
                    "`" + Settings.Default.strBDPrefix + "order_state_lang` as C," + // pedidos con estado
                    "`" + Settings.Default.strBDPrefix + "order_state` as D  " +//estados con color
                    "WHERE C.id_lang = '" + Settings.Default.strIdLang + "' AND A.`id_customer` = B.`id_customer` AND "
                    + "C.`id_order_state` = A.`current_state` AND D.`id_order_state` = C.`id_order_state` " +
                    "AND A.`current_state` IN"+
                    "(Select `id_order_state` FROM `" + Settings.Default.strBDPrefix + "order_state` WHERE `paid` = 0) " + 
                    (Settings.Default.blMostrarCategoriasMultitienda ? "" : "AND A.`id_shop` IN("+ idShop +")") +
                    "ORDER BY A.id_order DESC";
                dt = ejecutarConsulta(comando, true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// realiza una consulta para obtener los pedidos del TPV que tienen detalle
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable selectPedidosConDetalleDeTPV(DateTime fechaInicio, DateTime fechaFin)
        {
            DataTable dt;
            try
            {
                abrirConexion();
            // Returns order and detail columns side by side, one row per detail line. The start
            // bound uses CTime.toMysqlDate and the end uses CTime.toMysqlDateTime, so only the end
            // keeps fechaFin's time of day; the module condition keeps orders whose module text
            // contains the given marker.
            dt = ejecutarConsulta("SELECT a.*, b.* from " + Settings.Default.strBDPrefix + "orders a INNER JOIN " +
                                  Settings.Default.strBDPrefix + "order_detail b ON (a.`id_order` = b.`id_order`) WHERE a.`date_add` BETWEEN '" + CTime.toMysqlDate(fechaInicio) +
                                  "' and '" + CTime.toMysqlDateTime(fechaFin) + "' and a.`module` like '%ValvaVanTPV%'", true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// realiza una consulta SELECT de los pedidos pagados sin enviar, devolviendo un DataTable con toda la informacion
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable selectPedidosSinEnviar()
        {
            DataTable dt;
            try
            {
                ps_shopDAO shopDAO = new ps_shopDAO();
                // Falls back to the single intIdShop when no shop list is configured, so the IN
                // list below is never empty.
                string idShops = string.IsNullOrEmpty(Settings.Default.strTiendasSeleccionadas) ? Settings.Default.intIdShop.ToString() : Settings.Default.strTiendasSeleccionadas;
                abrirConexion();
                // Keeps orders whose state is marked paid but not shipped. State names are taken
                // for id_lang 1 here rather than the configured language, and GROUP BY id_order
                // drops join duplicates.
                dt = ejecutarConsulta("SELECT DISTINCT A.`id_order`,A.`reference`," + 
                                        "CONCAT(B.`firstname`,' ',B.`lastname`) As `cliente`, " + 
                                        "A.`total_paid_tax_incl`,C.`name`,D.`color`,A.`date_add`  " + 
                                        "FROM `" + Settings.Default.strBDPrefix + "orders` as A " +
                                            "INNER JOIN `" + Settings.Default.strBDPrefix + "customer` as B ON A.`id_customer` = B.`id_customer` " +
                                            "INNER JOIN `" + Settings.Default.strBDPrefix + "order_state_lang` as C ON C.`id_order_state` = A.`current_state` " +
                                            "INNER JOIN `" + Settings.Default.strBDPrefix + "order_state` as D ON D.`id_order_state` = C.`id_order_state` " +
                                        "WHERE A.`current_state` IN " +
                                            "(Select `id_order_state` FROM `" + Settings.Default.strBDPrefix + "order_state` WHERE `shipped` = 0 " + 
                                            "AND `paid` = 1) " + 
                                            "AND A.`id_shop` IN ("+idShops+") " +
                                            "and C.id_lang=1 GROUP BY id_order ORDER BY id_order DESC", true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// select de los pedidos En curso de ser enviados
        /// </summary>
        /// <returns></returns>
        public DataTable selectPedidosParcialmenteEnviados()
        {
            DataTable dt;
            try
            {
                abrirConexion();
                // Matches one configured state id, strIdParcialmenteEnviado, within the selected
                // shops.
                dt = ejecutarConsulta("SELECT DISTINCT A.`id_order`,A.`reference`,CONCAT(B.`firstname`,' ',B.`lastname`) As `cliente`, " +
                    "A.`total_paid_tax_incl`,C.`name`,D.`color`,A.`date_add`  " +
                    "FROM `" + Settings.Default.strBDPrefix + "orders` as A INNER JOIN `" + Settings.Default.strBDPrefix + "customer` as B ON " + //pedidos - clientes
                    "A.`id_customer` = B.`id_customer` INNER JOIN `" + Settings.Default.strBDPrefix + "order_state_lang` as C ON " + // pedidos con estado
                    "C.`id_order_state` = A.`current_state` INNER JOIN `" + Settings.Default.strBDPrefix + "order_state` as D ON " + //estados con color
                    "D.`id_order_state` = C.`id_order_state` " +
                    "WHERE A.`current_state` = " + Settings.Default.strIdParcialmenteEnviado + " AND A.`id_shop` IN (" + Settings.Default.strTiendasSeleccionadas + ") GROUP BY id_order ORDER BY id_order DESC", true); //Buscamos que esté en el estado correcto
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// select de los pedidos En curso de presupuestos
        /// </summary>
        /// <returns></returns>
        public DataTable selectPedidosPresupuestados()
        {
            DataTable dt;
            DataTable dtPres;
            ps_idx_budgetDAO presDAO = new ps_idx_budgetDAO();
            try
            {
                abrirConexion();
                //Sacamos los pedidos en estado de presupuesto
                string comando = "SELECT DISTINCT A.`id_order`,A.`reference`,CONCAT(B.`firstname`,' ',B.`lastname`) As `cliente`, " +
                    "A.`total_paid_tax_incl`,C.`name`,D.`color`,A.`date_add`,A.`id_order` as original_order,0 as presupuesto  " +
                    "FROM `" + Settings.Default.strBDPrefix + "orders` as A INNER JOIN `" + Settings.Default.strBDPrefix + "customer` as B ON " + //pedidos - clientes
                    "A.`id_customer` = B.`id_customer` INNER JOIN `" + Settings.Default.strBDPrefix + "order_state_lang` as C ON " + // pedidos con estado
                    "C.`id_order_state` = A.`current_state` INNER JOIN `" + Settings.Default.strBDPrefix + "order_state` as D ON " + //estados con color
                    "D.`id_order_state` = C.`id_order_state` " +
                    "WHERE A.`current_state` = " + Settings.Default.strIdEstadoPresupuesto +" AND A.`id_shop` IN (" + Settings.Default.strTiendasSeleccionadas + ") GROUP BY id_order ORDER BY id_order DESC"; //Buscamos que esté en el estado correcto
                // The budget query text comes from ps_idx_budgetDAO and is run on this object's
                // open connection, right after the order query.
                string comandoPres = presDAO.consultaPresupuestos();
                dt = ejecutarConsulta(comando, true);
                dtPres = ejecutarConsulta(comandoPres, true);

                // Merge appends the order rows to the budget table, matching columns by name and
                // adding any column only the order table has. The result therefore lists budget
                // rows first and order rows after them.
                dtPres.Merge(dt);

                return dtPres;
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// realiza una consulta SELECT de los datos de envío de los pedidos dados, devolviendo un DataTable con toda la informacion
        /// </summary>
        /// <param name="strList">lista de ID de pedidos separados por comas</param>
        /// <returns>DataTable</returns>
        public DataTable selectPedidosSinEnviarIn(string strList)
        {
            DataTable dt;
            try
            {
                abrirConexion();
                // strList is pasted into IN ( ) as it stands, so it must be a comma list of ids
                // such as "5,7,9"; an empty list makes IN () invalid and the catch returns null.
                // Direccion is built from the delivery address, and MySQL's CONCAT returns NULL
                // for the whole value when any part, such as address2, is NULL.
                dt = ejecutarConsulta("SELECT DISTINCT A.`reference` as Referencia, "+
                                        "CONCAT(B.`firstname`,' ',B.`lastname`) As `Cliente`, " + 
                                        "A.`total_paid_real` as 'Total pagado' , "+
                                        "CONCAT(C.`address1`,' ',C.`address2`,' ',C.`postcode`,' ',C.`city`) AS Direccion "+
                                        "FROM `" + Settings.Default.strBDPrefix + "orders` as A INNER JOIN `" + Settings.Default.strBDPrefix + "customer` as B ON A.`id_customer` = B.`id_customer` " +
                                            "INNER JOIN `" + Settings.Default.strBDPrefix + "address` as C ON C.`id_address` = A.`id_address_delivery` " +
                                        "WHERE A.`id_order` IN ("+strList+");", true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// realiza una consulta SELECT, devolviendo un DataTable con toda la informacion que contenga el ID dado
        /// </summary>
        /// <param name="strId">ID que queremos buscar</param>
        /// <returns>DataTable</returns>
        public DataTable select(String strId)
        {
            DataTable dt;
            try
            {
                abrirConexion();
                // The id is escaped and compared as a quoted string, which MySQL converts for the
                // numeric column; a null id is sent as an empty string.
                dt = ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "orders "+
                    "WHERE id_order = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// realiza una consulta SELECT, devolviendo un DataTable con toda la informacion que contenga el ID dado
        /// </summary>
        /// <param name="strId">ID que queremos buscar</param>
        /// <returns>DataTable</returns>
        public DataTable selectLocal(String strId)
        {
            DataTable dt;
            try
            {
                // Uses the local connection helpers instead of the main ones, with the same
                // escaped, quoted id as select.
                abrirConexionLocal();
                dt = ejecutarConsultaLocal("SELECT * from " + Settings.Default.strBDPrefix + "orders " +
                    "WHERE id_order = '" + Esc(strId) + "' ;");
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// inserta nuevo pedido
        /// </summary>
        /// <param name="obNuevo">objeto DTO</param>
        /// <returns>Query a guardar en la tabla log de la sincronización</returns>
        public String insert(ps_ordersDTO obNuevo)
        {
            // Empty or null optional fields get defaults before the SQL is built. Mobile theme,
            // carrier tax rate, delivery number and invoice number become 0, and the two dates get
            // a fixed default date string, so the INSERT never sends an empty string to those
            // columns.
            if (obNuevo.Mobile_theme == "" || obNuevo.Mobile_theme == null)
            {
                obNuevo.Mobile_theme = "0";
            }
            if (obNuevo.Carrier_tax_rate == "" || obNuevo.Carrier_tax_rate == null)
            {
                obNuevo.Carrier_tax_rate = "0";
            }
            if (obNuevo.Delivery_number == "" || obNuevo.Delivery_number == null)
            {
                obNuevo.Delivery_number = "0";
            }

            if (obNuevo.Delivery_date == "" || obNuevo.Delivery_date == null)
            {
                obNuevo.Delivery_date = "1000-01-01 00:00:00";
            }

            if (obNuevo.Invoice_number == "" || obNuevo.Invoice_number == null)
            {
                obNuevo.Invoice_number = "0";
            }

            if (obNuevo.Invoice_date == "" || obNuevo.Invoice_date == null)
            {
                obNuevo.Invoice_date = "1000-01-01 00:00:00";
            }

            string dato_shipping_number = "";

            // Asks information_schema whether this database's orders table has a shipping_number
            // column; the lookup runs on every insert, and the column is written only when it
            // exists.
            if (Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + conexion.Database + "' and TABLE_NAME = '" + Settings.Default.strBDPrefix + "orders'").Contains("shipping_number"))
            {
                dato_shipping_number = "`shipping_number`,";
            }
            

            // When the column exists, the column list gains `shipping_number`, right after
            // mobile_theme, and the value text gains ','number inside the same quote pair, so the
            // values read 'theme','number', in that position. Amounts have a decimal comma
            // replaced by a point, turning "12,50" into 12.50, and a null amount throws at Replace
            // before anything is logged.
            string strQuery ="INSERT INTO `" + Settings.Default.strBDPrefix + "orders` (`reference`,`id_shop_group`,`id_shop`,`id_carrier`,`id_lang`,`id_customer`,`id_cart`,`id_currency`,"+
                "`id_address_delivery`,`id_address_invoice`,`current_state`,`secure_key`,`payment`,`conversion_rate`,`module`,"+
                "`recyclable`,`gift`,`gift_message`,`mobile_theme`,"+dato_shipping_number+"`total_discounts`,"+
                "`total_discounts_tax_incl`,`total_discounts_tax_excl`,`total_paid`,`total_paid_tax_incl`,`total_paid_tax_excl`,"+
                "`total_paid_real`,`total_products`,`total_products_wt`,`total_shipping`,`total_shipping_tax_incl`,`total_shipping_tax_excl`,"+
                "`carrier_tax_rate`,`total_wrapping`,`total_wrapping_tax_incl`,`total_wrapping_tax_excl`,`invoice_number`,"+
                "`delivery_number`,`invoice_date`,`delivery_date`,`valid`,`date_add`,`date_upd`) " +
                "VALUES ('"+Esc(obNuevo.Reference)+"','"+Esc(obNuevo.Id_shop_group)+"','"+Esc(obNuevo.Id_shop)+"','"+Esc(obNuevo.Id_carrier)+"',"+
                "'"+Esc(obNuevo.Id_lang)+"','"+Esc(obNuevo.Id_customer)+"','"+Esc(obNuevo.Id_cart)+"','"+Esc(obNuevo.Id_currency)+"',"+
                "'"+Esc(obNuevo.Id_address_delivery)+"','"+Esc(obNuevo.Id_address_invoice)+"','"+Esc(obNuevo.Current_state)+"',"+
                "'"+Esc(obNuevo.Secure_key)+"','"+Esc(obNuevo.Payment)+"','"+Esc(obNuevo.Conversion_rate)+"',"+
                "'"+Esc(obNuevo.Module)+"','"+Esc(obNuevo.Recyclable)+"','"+Esc(obNuevo.Gift)+"','"+Esc(obNuevo.Gift_message)+"','"+Esc(obNuevo.Mobile_theme)+(string.IsNullOrEmpty(dato_shipping_number) ? "" : "','" + Esc(obNuevo.Shipping_number))+"',"+
                "'"+Esc(obNuevo.Total_discounts.Replace(',', '.'))+"',"+
                "'"+Esc(obNuevo.Total_discounts_tax_incl.Replace(',', '.'))+"','"+Esc(obNuevo.Total_discounts_tax_excl.Replace(',', '.'))+"',"+
                "'"+Esc(obNuevo.Total_paid.Replace(',', '.'))+"','"+Esc(obNuevo.Total_paid_tax_incl.Replace(',', '.'))+"','"+Esc(obNuevo.Total_paid_tax_excl.Replace(',', '.'))+"',"+
                "'"+Esc(obNuevo.Total_paid_real.Replace(',', '.'))+"','"+Esc(obNuevo.Total_products.Replace(',', '.'))+"','"+Esc(obNuevo.Total_products_wt.Replace(',', '.'))+"',"+
                "'"+Esc(obNuevo.Total_shipping.Replace(',', '.'))+"','"+Esc(obNuevo.Total_shipping_tax_incl.Replace(',', '.'))+"','"+Esc(obNuevo.Total_shipping_tax_excl.Replace(',', '.'))+"',"+
                "'"+Esc(obNuevo.Carrier_tax_rate)+"','"+Esc(obNuevo.Total_wrapping)+"','"+Esc(obNuevo.Total_wrapping_tax_incl.Replace(',', '.'))+"',"+
                "'"+Esc(obNuevo.Total_wrapping_tax_excl.Replace(',', '.'))+"','"+Esc(obNuevo.Invoice_number)+"',"+
                "'"+Esc(obNuevo.Delivery_number)+"','"+Esc(obNuevo.Invoice_date)+"','"+Esc(obNuevo.Delivery_date)+"',"+
                "'"+Esc(obNuevo.Valid)+"','"+Esc(obNuevo.Date_add)+"','"+Esc(obNuevo.Date_upd)+"');";
            // Logs the statement with the customer id; the INSERT itself is not executed here but
            // returned for the caller to run.
            idxLogDAO.insert("0", obNuevo.Id_customer, strQuery, "ps_ordersDAO insert");
            return strQuery;
        }


        /// <summary>
        /// inserta pedido directamente
        /// </summary>
        /// <param name="obNuevo">objeto DTO</param>
        public void insertDirectly(ps_ordersDTO obNuevo)
        {
            try
            {
                // The connection is opened before the defaults are applied. The whole body sits in
                // the try, so any failure, including a null amount, is only shown in a message
                // box, and the void return gives the caller no signal of it.
                abrirConexion();
            // Same defaults as insert, except that invoice number and invoice date are not
            // defaulted and are sent as given.
            if (obNuevo.Mobile_theme == "" || obNuevo.Mobile_theme == null)
            {
                obNuevo.Mobile_theme = "0";
            }
            if (obNuevo.Carrier_tax_rate == "" || obNuevo.Carrier_tax_rate == null)
            {
                obNuevo.Carrier_tax_rate = "0";
            }
            if (obNuevo.Delivery_number == "" || obNuevo.Delivery_number == null)
            {
                obNuevo.Delivery_number = "0";
            }

            if (obNuevo.Delivery_date == "" || obNuevo.Delivery_date == null)
            {
                obNuevo.Delivery_date = "1000-01-01 00:00:00";
            }

            // The shipping_number column is chosen by Tools.Prestashop18oSuperior instead of a
            // schema lookup. When it returns true the column is left out; otherwise shipping_n
            // adds it to the column list and shipping_n2 adds the quoted value after mobile_theme,
            // using the same quote splicing as insert.
            string shipping_n = Tools.Prestashop18oSuperior() ? "" : ",`shipping_number`";
            string shipping_n2 = Tools.Prestashop18oSuperior() ? "" : "','" + Esc(obNuevo.Shipping_number);

            // Runs the statement immediately with ejecutarComando, and nothing is written to the
            // log table.
            ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "orders` (`reference`,`id_shop_group`,`id_shop`,`id_carrier`,`id_lang`,`id_customer`,`id_cart`,`id_currency`,"+
                "`id_address_delivery`,`id_address_invoice`,`current_state`,`secure_key`,`payment`,`conversion_rate`,`module`,"+
                "`recyclable`,`gift`,`gift_message`,`mobile_theme` " + shipping_n + ",`total_discounts`," +
                "`total_discounts_tax_incl`,`total_discounts_tax_excl`,`total_paid`,`total_paid_tax_incl`,`total_paid_tax_excl`," +
                "`total_paid_real`,`total_products`,`total_products_wt`,`total_shipping`,`total_shipping_tax_incl`,`total_shipping_tax_excl`," +
                "`carrier_tax_rate`,`total_wrapping`,`total_wrapping_tax_incl`,`total_wrapping_tax_excl`,`invoice_number`," + 
                "`delivery_number`,`invoice_date`,`delivery_date`,`valid`,`date_add`,`date_upd`) " +
                "VALUES ('"+Esc(obNuevo.Reference)+"','"+Esc(obNuevo.Id_shop_group)+"','"+Esc(obNuevo.Id_shop)+"','"+Esc(obNuevo.Id_carrier)+"',"+
                "'"+Esc(obNuevo.Id_lang)+"','"+Esc(obNuevo.Id_customer)+"','"+Esc(obNuevo.Id_cart)+"','"+Esc(obNuevo.Id_currency)+"',"+
                "'"+Esc(obNuevo.Id_address_delivery)+"','"+Esc(obNuevo.Id_address_invoice)+"','"+Esc(obNuevo.Current_state)+"'," + 
                "'"+Esc(obNuevo.Secure_key)+"','"+Esc(obNuevo.Payment)+"','"+Esc(obNuevo.Conversion_rate)+"'," + 
                "'"+Esc(obNuevo.Module)+"','"+Esc(obNuevo.Recyclable)+"','"+Esc(obNuevo.Gift)+"','"+Esc(obNuevo.Gift_message)+"','"+Esc(obNuevo.Mobile_theme)+shipping_n2+"'," + 
                "'"+Esc(obNuevo.Total_discounts.Replace(',', '.'))+"'," +
                "'"+Esc(obNuevo.Total_discounts_tax_incl.Replace(',', '.'))+"','"+Esc(obNuevo.Total_discounts_tax_excl.Replace(',', '.'))+"'," +
                "'"+Esc(obNuevo.Total_paid.Replace(',', '.'))+"','"+Esc(obNuevo.Total_paid_tax_incl.Replace(',', '.'))+"','"+Esc(obNuevo.Total_paid_tax_excl.Replace(',', '.'))+"'," +
                "'"+Esc(obNuevo.Total_paid_real.Replace(',', '.'))+"','"+Esc(obNuevo.Total_products.Replace(',', '.'))+"','"+Esc(obNuevo.Total_products_wt.Replace(',', '.'))+"'," +
                "'"+Esc(obNuevo.Total_shipping.Replace(',', '.'))+"','"+Esc(obNuevo.Total_shipping_tax_incl.Replace(',', '.'))+"','"+Esc(obNuevo.Total_shipping_tax_excl.Replace(',', '.'))+"'," +
                "'"+Esc(obNuevo.Carrier_tax_rate)+"','"+Esc(obNuevo.Total_wrapping)+"','"+Esc(obNuevo.Total_wrapping_tax_incl.Replace(',', '.'))+"'," +
                "'"+Esc(obNuevo.Total_wrapping_tax_excl.Replace(',', '.')) +"','"+Esc(obNuevo.Invoice_number)+"'," +
                "'"+Esc(obNuevo.Delivery_number)+"','"+Esc(obNuevo.Invoice_date)+"','"+Esc(obNuevo.Delivery_date)+"'," +
                "'"+Esc(obNuevo.Valid)+"','"+Esc(obNuevo.Date_add)+"','"+Esc(obNuevo.Date_upd)+"');",true);
            return;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// actualiza un nuevo pedido
        /// </summary>
        /// <param name="obActualizar">objeto DTO</param>
        /// <returns>Query a guardar en la tabla log de la sincronización</returns>
        public String update(ps_ordersDTO obActualizar)
        {
            // Same version switch as insertDirectly: when the column applies, shipping_n closes
            // the mobile_theme quote and adds `shipping_number`='value, leaving its quote to be
            // closed by the text that follows.
            string shipping_n = Tools.Prestashop18oSuperior() ? "" : "', `shipping_number`='" + Esc(obActualizar.Shipping_number);
            
            // Rewrites every column except id_order and date_add for the row matched by the
            // escaped id_order. Unlike insert, carrier_tax_rate and total_wrapping also get
            // comma-to-point conversion and no defaults are applied, so a null amount throws at
            // Replace. The string is returned without being executed or logged.
            string strQuery = "Update `" + Settings.Default.strBDPrefix + "orders` set `reference`='" + Esc(obActualizar.Reference)+"',"+
                "`id_shop_group`='" + Esc(obActualizar.Id_shop_group) + "',`id_shop`='" + Esc(obActualizar.Id_shop) + "',`id_carrier`='" + Esc(obActualizar.Id_carrier) + "',"+
                "`id_lang`='" + Esc(obActualizar.Id_lang) + "',`id_customer`='" + Esc(obActualizar.Id_customer) + "',`id_cart`='" + Esc(obActualizar.Id_cart) + "',"+
                "`id_currency`='" + Esc(obActualizar.Id_currency) + "',`id_address_delivery`='" + Esc(obActualizar.Id_address_delivery) + "',"+
                "`id_address_invoice`='" + Esc(obActualizar.Id_address_invoice) + "',`current_state`='" + Esc(obActualizar.Current_state) + "',"+
                "`secure_key`='" + Esc(obActualizar.Secure_key) + "',`payment`='" + Esc(obActualizar.Payment) + "',"+
                "`conversion_rate`='" + Esc(obActualizar.Conversion_rate) + "',`module`='" + Esc(obActualizar.Module) + "',`recyclable`='" + Esc(obActualizar.Recyclable) + "',"+
                "`gift`='" + Esc(obActualizar.Gift) + "',`gift_message`='" + Esc(obActualizar.Gift_message) + "',`mobile_theme`='" + Esc(obActualizar.Mobile_theme) + shipping_n + "'," + 
                "`total_discounts`='" + Esc(obActualizar.Total_discounts.Replace(',', '.')) + "'," + 
                "`total_discounts_tax_incl`='" + Esc(obActualizar.Total_discounts_tax_incl.Replace(',', '.')) + "',`total_discounts_tax_excl`='" + Esc(obActualizar.Total_discounts_tax_excl.Replace(',', '.')) + "'," + 
                "`total_paid`='" + Esc(obActualizar.Total_paid.Replace(',', '.')) + "',`total_paid_tax_incl`='" + Esc(obActualizar.Total_paid_tax_incl.Replace(',', '.')) + "',`total_paid_tax_excl`='" + Esc(obActualizar.Total_paid_tax_excl.Replace(',', '.')) + "'," + 
                "`total_paid_real`='" + Esc(obActualizar.Total_paid_real.Replace(',', '.')) + "',`total_products`='" + Esc(obActualizar.Total_products.Replace(',', '.')) + "',`total_products_wt`='" + Esc(obActualizar.Total_products_wt.Replace(',', '.')) + "'," + 
                "`total_shipping`='" + Esc(obActualizar.Total_shipping.Replace(',', '.')) + "',`total_shipping_tax_incl`='" + Esc(obActualizar.Total_shipping_tax_incl.Replace(',', '.')) + "'," + 
                "`total_shipping_tax_excl`='" + Esc(obActualizar.Total_shipping_tax_excl.Replace(',', '.')) + "',`carrier_tax_rate`='" + Esc(obActualizar.Carrier_tax_rate.Replace(',', '.')) + "'," + 
                "`total_wrapping`='" + Esc(obActualizar.Total_wrapping.Replace(',', '.')) + "',`total_wrapping_tax_incl`='" + Esc(obActualizar.Total_wrapping_tax_incl.Replace(',', '.')) + "'," + 
                "`total_wrapping_tax_excl`='" + Esc(obActualizar.Total_wrapping_tax_excl.Replace(',', '.')) + "',`invoice_number`='" + Esc(obActualizar.Invoice_number) + "',"+
                "`delivery_number`='" + Esc(obActualizar.Delivery_number) + "',`invoice_date`='" + Esc(obActualizar.Invoice_date) + "',"+
                "`delivery_date`='" + Esc(obActualizar.Delivery_date) + "',`valid`='" + Esc(obActualizar.Valid) + "'," +
                "`date_upd`='" + Esc(obActualizar.Date_upd) + "'  where `id_order`= '" + Esc(obActualizar.Id_order) + "';";
            return strQuery;
        }

        /// <summary>
        /// actualiza estado desde modificar estado.
        /// </summary>
        /// <param name="obActualizar">objeto DTO</param>
        /// <returns>Query a guardar en la tabla log de la sincronización</returns>
        public String updatePedidoInline(ps_ordersDTO obActualizar)
        {
            // Builds an UPDATE that changes only current_state and date_upd of one order, returned
            // for the caller to run.
            string strQuery = "Update `" + Settings.Default.strBDPrefix + "orders` set `current_state`='" + Esc(obActualizar.Current_state) + "'," +
                "`date_upd`='" + Esc(obActualizar.Date_upd) + "'  where `id_order`= '" + Esc(obActualizar.Id_order) + "';";
            return strQuery;
        }

        /// <summary>
        /// actualiza estado si estaba cobrado.
        /// </summary>
        /// <param name="obActualizar">objeto DTO</param>
        /// <returns>Query a guardar en la tabla log de la sincronización</returns>
        public String updatePedidoCobrado(ps_ordersDTO obActualizar)
        {
            // Like updatePedidoInline, but it also sets total_paid_real with a decimal comma
            // turned into a point, so "25,00" becomes 25.00.
            string strQuery = "Update `" + Settings.Default.strBDPrefix + "orders` set `current_state`='" + Esc(obActualizar.Current_state) + "', `total_paid_real`='" + Esc(obActualizar.Total_paid_real.Replace(',', '.')) + "'," +
                "`date_upd`='" + Esc(obActualizar.Date_upd) + "'  where `id_order`= '" + Esc(obActualizar.Id_order) + "';";
            return strQuery;
        }

        /// <summary>
        /// Datos para informe
        /// </summary>
        public DataTable Informe(string strFechaInicio, string strFechaFin, string strIdPedidoDesde, string strIdPedidoHasta, string strEstados, string strIdClienteDesde, string strIdClienteHasta)
        {
            DataTable dt;
            try
            {
                abrirConexion();
                // strEstados is a raw comma list of state ids inside IN ( ), so an empty list
                // fails. The date, order id and customer id ranges are escaped, quoted and
                // inclusive at both ends through BETWEEN. GROUP BY id_order collapses the extra
                // rows that the comma joins produce for each state translation.
                dt = ejecutarConsulta("SELECT DISTINCT A.`id_order` AS ID ,A.`reference` AS Referencia ," + //Cabezal
                        "CONCAT(B.`firstname`,' ',B.`lastname`) As `Cliente`, A.`total_paid_tax_excl` as 'Total sin IVA', A.`total_paid_tax_incl` as Total ,C.`name` as Estado ,A.`date_add` as Fecha " + //Cabecera
                        "FROM `" + Settings.Default.strBDPrefix + "orders` as A, " +  //pedidos
                        "`" + Settings.Default.strBDPrefix + "customer` as B ," + //clientes
                        "`" + Settings.Default.strBDPrefix + "order_state_lang` as C," + // pedidos con estado
                        "`" + Settings.Default.strBDPrefix + "order_state` as D  " +//estados con color
                        "WHERE A.`id_customer` = B.`id_customer` AND "
                        + "C.`id_order_state` = A.`current_state` AND D.`id_order_state` = C.`id_order_state` " +
                        "AND  A.`current_state` IN (" + strEstados + ") AND A.`id_shop` IN (" + Settings.Default.strTiendasSeleccionadas + ") "+
                        "AND A.`date_add` BETWEEN '" + Esc(strFechaInicio) + "' AND '" + Esc(strFechaFin) + "' "+
                        "AND A.`id_order` BETWEEN '" + Esc(strIdPedidoDesde) + "' AND '" + Esc(strIdPedidoHasta) + "' "+
                        "AND A.`id_customer` BETWEEN '" + Esc(strIdClienteDesde) + "' AND '" + Esc(strIdClienteHasta) + "' "+
                        "GROUP BY id_order ORDER BY id_order DESC", true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Datos para informe
        /// </summary>
        public DataTable InformeProducts(string strFechaInicio, string strFechaFin, string strIdPedidoDesde, string strIdPedidoHasta, string strEstados, string strIdClienteDesde, string strIdClienteHasta)
        {
            DataTable dt;
            try
            {
                abrirConexion();
                // Sums quantities per product and attribute over the orders that pass the same
                // filters as Informe, skipping lines with product_id 0. Precio medio averages the
                // line prices without weighting by quantity: lines of 2 at 10 and 1 at 14 give
                // Cantidad 3 and Precio medio 12.00. Rows come out with the largest quantity
                // first.
                dt = ejecutarConsulta("SELECT Sum(A.product_quantity) as Cantidad, A.product_name as Nombre, ROUND(AVG(A.product_price),2) as 'Precio medio' "+ //Cabezal
                        "FROM `" + Settings.Default.strBDPrefix + "order_detail` as A, " +  //detalle de pedidos
                        "`" + Settings.Default.strBDPrefix + "orders` as B " + //pedidos
                        "WHERE  "
                        + " B.`current_state` IN (" + strEstados + ") AND B.`id_shop` IN (" + Settings.Default.strTiendasSeleccionadas + ") " +
                        "AND B.`date_add` BETWEEN '" + Esc(strFechaInicio) + "' AND '" + Esc(strFechaFin) + "' " +
                        "AND B.`id_order` BETWEEN '" + Esc(strIdPedidoDesde) + "' AND '" + Esc(strIdPedidoHasta) + "' " +
                        "AND B.`id_customer` BETWEEN '" + Esc(strIdClienteDesde) + "' AND '" + Esc(strIdClienteHasta) + "' " +
                        "AND A.id_order = B.id_order AND A.product_id > 0 " + 
                        "GROUP BY A.product_attribute_id,A.product_id ORDER BY Cantidad DESC", true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Datos para informe Cliente
        /// </summary>
        public DataTable InformeCli(string strIdClienteDesde, string strIdClienteHasta)
        {
            DataTable dt;
            try
            {
                abrirConexion();
                // Lists every order of the customers whose id falls in the quoted, inclusive
                // range, within the selected shops and with no date or state filter.
                dt = ejecutarConsulta("SELECT DISTINCT A.`id_customer` AS cliente, A.`id_order` AS ID ,A.`reference` AS Referencia , A.`total_paid_tax_incl` as Total ,C.`name` as Estado ,A.`date_add` as Fecha " + //Cabezal
                        "FROM `" + Settings.Default.strBDPrefix + "orders` as A, " +  //pedidos
                        "`" + Settings.Default.strBDPrefix + "customer` as B ," + //clientes
                        "`" + Settings.Default.strBDPrefix + "order_state_lang` as C," + // pedidos con estado
                        "`" + Settings.Default.strBDPrefix + "order_state` as D  " +//estados con color
                        "WHERE A.`id_customer` = B.`id_customer` AND "
                        + "C.`id_order_state` = A.`current_state` AND D.`id_order_state` = C.`id_order_state` " +
                        "AND A.`id_shop` IN (" + Settings.Default.strTiendasSeleccionadas + ") " +
                        "AND A.`id_customer` BETWEEN '" + Esc(strIdClienteDesde) + "' AND '" + Esc(strIdClienteHasta) + "' " +
                        "GROUP BY id_order ORDER BY id_order DESC", true);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Datos saca lista de facturas simplificadas
        /// </summary>
        public DataTable simplifiedInvoiceResumeFiltered(int strIdTpv = 0)
        {
            // Converts the terminal id to text so that 0 can select the all-terminals query below.
            string id_tpv = strIdTpv.ToString();
            try
            {
                abrirConexion();
                if (id_tpv == "0")
                {
                    // numero joins terminal id and invoice number with a dash, so terminal 2 and
                    // invoice 45 give "2-45", converted to utf8 text. Only orders of the TPV
                    // customer strIdClienteTpv that tpv_connection_orders links to a terminal
                    // appear; the other branch adds E.id_tpv as one more condition.
                    return ejecutarConsulta("select B.id_order As id, CONVERT(CONCAT(E.id_tpv,'-',B.invoice_number) USING utf8) AS numero,F.tpv_name as terminal, B.total_paid_tax_excl, B.total_paid_tax_incl, B.invoice_date " +
                                       "FROM  " + Settings.Default.strBDPrefix + "orders as B,  " + Settings.Default.strBDPrefix + "tpv_connection_orders as D, " + Settings.Default.strBDPrefix + "tpv_connections as E," + Settings.Default.strBDPrefix + "tpv as F" +
                                       " WHERE B.id_order = D.id_order AND B.id_customer = " + Settings.Default.strIdClienteTpv + " AND E.id_tpv_connection = D.id_tpv_connection and F.id_tpv = E.id_tpv ORDER BY B.id_order DESC;", true);
                }
                else
                {
                    return ejecutarConsulta("select B.id_order As id, CONVERT(CONCAT(E.id_tpv,'-',B.invoice_number) USING utf8) AS numero,F.tpv_name as terminal, B.total_paid_tax_excl, B.total_paid_tax_incl, B.invoice_date " +
                                       "FROM  " + Settings.Default.strBDPrefix + "orders as B,  " + Settings.Default.strBDPrefix + "tpv_connection_orders as D, " + Settings.Default.strBDPrefix + "tpv_connections as E," + Settings.Default.strBDPrefix + "tpv as F" +
                                       " WHERE B.id_order = D.id_order AND B.id_customer = " + Settings.Default.strIdClienteTpv + " AND E.id_tpv_connection = D.id_tpv_connection and F.id_tpv = E.id_tpv AND E.id_tpv = " + id_tpv + " ORDER BY B.id_order DESC;", true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Datos saca lista de facturas simplificadas
        /// </summary>
        public DataTable simplifiedInvoiceResumeFiltered(DateTime fechaIni,DateTime fechaFin, int strIdTpv = 0 )
        {
            string id_tpv = strIdTpv.ToString();
            try
            {
                abrirConexion();

                // Loads the default TPV customer through Tools.cargarClienteTPV when it is missing
                // or has no id, before either query runs.
                if(Settings.Default.obClienteDefectoTPV == null || string.IsNullOrEmpty(Settings.Default.obClienteDefectoTPV.id_customer))
                {
                    Tools.cargarClienteTPV();
                }

                if (id_tpv == "0")
                {
                    // All terminals: the number comes from orders.invoice_number, and only
                    // simplified, non-rectified rows are kept, meaning id_rectificado 0 and
                    // simplificada 1. Dates cover whole days from fechaIni to fechaFin, and
                    // invoice_date is formatted as day/month/year with time, which turns it into
                    // text.
                    return ejecutarConsulta("select B.id_order As id, CONVERT(CONCAT(E.id_tpv,'-',B.invoice_number) USING utf8) AS numero,F.tpv_name as terminal, B.total_paid_tax_excl, B.total_paid_tax_incl, DATE_FORMAT(B.invoice_date,'%d/%m/%Y %H:%i:%s') as invoice_date " +
                                       "FROM  " + Settings.Default.strBDPrefix + "orders as B,  " + Settings.Default.strBDPrefix + "tpv_connection_orders as D, " + Settings.Default.strBDPrefix + "tpv_connections as E," + Settings.Default.strBDPrefix + "tpv as F" +
                                       " WHERE B.id_order = D.id_order AND D.id_rectificado='0' AND D.simplificada='1' AND E.id_tpv_connection = D.id_tpv_connection and F.id_tpv = E.id_tpv AND (B.date_add >= '" + CTime.toMysqlDate(fechaIni) + " 00:00:00' AND B.date_add <= '" + CTime.toMysqlDate(fechaFin) + " 23:59:59') ORDER BY B.date_add DESC;", true);
                }
                else 
                {
                    // One terminal: the number comes from idx_order_invoice_simplified.id_invoice,
                    // and the inner join drops orders with no row in that table, so the two
                    // branches can list different orders for the same period.
                    return ejecutarConsulta("select A.id_order As id, CONVERT(CONCAT(E.id_tpv,'-',B.id_invoice) USING utf8) AS numero,F.tpv_name as terminal, A.total_paid_tax_excl, A.total_paid_tax_incl, DATE_FORMAT(A.invoice_date, '%d/%m/%Y %H:%i:%s') as invoice_date FROM  " + ps_ + "orders as A INNER JOIN " + ps_ + "idx_order_invoice_simplified AS B ON A.id_order = B.id_order INNER JOIN " + ps_ + "tpv_connection_orders AS D ON B.id_order = D.id_order INNER JOIN  " + ps_ + "tpv_connections AS E ON E.id_tpv_connection = D.id_tpv_connection INNER JOIN " + ps_ + "tpv as F ON F.id_tpv = E.id_tpv WHERE D.id_rectificado = '0' AND D.simplificada = '1' AND E.id_tpv = " + id_tpv + " AND(A.date_add >= '" + CTime.toMysqlDate(fechaIni) + " 00:00:00' AND A.date_add <= '" + CTime.toMysqlDate(fechaFin) + " 23:59:59') ORDER BY A.date_add DESC;", true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Datos saca lista de facturas simplificadas
        /// </summary>
        public DataTable simplifiedInvoiceResume()
        {
            try
            {
                abrirConexion();
                // Unfiltered list for the TPV customer strIdClienteTpv across all terminals,
                // newest order first, with invoice_date left as a date value.
                return ejecutarConsulta("select B.id_order As id, CONVERT(CONCAT(E.id_tpv,'-',B.invoice_number) USING utf8) AS numero,F.tpv_name as terminal, B.total_paid_tax_excl, B.total_paid_tax_incl, B.invoice_date " +
                                       "FROM  " + Settings.Default.strBDPrefix + "orders as B,  " + Settings.Default.strBDPrefix + "tpv_connection_orders as D, " + Settings.Default.strBDPrefix + "tpv_connections as E," + Settings.Default.strBDPrefix + "tpv as F" +
                                       " WHERE B.id_order = D.id_order AND B.id_customer = " + Settings.Default.strIdClienteTpv + " AND E.id_tpv_connection = D.id_tpv_connection and F.id_tpv = E.id_tpv ORDER BY B.id_order DESC;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// devuelve una tabla con la factura simplificada del pedido dado
        /// </summary>
        /// <param name="strId">id del pedido</param>
        /// <returns></returns>
        public DataTable simplifiedInvoiceResume(string strId)
        {
            try
            {
                abrirConexion();
                // strId is pasted unquoted and must be a numeric order id. The number comes from
                // idx_order_invoice_simplified, so an order without a row there gives an empty
                // table.
                return ejecutarConsulta("select A.id_order As id, CONVERT(CONCAT(E.id_tpv,'-',B.id_invoice) USING utf8) AS numero,F.tpv_name as terminal, A.total_paid_tax_excl, A.total_paid_tax_incl, A.invoice_date FROM  " + ps_ + "orders as A INNER JOIN " + ps_ + "idx_order_invoice_simplified AS B ON A.id_order = B.id_order INNER JOIN " + ps_ + "tpv_connection_orders AS D ON B.id_order = D.id_order INNER JOIN  " + ps_ + "tpv_connections AS E ON E.id_tpv_connection = D.id_tpv_connection INNER JOIN " + ps_ + "tpv as F ON F.id_tpv = E.id_tpv WHERE A.id_order = " + strId + " AND A.id_customer = " + Settings.Default.strIdClienteTpv + " ORDER BY A.id_order DESC;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Select para el informe de ventas TPV
        /// </summary>
        /// <param name="strIdFacturaInicio">Número de factura inicial</param>
        /// <param name="strIdFacturaFinal">Número de factura final</param>
        /// <param name="strFechaInicio">Fecha inicial</param>
        /// <param name="strFechaFinal">Fecha final</param>
        /// <param name="strTerminales">Terminales separados por comas</param>
        /// <returns>DataTable con las facturas simplificadas</returns>
        public DataTable simplifiedInvoiceResume(string strIdFacturaInicio, string strIdFacturaFinal, string strFechaInicio, string strFechaFinal, string strTerminales)
        {
            try
            {
                abrirConexion();
                // Ensures obClienteDefectoTPV is loaded, since its id_customer goes into the WHERE
                // clause below; if it is still null or empty afterwards, the query fails and the
                // catch returns null.
                if (Settings.Default.obClienteDefectoTPV == null || string.IsNullOrEmpty(Settings.Default.obClienteDefectoTPV.id_customer))
                {
                    Tools.cargarClienteTPV();
                }

                // The terminal list is optional and pasted as a raw comma list. Invoice numbers
                // are compared unquoted with inclusive BETWEEN, and the dates get whole-day times
                // appended, so strFechaInicio and strFechaFinal must be date-only text that MySQL
                // accepts.
                return ejecutarConsulta("select B.id_order As id, CONVERT(CONCAT(E.id_tpv,'-',B.invoice_number) USING utf8) AS numero,F.tpv_name as terminal, B.total_paid_tax_excl, B.total_paid_tax_incl, B.invoice_date " +
                                       "FROM  " + Settings.Default.strBDPrefix + "orders as B,  " + Settings.Default.strBDPrefix + "tpv_connection_orders as D, " + Settings.Default.strBDPrefix + "tpv_connections as E," + Settings.Default.strBDPrefix + "tpv as F" +
                                       " WHERE B.id_order = D.id_order AND B.id_customer = " + Settings.Default.obClienteDefectoTPV.id_customer + " AND E.id_tpv_connection = D.id_tpv_connection and F.id_tpv = E.id_tpv " +
                                       (!string.IsNullOrEmpty(strTerminales)?"AND E.id_tpv IN("+strTerminales+") ":" ")+
                                       " AND B.invoice_number BETWEEN " + strIdFacturaInicio + " AND " + strIdFacturaFinal + " " +
                                       " AND B.invoice_date BETWEEN '" + strFechaInicio + " 00:00:00' AND '" + strFechaFinal + " 23:59:59' ORDER BY B.id_order DESC;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Devuelve si existe o no el numero de una orden en concreto.
        /// </summary>
        /// <param name="strReference">Referencia de la orden</param>
        /// <returns>DataTable con la referencia si existe</returns>
        public DataTable orderReference(String strReference)
        {
            try
            {
                abrirConexion();
                // Exact, escaped match on reference; an empty table means the reference is not
                // used yet, which callers read from Rows.Count.
                return ejecutarConsulta("select A.reference FROM "+ Settings.Default.strBDPrefix + "orders as A where A.reference = '" + 
                                        MySqlHelper.EscapeString(strReference ?? "") + "';", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Función que devuelve el IVA del coste de entrega
        /// </summary>
        /// <param name="strIdOrder">Id del pedido.</param>
        /// <returns>Importe del IVA del envío</returns>
        public decimal totalIVAEntrega(string strIdOrder)
        {
            decimal importe;

            // Starts at 0, so every failure path reports no shipping tax.
            importe = 0;
            DataTable dt = new DataTable();

            try
            {
                abrirConexion();
                // The LEFT JOIN brings in a free-shipping cart rule when the order has one, and
                // then both shipping amounts and the result are 0. Without such a rule,
                // free_shipping is NULL and the IF keeps the stored amounts, so incl 12.10 and
                // excl 10.00 give 2.10.
                dt = ejecutarConsulta("select if(free_shipping = 1,0,total_shipping_tax_incl) as total_shipping_tax_incl, if(free_shipping = 1,0,total_shipping_tax_excl) as total_shipping_tax_excl "+
                                      "FROM " + Settings.Default.strBDPrefix + "orders as o left join "+ Settings.Default.strBDPrefix + "order_cart_rule as ocr on (ocr.id_order = o.id_order and free_shipping = '1')" + 
                                      "WHERE o.id_order = '" +Esc(strIdOrder)+"'", true);                    

                cerrarConexion();

                // Only the first row is read, so several free-shipping rules on one order still
                // yield one value. An unknown order leaves the table empty, Rows[0] throws, and
                // the catch returns 0.
                importe = Tools.ConvertToDecimal(dt.Rows[0]["total_shipping_tax_incl"].ToString()) - Tools.ConvertToDecimal(dt.Rows[0]["total_shipping_tax_excl"].ToString());

            }
            catch (Exception)
            {
                importe = 0;
            }

            return importe;
        }

        /// <summary>
        /// Devuelve las deudas de un cliente
        /// </summary>
        /// <param name="strIdCustomer">ID de cliente</param>
        /// <returns></returns>
        public DataTable dameDeudasCliente(string strIdCustomer)
        {
            // The prefix is read once into a local so every table name in the nested query uses
            // the same value.
            string prefix = Settings.Default.strBDPrefix;
            try
            {
                abrirConexion();

                // The first payment method with is_paid = 0 is treated as the on-account method,
                // with "A cuenta" used when none exists; payments made with it count as still
                // owed.
                string strMétodoPago = Tools.ejecutaConsultaGenericoCampo<string>("select `name` from "+prefix+"in_payment_method where is_paid = 0 limit 1");

                if (string.IsNullOrEmpty(strMétodoPago))
                {
                    strMétodoPago = "A cuenta";
                }

                // The innermost query takes every payment of the customer's invoiced orders,
                // flagging real payments as blPago 1 and on-account ones as 0; the middle sums
                // only blPago 1 amounts per order and sets cobrar to 0.00. The outer computes
                // deuda as total_paid_real minus pagado and keeps non-zero debts. An order of 100
                // paid 30 by card and 70 on account gives pagado 30 and deuda 70; orders with no
                // payment rows never appear.
                return ejecutarConsulta("SELECT * FROM" 
                                        + "(Select id_order,reference,number,date_add,total_pedido,pagado,(total_pedido - pagado) as deuda," +
                                        "cobrar FROM (SELECT id_order,reference,number,date_add,total_paid_real as total_pedido," +
                                        "SUM(IF(blPago = '1',amount,0)) as pagado,0.00 as cobrar FROM " + 
                                        "(Select O.id_order,O.reference,O.date_add,O.total_paid_real,OP.amount," +
                                        "IF(OP.payment_method = '" + Esc(strMétodoPago) + "', 0, 1) AS blPago,IFNULL(OI.number,(select number from "+prefix+"order_invoice where id_order = O.id_order)) as number " +
                                        "FROM "+prefix+"order_payment as OP INNER JOIN "+prefix+"order_invoice_payment as OIP ON OIP.id_order_payment = OP.id_order_payment " +
                                        "INNER JOIN "+prefix+"orders as O ON O.id_order = OIP.id_order AND O.id_customer = " + strIdCustomer + " " +
                                        "INNER JOIN "+prefix+"order_invoice as OI ON OI.id_order_invoice = OIP.id_order_invoice) as TABLA GROUP BY id_order) as tabla1) as tablafinal "+
                                        "WHERE deuda != '0'", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Devuelve los pedidos dado del id de la orden
        /// </summary>
        /// <param name="stridOrder">ID de orden</param>
        /// <returns></returns>
        public List<ps_ordersDTO> damePedidosDTO(string stridOrder)
        {
            string prefix = Settings.Default.strBDPrefix;
            try
            {
                abrirConexion();

                // stridOrder is a raw comma list such as "3,8" placed in IN ( );
                // Tools.ejecutaConsultaGenericoTabla returns the rows as a list of ps_ordersDTO.
                return Tools.ejecutaConsultaGenericoTabla<ps_ordersDTO>("SELECT * FROM " + prefix + "orders where id_order in ("+stridOrder+")");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Devuelve los pedidos dado del id de la orden
        /// </summary>
        /// <param name="stridOrder">ID de orden</param>
        /// <returns></returns>
        public ps_ordersDTO damePedidoDTO(string stridOrder)
        {
            string prefix = Settings.Default.strBDPrefix;
            try
            {
                abrirConexion();

                // A single id pasted unquoted; Tools.ejecutaConsultaGenericoObjeto turns the row
                // into one ps_ordersDTO.
                return Tools.ejecutaConsultaGenericoObjeto<ps_ordersDTO>("SELECT * FROM " + prefix + "orders where id_order = " + stridOrder);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Devuelve las deudas de un cliente
        /// </summary>
        /// <param name="strIdCustomer">ID de cliente</param>
        /// <returns></returns>
        public DataTable dameDeudasClienteInvoice(string strIdCustomer)
        {
            string prefix = Settings.Default.strBDPrefix;
            try
            {
                abrirConexion();

                // Same on-account method lookup and fallback as dameDeudasCliente.
                string strMétodoPago = Tools.ejecutaConsultaGenericoCampo<string>("select `name` from "+prefix+"in_payment_method where is_paid = 0 limit 1");

                if (string.IsNullOrEmpty(strMétodoPago))
                {
                    strMétodoPago = "A cuenta";
                }

                // This invoice variant ties payments to orders through order_reference and
                // invoices to orders through nota_privada, which holds the order id. The number
                // shown is the invoice line prefix followed by numero_factura, so prefix A and
                // number 12 give A12. Besides a non-zero debt, the order total must be above 0,
                // which leaves out zero-value and negative orders.
                return ejecutarConsulta("SELECT * FROM" + 
                                        "(Select id_order,reference,CONCAT(prefijo,number) as number,date_add,total_pedido,pagado,(total_pedido - pagado) as deuda, cobrar  " +
                                        "FROM (SELECT id_order, reference, number, date_add, total_paid_real as total_pedido, SUM(IF(blPago = '1', amount, 0)) as pagado, 0.00 as cobrar, prefijo " +
                                        "FROM(Select O.id_order, O.reference, O.date_add, O.total_paid_real, OP.amount, " +
                                        "IF (OP.payment_method = '" + Esc(strMétodoPago) + "', 0, 1) AS blPago, IFNULL(OI.numero_factura, (select numero_factura from "+prefix+"invoice where nota_privada = O.id_order)) as number, " +
                                        "il.prefijo as prefijo " +
                                        "FROM "+prefix+"order_payment as OP " +
                                        "INNER JOIN "+prefix+"orders as O ON O.reference = OP.order_reference AND O.id_customer = " + strIdCustomer + " " +
                                        "INNER JOIN "+prefix+"invoice as OI ON OI.nota_privada = O.id_order INNER JOIN "+prefix+"invoice_line as il ON OI.id_invoice_line = il.id_invoice_line) as TABLA GROUP BY id_order) as tabla1)"+
                                        " as tablafinal WHERE deuda != '0' and total_pedido>0", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
