/*
 * Manages a table that pairs orders with simplified-invoice numbers, and the reports built from
 * it. create checks the schema; when the table is missing, UpdateDataBase builds and fills it from
 * the orders table inside a transaction. AlterTable then makes sure the date_add column exists.
 * Insert and InsertInTransaction add a pair stamped with the current time, and
 * SelectLastSimplified and SelectLastSimplifiedInTransaction supply the next number. The
 * SimplifiedInvoiceResume methods join orders, this table and the terminal tables into report
 * rows, opening and closing the inherited connection around each query and showing errors in a
 * message box.
 */
using System;
using ValvaVan.Model.Object;
using ValvaVan.View;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ValvaVan.Properties;
using System.Data;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.Model.DAO
{
    class ps_order_invoice_simplifiedDAO : ValvaVan.Model.BD.Accesobd
    {
        /// <summary>
        /// The table prefix from settings, prepended to every table name in these queries.
        /// </summary>
        string ps_ = Settings.Default.strBDPrefix;

        public void create()
        {
            try
            {
                // The connection is opened only for the existence check and closed again before
                // UpdateDataBase, which opens its own.
                abrirConexion(false, false);
                // Si no existe la tabla la creo y obtengo los datos de la tabla simplificada anterior

                DataTable idx_tabla = ejecutarConsulta("select table_name from information_schema.tables where table_name='" + ps_ + "idx_order_invoice_simplified' and table_schema='" + Settings.Default.strBD + "';", true);
                cerrarConexion();

                // UpdateDataBase runs only when the table is absent from the configured schema.
                // AlterTable runs either way, so an existing table without date_add also gets the
                // column.
                if (idx_tabla.Rows.Count == 0)
                {
                    UpdateDataBase();
                }
                AlterTable();
            }
            catch (Exception error)
            {
                // Any failure here, including one rethrown by UpdateDataBase, is only shown to the
                // user.
                MessageBox.Show(error.Message);
            }
        }

        public bool AlterTable()
        {
            string Table_Name = "idx_order_invoice_simplified";
            // Column names are read for the schema of the current connection (conexion.Database),
            // while create checks the schema named in settings.
            List<string> columns_table_idx_Simplified = Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + conexion.Database + "' and TABLE_NAME = '" + Settings.Default.strBDPrefix + Table_Name + "'");

            if (!columns_table_idx_Simplified.Contains("date_add"))
            {
                // The column is added only when it is missing, so repeated calls leave the table
                // unchanged.
                Tools.EjecutaConsulta("ALTER TABLE `" + Settings.Default.strBDPrefix + Table_Name + "` ADD COLUMN `date_add` datetime NOT NULL DEFAULT '0000-00-00 00:00:00'");
            }

            return false;
        }
        public int SelectByIdOrder(int id_order)
        {
            try
            {
                int ID_INVOICE;
                // id_order is an int, so formatting it straight into the query yields a plain
                // number. Exceptions from the lookup are rethrown to the caller.
                String strConsult = String.Format("SELECT ID_INVOICE FROM {0}idx_order_invoice_simplified WHERE ID_ORDER = {1};", ps_, id_order);
                ID_INVOICE = Tools.ejecutaConsultaGenericoCampo<int>(strConsult);
                return ID_INVOICE;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        // Metodo  que retorna el reumen del numero de factura simplificada
        public DataTable SimplifiedInvoiceResume()
        {
            try
            {
                abrirConexion(false,false);
                // Implicit joins link orders to this table by id_order, and to the terminal
                // through the two connection tables. numero joins the terminal id and the invoice
                // number, e.g. terminal 2 with invoice 57 gives "2-57". Only orders with a row in
                // every table appear, highest order id first.
                return ejecutarConsulta("select B.id_order As id, CONVERT(CONCAT(E.id_tpv,'-',C.id_invoice) USING utf8) AS numero,F.tpv_name as terminal, B.total_paid_tax_excl, B.total_paid_tax_incl, C.date_add FROM " + ps_ + "orders as B, " + ps_ + "idx_order_invoice_simplified as C, " + ps_ + "tpv_connection_orders as D, " + ps_ + "tpv_connections as E, " + ps_ + "tpv as F WHERE B.id_order = D.id_order AND B.id_order = C.id_order AND E.id_tpv_connection = D.id_tpv_connection and F.id_tpv = E.id_tpv ORDER BY B.id_order DESC;", true);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable SimplifiedInvoiceResume(string strIdFacturaInicio, string strIdFacturaFinal, string strFechaInicio, string strFechaFinal , string strTerminales )
        {
            try
            {
                abrirConexion(false, false);
                // Loads the default terminal customer into settings when it is null or has an
                // empty id; the query below does not use it.
                if (Settings.Default.obClienteDefectoTPV == null || string.IsNullOrEmpty(Settings.Default.obClienteDefectoTPV.id_customer))
                {
                    Tools.cargarClienteTPV();
                }

                // The invoice bounds go through ToSqlInteger and the terminal list through
                // ToSqlIntegerList, so non-numeric text throws and ends in the catch with null.
                // Dates are escaped and given 00:00:00 and 23:59:59, so both end days are included
                // in full. An empty terminal string drops the terminal filter.
                return ejecutarConsulta("select B.id_order As id, CONVERT(CONCAT(E.id_tpv,'-',C.id_invoice) USING utf8) AS numero,F.tpv_name as terminal, B.total_paid_tax_excl, B.total_paid_tax_incl, C.date_add FROM  " + ps_ + "orders as B, " + ps_ + "idx_order_invoice_simplified as C, " + ps_ + "tpv_connection_orders as D, " + ps_ + "tpv_connections as E, " + ps_ + "tpv as F WHERE B.id_order = D.id_order AND B.id_order = C.id_order AND E.id_tpv_connection = D.id_tpv_connection and F.id_tpv = E.id_tpv " + ((!String.IsNullOrEmpty(strTerminales)) ? "AND E.id_tpv IN(" + ToSqlIntegerList(strTerminales) + ") ":" ")+ "AND C.id_invoice BETWEEN " + ToSqlInteger(strIdFacturaInicio) + " AND " + ToSqlInteger(strIdFacturaFinal) + " AND C.date_add BETWEEN '" + EscapeSql(strFechaInicio) + " 00:00:00' AND '"+ EscapeSql(strFechaFinal) + " 23:59:59' ORDER BY B.id_order DESC;", true);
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

        public DataTable SimplifiedInvoiceResumeFiltered(int idTpv = 0)
        {
            try
            {
                abrirConexion(false, false);
                // idTpv 0, the default, means all terminals; any other value restricts the rows to
                // that terminal.
                if (idTpv == 0)
                {
                    return ejecutarConsulta("select B.id_order As id, CONVERT(CONCAT(E.id_tpv,'-',C.id_invoice) USING utf8) AS numero,F.tpv_name as terminal, B.total_paid_tax_excl, B.total_paid_tax_incl, C.date_add FROM " + ps_ + "orders as B, " + ps_ + "idx_order_invoice_simplified as C, " + ps_ + "tpv_connection_orders as D, " + ps_ + "tpv_connections as E, " + ps_ + "tpv as F WHERE B.id_order = D.id_order AND B.id_order = C.id_order AND E.id_tpv_connection = D.id_tpv_connection and F.id_tpv = E.id_tpv ORDER BY B.id_order DESC;", true);
                }
                else
                {
                    // idTpv is an int formatted directly into the WHERE clause.
                    return ejecutarConsulta("select B.id_order As id, CONVERT(CONCAT(E.id_tpv,'-',C.id_invoice) USING utf8) AS numero,F.tpv_name as terminal, B.total_paid_tax_excl, B.total_paid_tax_incl, C.date_add FROM " + ps_ + "orders as B, " + ps_ + "idx_order_invoice_simplified as C, " + ps_ + "tpv_connection_orders as D, " + ps_ + "tpv_connections as E, " + ps_ + "tpv as F " +
                    String.Format("WHERE B.id_order = D.id_order AND B.id_order = C.id_order AND E.id_tpv_connection = D.id_tpv_connection and F.id_tpv = E.id_tpv AND E.id_tpv = {0} ORDER BY B.id_order DESC;", idTpv), true);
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

        public DataTable SimplifiedInvoiceResumeFiltered(DateTime desde, DateTime hasta, int idTpv = 0)
        {
            try
            {
                abrirConexion(false, false);

                // Both branches keep only rows whose connection has id_rectificado '0'. They
                // filter on the order's date_add, not the invoice date, over whole days from desde
                // to hasta. They return the invoice date formatted as day/month/year and sort
                // newest order first.
                if (idTpv == 0)
                {
                    return ejecutarConsulta("select B.id_order As id, CONVERT(CONCAT(E.id_tpv,'-',C.id_invoice) USING utf8) AS numero,F.tpv_name as terminal, B.total_paid_tax_excl, B.total_paid_tax_incl, DATE_FORMAT(C.date_add,'%d/%m/%Y %H:%i:%s') as invoice_date FROM  " + ps_ + "orders as B, " + ps_ + "idx_order_invoice_simplified as C, " + ps_ + "tpv_connection_orders as D, " + ps_ + "tpv_connections as E, " + ps_ + "tpv as F WHERE B.id_order = D.id_order AND D.id_rectificado = '0' AND B.id_order = C.id_order AND E.id_tpv_connection = D.id_tpv_connection and F.id_tpv = E.id_tpv AND (B.date_add >= '" + CTime.toMysqlDate(desde) + " 00:00:00' AND B.date_add <= '" + CTime.toMysqlDate(hasta) + " 23:59:59') ORDER BY B.date_add DESC;", true);
                }
                else
                {
                    // The explicit INNER JOINs match the same rows as the implicit join above,
                    // plus the terminal condition.
                    return ejecutarConsulta("select A.id_order As id, CONVERT(CONCAT(E.id_tpv,'-',B.id_invoice) USING utf8) AS numero,F.tpv_name as terminal, A.total_paid_tax_excl, A.total_paid_tax_incl, DATE_FORMAT(B.date_add, '%d/%m/%Y %H:%i:%s') as invoice_date FROM " + ps_ + "orders as A " +
                   "INNER JOIN " + ps_ + "idx_order_invoice_simplified AS B ON A.id_order = B.id_order " +
                   "INNER JOIN " + ps_ + "tpv_connection_orders AS D ON B.id_order = D.id_order " +
                   "INNER JOIN " + ps_ + "tpv_connections AS E ON E.id_tpv_connection = D.id_tpv_connection " +
                   "INNER JOIN " + ps_ + "tpv as F ON F.id_tpv = E.id_tpv " +
                   String.Format("WHERE D.id_rectificado = '0' AND E.id_tpv = {0} AND(A.date_add >= '{1}' AND A.date_add <= '{2}') ORDER BY A.date_add DESC;", idTpv, CTime.toMysqlDate(desde) + " 00:00:00", CTime.toMysqlDate(hasta) + " 23:59:59"), true);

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

        // Metodo que retorna el último numero de factura simplificada insertado en la base de datos
        public int SelectLastSimplified()
        {
            try
            {
                int id_invoice;
                // Adds one to the highest stored number, e.g. a maximum of 41 yields 42. The
                // caller gets the next number to use, not the last one.
                id_invoice = Tools.ejecutaConsultaGenericoCampo<int>("SELECT MAX(id_invoice) FROM " + ps_ + "idx_order_invoice_simplified") + 1;
                return id_invoice;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int SelectLastSimplifiedInTransaction()
        {
            try
            {
                int id_invoice;
                // Performs the same calculation through the inherited ejecutaConsultaGenericoCampo
                // rather than Tools, like InsertInTransaction, which also uses the inherited
                // helpers.
                id_invoice = ejecutaConsultaGenericoCampo<int>("SELECT MAX(id_invoice) FROM " + ps_ + "idx_order_invoice_simplified") + 1;
                return id_invoice;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        // Metodo que inserta los numeros de facturas simplificadas en la tabla propia
        public bool Insert(int id_order, int id_invoice)
        {
            try
            {
                // VALUES lists no columns, so it relies on the column order id_order, id_invoice,
                // date_add created in UpdateDataBase. date_add takes the server's now().
                Tools.EjecutaConsulta(String.Format("INSERT INTO {0}idx_order_invoice_simplified VALUES ({1}, {2}, now());", ps_, id_order, id_invoice));
                return true;
            }
            catch 
            {
                // Any failure is reported only as false, without its message.
                return false;
            }
        }

        public void InsertInTransaction(int id_order, int id_invoice)
        {
            try
            {
                // Performs the same insert through the inherited ejecutarComando; failures
                // propagate to the caller instead of becoming false.
                ejecutarComando(String.Format("INSERT INTO {0}idx_order_invoice_simplified VALUES ({1}, {2}, now());", ps_, id_order, id_invoice),true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        // Actualiza nuestra base de datos para las versiones que no la tengan actualizadas
        private void UpdateDataBase()
        {
            try
            {
                abrirConexion(false,false);

                // All steps below share one transaction. It is committed when the comparison finds
                // no differences and rolled back otherwise.
                iniciarTransaccion();
                // Backup de todos los datos insertados en la tabla ps_orders
                ejecutarComando("CREATE TABLE " + ps_ + "idx_orders_backup LIKE " + ps_ + "orders;",true);

                Int32 loteNumors = 10000;
                // Copies orders into the backup in id ranges of loteNumors. numBucles is
                // MAX(id_order) / 10000 + 1, so a maximum of 25000 gives 3 batches covering ids
                // 1–10000, 10001–20000 and 20001–30000.
                int numBucles = ejecutaConsultaGenericoCampo<int>("SELECT MAX(id_order) FROM " + ps_ + "orders;") / loteNumors + 1;
                for (int i = 1; i <= numBucles; i++)
                {
                    ejecutarComando(String.Format("INSERT INTO {0}idx_orders_backup SELECT * FROM {1}orders WHERE id_order BETWEEN {2} AND {3};", ps_, ps_, ((i - 1) * loteNumors) + 1, (i* loteNumors)), true);
                }

                DataTable orders = ejecutarConsulta("SELECT id_order, invoice_number, date_add FROM " + ps_ + "idx_orders_backup WHERE CONCAT(id_order, invoice_number, date_add) NOT IN (SELECT CONCAT(id_order, invoice_number, date_add) FROM " + ps_ + "orders);", true);
                // These two queries compare the backup and the live orders in each direction on
                // the concatenated id_order, invoice_number and date_add. Rows in either result
                // mean the copy differs from the orders table, which sends the code to the
                // rollback branch.
                DataTable id_orders_insert = ejecutarConsulta("SELECT id_order, invoice_number, date_add FROM " + ps_ + "orders WHERE CONCAT(id_order, invoice_number, date_add) NOT IN (SELECT CONCAT(id_order, invoice_number, date_add) FROM " + ps_ + "idx_orders_backup);",true);

                // Si no tengo la tabla ps_orders modificada
                if (orders.Rows.Count + id_orders_insert.Rows.Count == 0)
                {
                    // Creo la tabla orders simplificada
                    ejecutarComando("CREATE TABLE `" + ps_ + "idx_order_invoice_simplified` ( `id_order` int unsigned NOT NULL DEFAULT '0', `id_invoice` int unsigned NOT NULL DEFAULT '0', `date_add` datetime NOT NULL, PRIMARY KEY(`id_order`,`id_invoice`,`date_add`)) ENGINE = InnoDB DEFAULT CHARSET = utf8;", true);

                    // Inserto todos los datos importados del sistema Prestashop en mi tabla simplificada ignorando los que lo forman datos simplificados (order_invoice)
                    ejecutarComando("INSERT INTO " + ps_ + "idx_order_invoice_simplified (SELECT id_order, invoice_number, date_add FROM " + ps_ + "orders A WHERE A.id_order IN (SELECT id_order FROM " + ps_ + "tpv_connection_orders WHERE simplificada =1) AND A.id_order NOT IN (SELECT o.id_order FROM " + ps_ + "orders AS o INNER JOIN " + ps_ + "order_invoice AS oi ON(oi.id_order = o.id_order AND oi.number = o.invoice_number))); ", true);

                    // Compruebo el order_type de mis ventas tpv que no formen parte de ventas simplificadas y establezco el invoice_number a 0
                    ejecutarComando("UPDATE " + ps_ + "orders SET invoice_number = 0 WHERE id_order IN(SELECT id_order FROM " + ps_ + "idx_order_invoice_simplified) AND id_order NOT IN(SELECT * FROM(SELECT A.id_order FROM " + ps_ + "orders A INNER JOIN " + ps_ + "order_invoice B ON A.id_order = B.id_order AND A.invoice_number = B.number) C); ", true);

                    // The commit happens only after the new table is created and filled. It holds
                    // orders whose connection is marked simplificada = 1 and which have no
                    // order_invoice row with the same number. Those orders also have
                    // invoice_number reset to 0.
                    aceptarTransaccion();
                }
                else
                {
                    // On a mismatch both new tables are dropped and the transaction rolled back.
                    // The simplified table stays absent, so the next call to create tries again.
                    ejecutarComando("DROP TABLE IF EXISTS " + ps_ + "idx_orders_backup", true);
                    ejecutarComando("DROP TABLE IF EXISTS " + ps_ + "idx_order_invoice_simplified", true);
                    rechazarTransaccion();
                }
            }
            catch(Exception ex)
            {
                // Rolls back and rethrows; create, the only caller, then shows the message.
                rechazarTransaccion();
                throw ex;
            }
            finally
            {
                cerrarConexion();
            }
        }

        private static string EscapeSql(string value)
        {
            // Null stays null; otherwise MySqlHelper.EscapeString escapes quote and backslash
            // characters so the value stays inside its quotes.
            return value == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }

        private static string ToSqlInteger(string value)
        {
            // Parses with NumberStyles.Integer and the invariant culture, so " 12" and "+12"
            // become "12", while "12a" throws FormatException. The output is a plain integer
            // literal.
            return long.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        private static string ToSqlIntegerList(string values)
        {
            // Splits on commas and converts each part, e.g. "1, 3" gives "1,3". An empty part, as
            // in "1,,3", throws.
            return string.Join(",", values.Split(',').Select(ToSqlInteger));
        }
    }
}
