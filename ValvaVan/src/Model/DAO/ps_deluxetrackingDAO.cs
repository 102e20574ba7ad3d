/*
 * Reads and writes product tracking records in a MySQL table and builds stock-versus-tracking
 * reports by joining that table with the shop's product, stock and attribute tables. The table
 * name and date handling depend on Tools.Prestashop17oSuperior through the tableName and unixTime
 * fields, which every query reuses. Most read methods open a connection, run one query and close
 * it in finally; on error they show a message box and return false or null. Insert and update
 * methods only build SQL text, pass it to ps_idx_logDAO.insert and return it; only mermaTracking
 * also runs its statement. String values go into SQL through escapar.
 */
using ValvaVan.Model.Object;
using ValvaVan.View;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Inherits the connection and query helpers (abrirConexion, ejecutarConsulta, their Local and
    /// Online variants, and cerrarConexion) from BD.Accesobd. Several methods here depend on those
    /// helpers keeping one open connection between the open call and the close call.
    /// </summary>
    class ps_deluxetrackingDAO : BD.Accesobd
    {
        /// <summary>
        /// Table prefix that the later queries put in front of every table name, such as ps_ +
        /// "stock_available". It is read once, when the DAO is created.
        /// </summary>
        public string ps_ = Properties.Settings.Default.strBDPrefix;
        /// <summary>
        /// Tracking table name without its prefix, chosen once per instance. All CRUD queries and
        /// the tracking subqueries in Load_Gestor_Tracking_Ecologico build the full name as prefix
        /// + tableName.
        /// </summary>
        public string tableName = Tools.Prestashop17oSuperior() ? "idxrtracking" : "deluxetracking";
        /// <summary>
        /// Text placed in front of the parenthesised date columns in SELECTs. The create method
        /// stores dates as int(12), and MySQL's from_unixtime turns those epoch seconds into
        /// datetimes. When this is empty, "(A.`date_entry`)" is just the raw column value.
        /// </summary>
        public string unixTime = Tools.Prestashop17oSuperior() ? "" : "from_unixtime";
        /// <summary>
        /// Returns true only when information_schema lists prefix + tableName inside the schema
        /// named by the strBD setting. A failed query shows its message and returns false, so
        /// callers cannot tell "table missing" apart from "lookup failed".
        /// </summary>
        public bool exist()
        {

            bool blResultado = false;
            try
            {
                this.abrirConexion(false, false);
                DataTable dt = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + this.tableName + "' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'");
                if (dt.Rows.Count > 0)
                {
                    blResultado = true;
                }
                return blResultado;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return blResultado;
            }
            finally
            {
                // Runs on both the success and the error path, so the connection is released
                // whichever value is returned.
                cerrarConexion();
            }
        }

        /// <summary>
        /// Same table-existence check as exist, but it runs through the local connection helpers.
        /// It still names the schema from strBD, so the local database must use that same schema
        /// name.
        /// </summary>
        public bool existLocal()
        {
            bool blResultado = false;
            try
            {
                abrirConexionLocal();
                DataTable dt = ejecutarConsultaLocal("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + this.tableName + "' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'");
                if (dt.Rows.Count > 0)
                {
                    blResultado = true;
                }
                return blResultado;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return blResultado;
            }
            finally
            {
                cerrarConexion();
            }
        }




        /// <summary>
        /// Creates the tracking table with IF NOT EXISTS, so calling it when the table already
        /// exists changes nothing and still returns true. It returns false only when the statement
        /// throws, after the error message has been shown. Dates are declared int(12), which is why
        /// reads wrap them in unixTime.
        /// </summary>
        public bool create()
        {
            bool booLEXITO_INSERTAR = false;
            string strPrefix = Properties.Settings.Default.strBDPrefix;
            try
            {
                this.abrirConexion(false, false);

                this.ejecutarConsulta(
                    "CREATE TABLE IF NOT EXISTS `" + strPrefix + this.tableName + "` (" +
                    "  `id_tracking` int(12) NOT NULL AUTO_INCREMENT," +
                    "  `id_order` int(12) NOT NULL," +
                    "  `date_entry` int(12) NOT NULL," +
                    "  `id_supplier` int(12) NOT NULL," +
                    "  `id_product` int(12) NOT NULL, " +
                    "`id_attribute` int(12) DEFAULT NULL," +
                    "  `combination_reference` varchar(160) NOT NULL," +
                    "  `product_entry` varchar(255) NOT NULL," +
                    "  `product_sold` varchar(255) NOT NULL," +
                    "  `entry_invoice` varchar(12) NOT NULL," +
                    "  `date_entry_invoice` int(12) NOT NULL," +
                    "  `date_expiry` int(12) NOT NULL," +
                    "  `entry_lot` varchar(12) NOT NULL," +
                    "  `manipulation` varchar(255) NOT NULL," +
                    "  `out_lot` varchar(12) NOT NULL," +
                    "  `date_out_invoice` int(12) NOT NULL," +
                    "  `out_invoice` varchar(12) NOT NULL, `id_certificate` int(12) DEFAULT NULL, `id_status` int(12) DEFAULT NULL," +
                    "  `id_shop` int(12) DEFAULT NULL, `id_shop_group` int(12) DEFAULT NULL," +
                    "  PRIMARY KEY (`id_tracking`) " +
                    ") ENGINE=InnoDB AUTO_INCREMENT=1 DEFAULT CHARSET=latin1;");


                booLEXITO_INSERTAR = true;
                return booLEXITO_INSERTAR;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return booLEXITO_INSERTAR;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Returns every row of the tracking table, or null after showing the error. Callers must
        /// check for null before they read Rows.
        /// </summary>
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + this.tableName + ";");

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
        /// Builds the summary grid. It joins the supplier and product_lang tables, so a tracking
        /// row whose supplier or product has no match for the configured language and shop is
        /// dropped. An id_order of 0 is shown as an empty string. Dates are converted through
        /// unixTime. Output is capped at 10000 rows, ordered by id_order.
        /// </summary>
        public DataTable selectResume()
        {
            try
            {
                this.abrirConexion(false,false);
                return this.ejecutarConsulta
                    (
                        "SELECT "
                        + "A.`id_tracking`,"
                        + "IF(A.`id_order`= '0','',A.`id_order`) as id_order,"
                        + unixTime + "(A.`date_entry`) as date_entry,"
                        + "B.name,"
                        + "A.product_entry,"
                        + "A.product_sold,"
                        + "A.entry_invoice,"
                        + unixTime + "(A.`date_entry_invoice`) AS date_entry_invoice,"
                        + unixTime + "(A.`date_expiry`) AS date_expiry,"
                        + "A.entry_lot,"
                        + "A.manipulation,"
                        + "A.out_lot,"
                        + unixTime + "(A.date_out_invoice) AS date_out_invoice,"
                        + "A.out_invoice "
                        + "from " + Properties.Settings.Default.strBDPrefix + this.tableName + " AS A "
                        + "INNER JOIN " + Properties.Settings.Default.strBDPrefix + "supplier AS B "
                        + "ON  B.id_supplier = A.id_supplier "
                        + "INNER JOIN " + Properties.Settings.Default.strBDPrefix + "product_lang As C "
                        + "ON C.id_product = A.id_product "
                        + "WHERE C.id_lang = " + Properties.Settings.Default.strIdLang + " "
                        + "AND C.id_shop = " + Properties.Settings.Default.intIdShop + " "
                        + " order by id_order limit 10000;");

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
        /// Fetches the single row whose id_tracking equals strId. The id is escaped and quoted, and
        /// MySQL compares it to the integer column after converting it.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + this.tableName + " WHERE id_tracking = '" + escapar(strId) + "' ;");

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
        /// Looks up tracking rows in the local database by order, product and combination reference
        /// together. All three values are escaped and quoted.
        /// </summary>
        public DataTable selectTrackingLocalPedido(string strIdOrder, string id_product,string Product_reference)
        {
            try
            {
                abrirConexionLocal();
                return this.ejecutarConsultaLocal("SELECT * from " + Properties.Settings.Default.strBDPrefix + this.tableName + " WHERE id_order = '" + escapar(strIdOrder) + "' AND id_product = '"+escapar(id_product)+"' AND combination_reference = '"+escapar(Product_reference)+"';");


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
        /// Filters on id_order, so it returns every tracking row assigned to the given order.
        /// </summary>
        public DataTable selectInvoice(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + this.tableName + " WHERE id_order = '" + escapar(strId) + "' ;");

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
        /// Returns all tracking rows of one product, across every attribute and status.
        /// </summary>
        public DataTable selectProduct(string strIdProduct)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + this.tableName + " WHERE id_product = '" + escapar(strIdProduct) + "' ;");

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
        /// Builds the INSERT for one tracking record and hands it, tagged with the employee setting
        /// and a label, to ps_idx_logDAO.insert. It returns the SQL text. Nothing in this method
        /// opens a connection. Null strings passed through escapar become empty literals, because
        /// C# concatenates null as "".
        /// </summary>
        public string insert(ps_deluxetrackingDTO obNuevo)
        {
            // An empty order id is stored as "0". updateProductOnline and updateProduct then pick
            // out rows still free to be assigned by testing for id_order = '0'.
            if (string.IsNullOrEmpty(obNuevo.Id_order))
                obNuevo.Id_order = "0";
            ps_idx_logDAO ldao = new ps_idx_logDAO();

            // Numeric and date fields are quoted without escaping, and MySQL converts them to the
            // int columns. The value order must match the column list exactly; id_status comes
            // before id_certificate in both.
            string sqlInsert = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + this.tableName + "` (" +
                "`id_order`,`date_entry`,`id_supplier`,`id_product`,`id_attribute`,`combination_reference`,`product_entry`," +
                "`product_sold`,`entry_invoice`,`date_entry_invoice`,`date_expiry`,`entry_lot`,`manipulation`,`out_lot`,`date_out_invoice`," +
                "`out_invoice`,`id_status`,`id_certificate`,`id_shop`,`id_shop_group`) VALUES(" +
                "'" + escapar(obNuevo.Id_order) + "'," +
                "'" + obNuevo.Date_entry + "'," +
                "'" + obNuevo.Id_supplier + "'," +
                "'" + obNuevo.Id_product + "'," +
                "'" + obNuevo.id_attribute + "'," +
                "'" + escapar(obNuevo.Combination_reference) + "'," +
                "'" + escapar(obNuevo.Product_entry) + "'," +
                "'" + escapar(obNuevo.Product_sold) + "'," +
                "'" + escapar(obNuevo.Entry_invoice) + "'," +
                "'" + obNuevo.Date_entry_invoice + "'," +
                "'" + obNuevo.Date_expiry + "'," +
                "'" + escapar(obNuevo.Entry_lot) + "'," +
                "'" + escapar(obNuevo.Manipulation) + "'," +
                "'" + escapar(obNuevo.Out_lot) + "'," +
                "'" + obNuevo.Date_out_invoice + "'," +
                "'" + escapar(obNuevo.Out_invoice) + "'," +
                "'" + obNuevo.id_status + "'," +
                "'" + obNuevo.id_certificate + "'," +
                "'" + obNuevo.id_shop + "'," +
                "'" + obNuevo.id_shop_group +
                "');";

            ldao.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, sqlInsert, "ps_deluxetrackingDAO insert");

            return sqlInsert;
        }

        /// <summary>
        /// Builds an UPDATE that rewrites every editable column of the row identified by
        /// Id_tracking, logs it through ps_idx_logDAO and returns the SQL. id_certificate, id_shop
        /// and id_shop_group are left out, so they keep their stored values.
        /// </summary>
        public string update(ps_deluxetrackingDTO obActualizar)
        {
            ps_idx_logDAO ldao = new ps_idx_logDAO();

            string sqlUpdate = "Update `" + Properties.Settings.Default.strBDPrefix + this.tableName + "` set " +
               "`id_order`='" + escapar(obActualizar.Id_order) + "', " +
               "`date_entry`='" + obActualizar.Date_entry + "', " +
               "`id_supplier`='" + obActualizar.Id_supplier + "', " +
               "`id_product`='" + obActualizar.Id_product + "', " +
               "`id_attribute`='" + obActualizar.id_attribute + "', " +
               "`combination_reference`='" + escapar(obActualizar.Combination_reference) + "', " +
               "`product_entry`='" + escapar(obActualizar.Product_entry) + "', " +
               "`product_sold`='" + escapar(obActualizar.Product_sold) + "', " +
               "`entry_invoice`='" + escapar(obActualizar.Entry_invoice) + "', " +
               "`date_entry_invoice`='" + obActualizar.Date_entry_invoice + "', " +
               "`date_expiry`='" + obActualizar.Date_expiry + "', " +
               "`entry_lot`='" + escapar(obActualizar.Entry_lot) + "', " +
               "`manipulation`='" + escapar(obActualizar.Manipulation) + "', " +
               "`out_lot`='" + escapar(obActualizar.Out_lot) + "', " +
               "`date_out_invoice`='" + obActualizar.Date_out_invoice + "', " +
               "`out_invoice`='" + escapar(obActualizar.Out_invoice) + "', " +
               "`id_status`='" + obActualizar.id_status + "' " +
               " where `id_tracking`= '" + obActualizar.Id_tracking + "';";

            ldao.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, sqlUpdate, "ps_deluxetrackingDAO update");

            return sqlUpdate;
        }

        /// <summary>
        /// Assigns one free tracking unit to a sale, but only while the blTrakingEco setting is on;
        /// otherwise it returns an empty string and touches nothing. The free unit is the lowest
        /// id_tracking row with the same combination reference, order 0 and status 1. Its id is
        /// read here, and the UPDATE is only built, logged and returned.
        /// </summary>
        public string updateProduct(ps_deluxetrackingDTO obActualizar, string strCantidad, string id_status)
        {
            if (Properties.Settings.Default.blTrakingEco)
            {
                // Stays "0" when no free row is found. The UPDATE then targets id_tracking = 0,
                // which the AUTO_INCREMENT=1 table from create never assigns.
                string iInt = "0";
                // The connection is opened and closed only around this lookup, with no
                // try/finally, so an exception from the query leaves the connection open and
                // reaches the caller.
                this.abrirConexion(false, false);
                DataTable dt = new DataTable();
                // Se añade `out_invoice` IN ('','0') al condicional para priorizar trakings aun no procesados en salidas
                dt = this.ejecutarConsulta("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + this.tableName + " WHERE combination_reference = '" + escapar(obActualizar.Combination_reference) + "' and id_order = '0' and id_status = '1' ORDER BY id_tracking ASC LIMIT 1");
                if (dt.Rows.Count != 0)
                {
                    iInt = dt.Rows[0]["id_tracking"].ToString();
                }
                this.cerrarConexion();

                ps_idx_logDAO ldao = new ps_idx_logDAO();

                // id_status is replaced only when it already has a value. IF(id_status is null,
                // NULL, ...) keeps null statuses null. For example, a row with status 1 and an
                // id_status argument of 3 becomes 3, while a null row stays null.
                string sqlUpdate = "Update `" + Properties.Settings.Default.strBDPrefix + this.tableName + "` set " +
                   "`id_order`='" + escapar(obActualizar.Id_order) + "', " +
                   "`date_out_invoice`='" + obActualizar.Date_out_invoice + "', " +
                   "`out_invoice`='" + escapar(obActualizar.Out_invoice) + "', " +
                   "id_status = IF(id_status is null, NULL, '" + escapar(id_status) + "') " +
                   " where combination_reference = '" + escapar(obActualizar.Combination_reference) + "' AND `out_invoice` IN ('','0') AND `id_tracking` = " + iInt + ";";

                ldao.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, sqlUpdate, "ps_deluxetrackingDAO updateProduct");

                return sqlUpdate;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A diferencia del resto de métodos, este se trata de una actualización directa a la BBDD del cliente
        /// ya que este método siempre se utiliza cuando una venta se ha hecho de forma simultánea en Offline y Online
        /// y la tracking aún no se ha descargado para actualizarse
        /// </summary>
        /// <param name="obActualizar">Datos de la tracking</param>
        /// <param name="strCantidad">Cantidad de unidades a actualizar</param>
        /// <returns></returns>
        public string updateProductOnline(ps_deluxetrackingDTO obActualizar, string strCantidad)
        {
                // Same row-picking as updateProduct, but it runs against the online connection,
                // does not check the blTrakingEco setting, does not require id_status = 1, and
                // leaves the status unchanged.
                string iInt = "0";
                this.abrirConexionOnline();
                DataTable dt = new DataTable();
                // Se añade `out_invoice` IN ('','0') al condicional para priorizar trakings aun no procesados en salidas
                dt = this.ejecutarConsultaOnline("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + this.tableName + " WHERE combination_reference = '" + escapar(obActualizar.Combination_reference) + "' and id_order = '0' ORDER BY id_tracking ASC LIMIT 1");
                if (dt.Rows.Count != 0)
                {
                    iInt = dt.Rows[0]["id_tracking"].ToString();
                }
                this.cerrarConexion();

                ps_idx_logDAO ldao = new ps_idx_logDAO();

                string sqlUpdate = "Update `" + Properties.Settings.Default.strBDPrefix + this.tableName + "` set " +
                   "`id_order`='" + escapar(obActualizar.Id_order) + "', " +
                   "`date_out_invoice`='" + obActualizar.Date_out_invoice + "', " +
                   "`out_invoice`='" + escapar(obActualizar.Out_invoice) + "' " +
                   " where combination_reference = '" + escapar(obActualizar.Combination_reference) + "' AND `out_invoice` IN ('','0') AND `id_tracking` = " + iInt + ";";

                ldao.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, sqlUpdate, "ps_deluxetrackingDAO updateProductOnline");

                return sqlUpdate;
        }

        /// <summary>
        /// Only returns the SELECT text for rows whose out_lot matches the escaped lot; the caller
        /// runs it.
        /// </summary>
        public string SelectByLoteSalida(string lote)
        {
            string resultado = "SELECT * from " + Properties.Settings.Default.strBDPrefix + this.tableName + " WHERE out_lot = '" + escapar(lote) + "'; ";

            return resultado;

        }
        /// <summary>
        /// Like SelectByLoteSalida but also limited to id_status = 0. It returns only the query
        /// text.
        /// </summary>
        public string SelectInformativaByLote(string lote)
        {
            string resultado = "SELECT * from " + Properties.Settings.Default.strBDPrefix + this.tableName + " WHERE out_lot = '" + escapar(lote) + "' and id_status = 0; ";

            return resultado;

        }
        /// <summary>
        /// Maps every row of the tracking table into ps_deluxetrackingDTO objects through
        /// Tools.ejecutaConsultaGenericoTabla.
        /// </summary>
        public List<ps_deluxetrackingDTO> selectByProductList(List<ps_productDTO> productos)
        {
            return Tools.ejecutaConsultaGenericoTabla<ps_deluxetrackingDTO>("SELECT * from " + Properties.Settings.Default.strBDPrefix + this.tableName + ";");
        }

        /// <summary>
        /// productos is raw SQL placed straight after "where" and is not escaped. It must end with
        /// a space, because "and" follows it directly. For example, "id_product = 5 " gives "where
        /// id_product = 5 and id_status = '1'". Only status 1 rows are returned, with their dates
        /// converted through unixTime.
        /// </summary>
        public List<ps_deluxetrackingDTO> selectLista(string productos)
        {
            try
            {
                this.abrirConexion(false, false);
                return Tools.ejecutaConsultaGenericoTabla<ps_deluxetrackingDTO>("SELECT `id_tracking`,`id_supplier`," + unixTime + "(`date_entry`) as date_entry,product_entry,product_sold,entry_invoice," + unixTime + "(`date_entry_invoice`) AS date_entry_invoice," + unixTime + "(`date_expiry`) AS date_expiry,entry_lot,manipulation,out_lot," + unixTime + "(date_out_invoice) AS date_out_invoice,out_invoice from " + Properties.Settings.Default.strBDPrefix + this.tableName + " where " + productos + "and id_status = '1'");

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
        /// Returns the record whose id_tracking matches, mapped into a DTO by
        /// Tools.ejecutaConsultaGenericoObjeto.
        /// </summary>
        public ps_deluxetrackingDTO getTracking(string id_tracking)
        {
            return Tools.ejecutaConsultaGenericoObjeto<ps_deluxetrackingDTO>("SELECT * from " + Properties.Settings.Default.strBDPrefix + this.tableName + " WHERE id_tracking = '" + escapar(id_tracking) + "' ;");
        }

        /// <summary>
        /// Sets manipulation and id_status on every row listed in tracking.retirado, which is
        /// placed unescaped inside IN (...). For example, "12,15" updates rows 12 and 15. The
        /// statement is logged with a label that includes from, then run through
        /// Tools.EjecutaConsulta. The method returns true even when that throws.
        /// </summary>
        public bool mermaTracking(ps_deluxetrackingDTO tracking, string from)
        {
            try
            {
                ps_idx_logDAO ldao = new ps_idx_logDAO();
                string sqlUpdate = "Update `" + Properties.Settings.Default.strBDPrefix + this.tableName + "` set " +
                    "`manipulation`='" + escapar(tracking.Manipulation) + "', `id_status`='" + tracking.id_status + "' " +
                    " where `id_tracking` in (" + tracking.retirado + ");";

                ldao.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, sqlUpdate, "ps_deluxetrackingDAO mermaTracking," + from);
                Tools.EjecutaConsulta(sqlUpdate);
            }
            catch (Exception ex)
            {
                // A failure is logged with "0" for both id arguments and a "FAILED " prefix, not
                // shown to the user, so callers only learn of it from the log.
                ps_idx_logDAO ldao = new ps_idx_logDAO();
                ldao.insert("0", "0", "FAILED " + ex.Message, "ps_deluxetrackingDAO.MermaTracking");
            }
            return true;
        }
        /// <summary>
        /// Lists product/attribute pairs whose stock_available quantity differs from their count of
        /// status 1 tracking rows. For example, a stock of 5 against 3 tracked units is listed,
        /// while 4 against 4 is not. The shop group and shop are fixed to 1 and 0.
        /// </summary>
        public DataTable cargarParaCorregir()
        {
            string shop_group = "1";
            string shop = "0";
            try
            {
                this.abrirConexion(false, false);

                // The tracking subquery counts rows grouped by product and attribute. The outer
                // filter tracking.id_product is not null keeps only products that have at least
                // one status 1 tracking row.
                return this.ejecutarConsulta("select stock.id_product, stock.id_product_attribute as id_attribute,tracking.combination_reference,tracking.product_entry,tracking.product_sold, stock.quantity, tracking.qty as Tracking from " + ps_ + "stock_available as stock left join " + ps_ + "product p on stock.id_product = p.id_product left join(select id_product, id_attribute,product_entry, product_sold, combination_reference, count(*) as qty from "+ps_+"idxrtracking where id_product > 0 and id_status = 1 group by id_product, id_attribute)as tracking on stock.id_product = tracking.id_product and stock.id_product_attribute = tracking.id_attribute where tracking.id_product is not null and stock.id_shop_group="+shop_group+" and id_shop="+shop+" and(tracking.qty - stock.quantity) != 0 group by stock.id_product, stock.id_product_attribute; ");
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
        /// Carga los trackings reservados agrupados por producto y lote de salida
        /// </summary>
        /// <returns>Datos de los trackings</returns>
        public System.Data.DataTable LoadByProductLote()
        {
            // Counts status 1 rows for each product, attribute and out_lot, so one product split
            // across two lots gives two rows. Rows with id_product 0 are excluded. Unlike most
            // methods, this one neither opens nor closes a connection.
            string query = "Select id_product, id_attribute, product_entry, product_sold, combination_reference,count(1) as quantity,out_lot from "+ps_+this.tableName+" where id_status =1 and id_product <> 0 group by id_product,id_attribute,out_lot";
            return this.ejecutarConsulta(query, true);
        }

        /// <summary>
        /// Carga los productos sujetos o no a Tracking en funcion de si anula a sujeta
        /// a Tracking mostrando todos los productos
        /// </summary>
        /// <param name="using_tracking">Indica si hay productos con tracking ecologico</param>
        /// <param name="indice_almacen">Indica si se utiliza un almacén concreto</param>
        /// <param name="indice_tienda">Indica la tienda que se encuentre seleccionada</param>
        /// <param name="shop_group">Indica el shop group que se encuentre seleccionado</param>
        /// <param name="tracking_group_by">Indica el campo por el que se agrupa tracking_ecologico</param>
        /// <returns></returns>
        public System.Data.DataTable Load_Gestor_Tracking_Ecologico(bool using_tracking, int indice_almacen,
            int indice_tienda, int shop_group, string tracking_group_by)
        {
            // Two queries share one shape. strSql covers products without combinations, with
            // id_attribute fixed at 0, and strSql2 covers each combination. Both must list
            // id_attribute as their second column, because the merge step below retypes the column
            // at index 1.
            string strSql = "";
            string strSql2 = "";
            // Chooses the stock_available filter. For example, shop_group 0 with indice_tienda 3
            // gives "id_shop = '3'", and shop_group 2 gives "id_shop_group = '2'", whatever the
            // shop is.
            string shop = shop_group == 0 ? string.Format("id_shop = '{0}'", indice_tienda) : string.Format("id_shop_group = '{0}'", shop_group);
            // When tracking is on, product_entry, product_sold, out_lot and the expiry date come
            // from the tracking subquery dt, falling back to the product name or blanks when no
            // tracking row exists. The expiry fallback is a zero datetime string.
            strSql += "SELECT p.id_product, 0 as id_attribute,p.reference, " +
                (using_tracking ? "If (ipei.tracking_ecologico = 1, '1', '0') as on_tracking, " +
                    " IF(dt.product_entry is NULL, "
                        + " pl.name, dt.product_entry) as product_entry, " +
                        "IF(dt.product_sold is NULL, pl.name, dt.product_sold) as product_sold, " +
                        "IF(dt.out_lot is NULL, '', dt.out_lot) as out_lot, " +
                        "IF(dt.date_expiry is NULL, '0000-00-00 00:00:00', "+ unixTime +"(dt.date_expiry)) as fecha_caducidad, "
                        : "0 as on_tracking,pl.name collate utf8mb4_general_ci as product_entry, ") +
                "IF(" + (Tools.Prestashop17oSuperior() ? "FALSE" : "sa.depends_on_stock = 1") + ",'1','0') as stock_avanzado, " +
                (indice_almacen == -1 ? "0 as stock_almacenes, " : "CAST(IF((s.physical_quantity) is NULL, '0', (s.physical_quantity)) as char)"+
                " as stock_almacenes, ") +
                (using_tracking ? "IF(If (ipei.tracking_ecologico = 1, '1', '0') = 0, '0', IF(dt.count_tracking is NULL, '0', dt.count_tracking)) as count_tracking," +
                "IF(If (ipei.tracking_ecologico = 1, '1', '0') = 0, '0', IF(dt.disponible is NULL, '0', dt.disponible)) as disponible,  " : "") +
                "IF (sa.quantity is NULL, '0', sa.quantity) as stock_tiendas ";
            strSql2 += "SELECT pa.id_product, " + 
                "pa.id_product_attribute as id_attribute,pa.reference, " +
                (using_tracking ? "If (ipei.tracking_ecologico = 1, '1', '0') as on_tracking, " +
                                "  cast(IF(dt.product_entry is NULL, "+
                                "CONCAT(pl.name,' ', "+
                                "GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', '))"+
                        ", dt.product_entry) as char)as product_entry, " +
                    "IF(dt.product_sold is NULL, '', dt.product_sold) as product_sold, " +
                    "IF(dt.out_lot is NULL, '', dt.out_lot) as out_lot, " +
                    "IF(dt.date_expiry is NULL, '0000-00-00 00:00:00', "+ unixTime + "(dt.date_expiry)) as fecha_caducidad, "
                : "0 as on_tracking," +
                "CONCAT(pl.name,' ', GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ')) collate utf8mb4_general_ci as product_entry, ") +
                "IF(" + (Tools.Prestashop17oSuperior() ? "FALSE" : "sa.depends_on_stock = 1") + ",'1','0') as stock_avanzado, " +
                (indice_almacen == -1 ? "0 as stock_almacenes, " : "CAST(IF((s.physical_quantity) is " +
                "NULL, '0', (s.physical_quantity)) as char) as stock_almacenes,  " ) +
                 (using_tracking ? "IF(If (ipei.tracking_ecologico = 1, '1', '0') = 0, '0', IF(dt.count_tracking is NULL, '0', dt.count_tracking)) as count_tracking," +
                    "IF(If (ipei.tracking_ecologico = 1, '1', '0') = 0, '0', IF(dt.disponible is NULL, '0', dt.disponible)) as disponible, " : "") +
                "IF(sa.quantity is NULL, '0', sa.quantity) as stock_tiendas ";
            strSql += "FROM " + ps_ + "product as p ";
            strSql2 += "FROM " + ps_ + "product_attribute as pa ";

            strSql += "INNER JOIN " + ps_ + "product_lang as pl on(pl.id_product=p.id_product and pl.id_lang=" + Properties.Settings.Default.strIdLang + ")" +

                    "LEFT JOIN " + ps_ + "product_attribute as pa ON (p.id_product = pa.id_product) " +

                    "LEFT JOIN " + ps_ + "idx_product_extra_info as ipei ON(p.id_product = ipei.id_product) " +
                    (using_tracking ? "LEFT JOIN(select taux.disponible as disponible, dt0.count_tracking, dt0.combination_reference, dt0.id_product, dt0.id_attribute, " + 
                        "dt0.out_lot, dt0.product_entry, dt0.product_sold, dt0.date_expiry from(select count(1) as count_tracking, combination_reference, " +
                        "id_product, id_attribute, out_lot as out_lot, product_entry, product_sold, date_expiry from " + ps_ + this.tableName + " where " +
                        "id_status in (1, 4) group by id_product, id_attribute, out_lot) as dt0 left join(select count(1) as disponible, id_product, id_attribute, "+
                        "out_lot as out_lot, product_entry, product_sold, date_expiry from "+ps_+this.tableName+" where id_status in (1)" +
                        " group by id_product, id_attribute, out_lot) as taux " +
                        "on(taux.id_product = dt0.id_product and taux.id_attribute = dt0.id_attribute " +
                        "and taux.out_lot = dt0.out_lot)) as dt ON(p.id_product = dt.id_product and id_attribute = 0) " : "") +

                    (indice_almacen != -1 ? string.Format("LEFT JOIN (Select id_product,id_product_attribute,id_warehouse,sum(physical_quantity) as physical_quantity " +
                        " from {0}stock group by id_product,id_product_attribute,id_warehouse )as s ON(p.id_product = s.id_product and s.id_warehouse = '{1}') ", ps_, indice_almacen) : "LEFT JOIN " + ps_ + "stock as s ON(p.id_product = s.id_product) ") +
                    "LEFT JOIN " + ps_ + "stock_available as sa ON(p.id_product = sa.id_product and sa." + shop + ") ";

            strSql2 +=
                "INNER JOIN " + ps_ + "product_lang as pl on(pl.id_product=pa.id_product and pl.id_lang=" + Properties.Settings.Default.strIdLang + ")" +
                "LEFT JOIN " + ps_ + "product_attribute_combination as pac ON (pa.id_product_attribute = pac.id_product_attribute) " +
                "LEFT JOIN " + ps_ + "attribute_lang al ON(al.id_attribute = pac.id_attribute and al.id_lang = " + Properties.Settings.Default.strIdLang + ")  " +
                "LEFT JOIN " + ps_ + "attribute att ON(al.id_attribute = att.id_attribute ) " +
                "LEFT JOIN " + ps_ + "attribute_group_lang agl ON(att.id_attribute_group = agl.id_attribute_group and agl.id_lang = " + Properties.Settings.Default.strIdLang + ") " +
                "LEFT JOIN " + ps_ + "idx_product_extra_info as ipei ON(pa.id_product = ipei.id_product) " +
                (using_tracking ? "LEFT JOIN(select taux.disponible as disponible, dt0.count_tracking, dt0.combination_reference, dt0.id_product, dt0.id_attribute, " +
                    "dt0.out_lot, dt0.product_entry, dt0.product_sold, dt0.date_expiry from(select count(1) " +
                    "as count_tracking, combination_reference, id_product, id_attribute, out_lot as out_lot, product_entry, product_sold, " +
                    "date_expiry from " + ps_ + this.tableName + " where id_status in (1, 4) group by id_product, id_attribute, out_lot) as dt0 left join" +
                    "(select count(1) as disponible, id_product, id_attribute, out_lot as out_lot, product_entry, product_sold, date_expiry " +
                    "from " + ps_ + this.tableName + " where id_status in (1) group by id_product, id_attribute, out_lot) as taux on" +
                    "(taux.id_product = dt0.id_product and taux.id_attribute = dt0.id_attribute and taux.out_lot = dt0.out_lot)) as dt" +
                    " ON(pa.id_product = dt.id_product and pa.id_product_attribute = dt.id_attribute) " : "") +
                (indice_almacen != -1 ? string.Format("LEFT JOIN (Select id_product,id_product_attribute,id_warehouse,sum(physical_quantity) as physical_quantity "+
                    " from {0}stock group by id_product,id_product_attribute,id_warehouse )as s ON" +
                    "(pa.id_product = s.id_product and s.id_product_attribute=pa.id_product_attribute and s.id_warehouse = '{1}')", ps_, indice_almacen) 
                    : "LEFT JOIN " + ps_ + "stock as s ON(pa.id_product = s.id_product and pa.id_product_attribute = s.id_product_attribute ) ") +
                " LEFT JOIN( " +
                "select sa1.id_product, sa1.id_product_attribute, sa1.id_shop, sa1.id_shop_group, sa1.quantity, IF(sa2.depends_on_stock is NULL, '0', sa2.depends_on_stock) as depends_on_stock " +
                " from " + ps_ + "stock_available as sa1 left join (select id_product, depends_on_stock, id_shop,id_shop_group" +
                " from " + ps_ + "stock_available " +
                "where " + shop + " and id_product_attribute = 0) as sa2 on(sa2.id_product = sa1.id_product and sa2.id_shop = sa1.id_shop AND sa2.id_shop_group = sa1.id_shop_group ) " +
                " where sa1." + shop + " ) as sa on(sa.id_product = pa.id_product and sa.id_product_attribute = pa.id_product_attribute)";

            // pa.id_product IS NULL keeps only products with no combination rows, since those
            // products are covered by strSql2. With a warehouse chosen, products flagged
            // depends_on_stock are also dropped.
            strSql += "WHERE pa.id_product IS NULL " + (indice_almacen != -1 ? "AND sa.depends_on_stock <> '1' " : " ");
            strSql2 += indice_almacen != -1 ? "WHERE sa.depends_on_stock <> '1' " : " ";

            // tracking_group_by is appended to GROUP BY unescaped, and only when tracking is on
            // and the value is not empty. It can split a product into several rows, for example
            // one per out_lot.
            strSql += "GROUP BY p.id_product, pa.id_product_attribute" + (using_tracking && !string.IsNullOrEmpty(tracking_group_by) ? "," + tracking_group_by : "");
            strSql2 += "GROUP BY pa.id_product, pa.id_product_attribute" + (using_tracking && !string.IsNullOrEmpty(tracking_group_by) ? "," + tracking_group_by : "");
            DataTable dt1 = this.ejecutarConsulta(strSql, true);
            // Clone copies the first result's columns without its rows. The empty copy can then
            // retype id_attribute to Int64, so the constant 0 from the first query and the
            // combination ids from the second share one column type.
            DataTable dt2 = dt1.Clone();

            dt2.Columns[1].DataType = typeof(System.Int64);

            // ImportRow matches columns by name, so both queries must produce the same column
            // names for their values to line up.
            foreach (DataRow dr in dt1.Rows)
            {
                dt2.ImportRow(dr);
            }

            foreach (DataRow dr in this.ejecutarConsulta(strSql2, true).Rows)
            {
                dt2.ImportRow(dr);
            }
            // Only DefaultView is sorted. Code that reads dt2.Rows directly sees simple products
            // first and combinations after them.
            dt2.DefaultView.Sort = "id_product,id_attribute ASC";
            return dt2;
        }

        /// <summary>
        /// Returns one row with two counts for a product/attribute pair: disponible counts status 1
        /// rows and en_pedido counts status 3 rows. id_product is an int, so it is concatenated
        /// directly; the attribute is escaped and quoted.
        /// </summary>
        public System.Data.DataTable LoadProductQuantitysByStatus(int id_product,string id_product_attribute)
        {
            string query = "select " +
                "(select count(1) from "+ps_+this.tableName+" where id_product=" + id_product + " and id_attribute='" + escapar(id_product_attribute) + "' and id_status=1) as disponible," +
                "(select count(1) as en_pedido from "+ps_+this.tableName+" where id_product = " + id_product + " and id_attribute = '" + escapar(id_product_attribute) + "' and id_status = 3) as en_pedido";
            return this.ejecutarConsulta(query, true);
        }

        /// <summary>
        /// Runs query in chunks of 100 product ids up to the highest id in idx_product_extra_info,
        /// adding " and A.id_product between x and y " and then extra. The query must therefore
        /// already contain a WHERE clause and use the alias A. For example, a highest id of 250
        /// runs 0–99, 100–199 and 200–299, then stops at 300 &gt; 251.
        /// </summary>
        public DataTable consulta_parcial(string query, string extra)
        {
            DataTable dt_load = new DataTable();
            DataTable dt_part = new DataTable();
            int total = ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<int>("Select max(id_product) from " + this.ps_ + "idx_product_extra_info");
            int interval = 100;
            int initial = 0;
            while (initial <= total + 1)
            {
                dt_part = this.ejecutarConsulta(query + (string.Format(" and A.id_product between {0} and {1} ", initial, initial + interval - 1)) + extra, true);
                // The first chunk that returns rows becomes the result table, and later chunks are
                // merged into it. Empty chunks before then are simply replaced.
                if (dt_load.Rows == null || dt_load.Rows.Count == 0) dt_load = dt_part;
                else dt_load.Merge(dt_part);
                initial += interval;
            }
            return dt_load;
        }

        /// <summary>
        /// Doubles backslashes before escaping quotes. In the other order, the backslash added
        /// before a quote would be doubled too, and the quote would close the literal. For example,
        /// O'Brien becomes O\'Brien and a\b becomes a\\b. Null stays null.
        /// </summary>
        private static string escapar(string valor)
        {
            return valor == null ? null : valor.Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
