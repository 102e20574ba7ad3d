/*
 * Reads and writes the prefixed tpv_connection_closures table, which holds one row per connection
 * closure: opening balance, totals per payment type, cash in and out, ticket count and notes. The
 * methods that query open a connection through the inherited Accesobd helpers, run the query, and
 * close it in a finally block; on error they show the message and return null or false. insert,
 * update, AddEfectivos and AddTodos only build SQL text and return it for the caller to run. The
 * totalling select merges a connection with the partial connections reported by
 * ps_tpv_connectionsDAO.GetParciales into a single summary row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaVan.Model.Object;
using System.Data;
using System.Windows.Forms;
using Devart.Data.MySql;
using System.Data.OleDb;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Gets abrirConexion, ejecutarConsulta, ejecutarComando, the transaction calls and
    /// cerrarConexion from Accesobd.
    /// </summary>
    class ps_tpv_connection_closuresDAO : ValvaVan.Model.BD.Accesobd
    {
        /// <summary>
        /// The CREATE statement has no `cambio` column. AlterTable adds it later, so callers must
        /// run AlterTable after create before insert or update, which write that column.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "tpv_connection_closures` (" +
                                            "`id_tpv_connection_closures` INT(32) NOT NULL AUTO_INCREMENT," +
                                            "`id_tpv_connection` INT(32) NOT NULL," +
                                            "`date` DATETIME NOT NULL," +
                                            "`saldo_inicial` decimal(64,2) NOT NULL," +
                                            "`total_ventas` decimal(64,2) NOT NULL," +
                                            "`total_efectivo` decimal(64,2) NOT NULL," +
                                            "`total_tarjetas` DECIMAL(64,2) NOT NULL," +
                                            "`total_otros_pagos` decimal(64,2) NOT NULL," +
                                            "`ingresos` DECIMAL(64,2) NOT NULL," +
                                            "`retiradas` DECIMAL(64,2) NOT NULL," +
                                            "`tickets_generados` INT(32) NOT NULL," +
                                            "`observacion` text," +
                                            "PRIMARY KEY (`id_tpv_connection_closures`)" +
                                            ")COLLATE='utf8_general_ci';";

        /// <summary>
        /// Holds the table prefix as it is when the DAO is constructed. It is used in the
        /// subqueries of the totalling select.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
        /// <summary>
        /// Returns true only when information_schema lists the prefixed table inside the schema
        /// named by strBD. A query error shows a message and returns false, so an unreachable
        /// server looks the same as a missing table.
        /// </summary>
        public bool exist()
        {
            bool b = false;
            try
            {
                abrirConexion();
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "tpv_connection_closures" + "' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true).Rows.Count > 0)
                {
                    b = true;
                    return b;
                }
                else
                    return b;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return b;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Returns every closure row, or null after showing the error.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion(false);

                string strSql = "SELECT * from " + Settings.Default.strBDPrefix + "tpv_connection_closures;";

                return ejecutarConsulta(strSql, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();

            }
        }

        /// <summary>
        /// ids_tpv_connections must be a comma-separated id list because it is pasted inside IN
        /// (...). An empty string gives "in ()", which MySQL rejects. The rows are mapped onto
        /// ps_tpv_connectionsDTO by the Tools helper, not by this class's connection.
        /// </summary>
        public List<ps_tpv_connectionsDTO> GetCierresParciales(string ids_tpv_connections)
        {
            return Tools.ejecutaConsultaGenericoTablaOnline<ps_tpv_connectionsDTO>("SELECT * from " + Settings.Default.strBDPrefix + "tpv_connection_closures where id_tpv_connection in (" + ids_tpv_connections + ")");
            
        }

        /// <summary>
        /// With total false, returns the closure row of one connection plus counters. With total
        /// true, returns one summary row over the connection and all its partial connections.
        /// </summary>
        public DataTable select(string strId, bool total)
        {
            // Both branches put obClienteDefectoTPV.id_customer into the SQL, so the default
            // customer must be loaded before the query is built.
            if(Settings.Default.obClienteDefectoTPV == null)
            {
                View.Tools.cargarClienteTPV();
            }

            try
            {
                string strSql = "";
                if (total)
                {
                    // idOriginal keeps the single id, because strId is extended next. Example:
                    // strId "12" with parciales "13,14" becomes "12,13,14", while idOriginal stays
                    // "12".
                    string idOriginal = "";
                    idOriginal =  strId;
                    ps_tpv_connectionsDAO conexion = new ps_tpv_connectionsDAO();
                    string parciales = conexion.GetParciales(idOriginal);
                    strId += parciales != null ? "," + parciales: "";
                    


                    strSql += "SELECT MAX(t.id_tpv_connection_closures) ";
                    strSql += ",MAX(t.id_tpv_connection) as id_tpv_connection ";
                    strSql += ",MAX(t.date) as date ";
                    
                    // With no partials, MIN over one closure row is simply that row's opening
                    // balance. Otherwise the balance comes from the partial connection with the
                    // lowest id among those whose total_id_connection points at idOriginal.
                    if(parciales == null)
                    {
                        strSql += ",MIN(t.saldo_inicial) as saldo_inicial ";
                    }
                    else
                    {
                        strSql += ",(select saldo_inicial from " + Settings.Default.strBDPrefix + "tpv_connection_closures where id_tpv_connection = " +
                            "(select id_tpv_connection from " + Settings.Default.strBDPrefix + "tpv_connections where total_id_connection = " + idOriginal + " order by id_tpv_connection asc limit 1)) as saldo_inicial";
                    }
                    // Sales total is read from idOriginal's own closure and is not summed over the
                    // partials. The subquery must return at most one row, or MySQL fails the
                    // query.
                    strSql += ",(Select total_ventas from " + Settings.Default.strBDPrefix + "tpv_connection_closures where id_tpv_connection = " + idOriginal + ") as total_ventas";

                    // Cash, card, other payments, cash in, cash out and ticket counts are summed
                    // over the per-connection rows of the derived table t.
                    strSql += ",SUM(t.total_efectivo) as total_efectivo ";
                    strSql += ",SUM(t.total_tarjetas) as total_tarjetas ";
                    strSql += ",SUM(t.total_otros_pagos) as total_otros_pagos ";
                    strSql += ",SUM(t.ingresos) as ingresos ";
                    strSql += ",SUM(t.retiradas) as retiradas ";
                    strSql += ",SUM(t.tickets_generados) as tickets_generados ";

                    // Joins the notes of all listed connections with ';'. Grouping by a constant
                    // folds them into one value; NULL notes are skipped by group_concat.
                    strSql += ",(select group_concat(observacion separator ';') from " + ps_ + "tpv_connection_closures where id_tpv_connection in (" + strId + ") group by 'all' ) as observacion ";
                    strSql += ",t.cambio";

                    // Counts the orders of these connections that belong to any customer other
                    // than the default TPV customer.
                    strSql += ", (select count(1) from " + ps_ + "orders as o inner join " + ps_ + "tpv_connection_orders as tco on(tco.id_order = o.id_order) where id_tpv_connection in(" + strId + ") and o.id_customer <> " + Settings.Default.obClienteDefectoTPV.id_customer + " ) as clientes_registrados ";
                    // Incidents are distinct orders that have a cart rule, a negative total paid,
                    // or a detail line with product_id 0. The event rows of the same connections
                    // are added to that count.
                    strSql += ", (select COUNT(DISTINCT o.id_order)+(select count(1) from " + Settings.Default.strBDPrefix + "tpv_connection_events where id_tpv_connection in(" + strId + ")) from " + ps_ + "orders as o " +
                        "left join " + ps_ + "order_cart_rule as ocr on(ocr.id_order = o.id_order) " +
                        "left join " + ps_ + "order_detail as od on(od.id_order = o.id_order) " +
                        "inner join " + ps_ + "tpv_connection_orders as tco on(tco.id_order = o.id_order) where(ocr.id_order_cart_rule > 0 or o.total_paid < 0 or od.product_id = 0) and id_tpv_connection in(" + strId + ")) as incidencia";

                    // First and last ticket of the whole session: over all its parts, as the sums above.
                    strSql += " ,MIN(t.first),MAX(t.last) ";
                    // The derived table gives one row per connection, with its lowest and highest
                    // simplified invoice id. The left joins keep closures that have no orders;
                    // first and last are NULL for them.
                    strSql += "from ( ";

                    strSql += "SELECT tcc.*, ois.id_invoice, MIN(ois.id_invoice) as first, MAX(ois.id_invoice) as last from " + ps_ + "tpv_connection_closures as tcc ";
                    strSql += "left join " + ps_ + "tpv_connection_orders as tco on(tco.id_tpv_connection = tcc.id_tpv_connection) ";
                    strSql += "left join " + ps_ + "idx_order_invoice_simplified as ois on ois.id_order = tco.id_order ";
                    strSql += "WHERE tcc.id_tpv_connection in (" + strId + ") ";
                    strSql += "GROUP BY tcc.id_tpv_connection ";
                    strSql += "order by id_tpv_connection_closures desc ) as t";
                }
                else
                {
                    // Single-connection case: strId is compared with '=' as a quoted value, so it
                    // must hold exactly one id.
                    strSql += "SELECT tcc.* ";
                    strSql += ", (select count(1) from " + ps_ + "orders as o inner join " + ps_ + "tpv_connection_orders as tco on(tco.id_order = o.id_order) where id_tpv_connection in(" + strId + ") and o.id_customer <> " + Settings.Default.obClienteDefectoTPV.id_customer + " ) as clientes_registrados ";
                    strSql += ", (select COUNT(DISTINCT o.id_order)+ (select count(1) from " + ps_ + "tpv_connection_events where id_tpv_connection in(" + strId + ")) from " + ps_ + "orders as o " +
                        "left join " + ps_ + "order_cart_rule as ocr on(ocr.id_order = o.id_order) " +
                        "left join " + ps_ + "order_detail as od on(od.id_order = o.id_order) " +
                        "inner join " + ps_ + "tpv_connection_orders as tco on(tco.id_order = o.id_order) where(ocr.id_order_cart_rule > 0 or o.total_paid < 0 or od.product_id = 0) and id_tpv_connection in(" + strId + ")) as incidencia ";
                    strSql += ",MIN(o.invoice_number),MAX(o.invoice_number)";


                    strSql += "from " + ps_ + "tpv_connection_closures as tcc ";
                    strSql += "left join " + ps_ + "tpv_connection_orders as tco on(tco.id_tpv_connection = tcc.id_tpv_connection) ";
                    // Because this is a left join, a closure with no matching orders still returns
                    // its row, with NULL invoice numbers.
                    strSql += "left join " + ps_ + "orders as o on(o.id_order = tco.id_order and (id_customer= " + Settings.Default.obClienteDefectoTPV.id_customer + "  or tco.simplificada=1 ))";
                    strSql += "WHERE tcc.id_tpv_connection = '" + strId + "'";
                }


                // The connection is opened only after the SQL is built. GetParciales and
                // cargarClienteTPV run before this point through their own code.
                abrirConexion(false);

                return ejecutarConsulta(strSql, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Returns the closures of a comma-separated list of connections, newest first.
        /// </summary>
        public DataTable selectClosures(string strId)
        {
            try
            {
                abrirConexion(false);
                string strSql = "SELECT * from " + Settings.Default.strBDPrefix + "tpv_connection_closures WHERE id_tpv_connection IN (" + strId + ")ORDER BY date DESC ;";

                return ejecutarConsulta(strSql, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();

            }
        }

        /// <summary>
        /// Keeps closures of connections of TPV strId that are not partials (total_id_connection
        /// '0') and are closed (cerrado '1'). The dates go in as literals, and BETWEEN includes
        /// both ends.
        /// </summary>
        public DataTable selectClosuresByDate(string strId, string strFechaDesde, string strFechaHasta)
        {
            
            string strSql;

            try
            {
                strSql = "SELECT * from " + Settings.Default.strBDPrefix + "tpv_connection_closures " +
                "WHERE id_tpv_connection IN (Select `id_tpv_connection` from " + Settings.Default.strBDPrefix + "tpv_connections WHERE id_tpv = '" + strId + "'and total_id_connection = '0' and cerrado = '1') AND " +
                "date BETWEEN '" + strFechaDesde + "' AND '" + strFechaHasta + "' ORDER BY date DESC ;";

                abrirConexion();

                return ejecutarConsulta(strSql, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }// selectClosuresByDate

        /// <summary>
        /// Runs the CREATE TABLE IF NOT EXISTS inside a transaction. An error rolls back, shows the
        /// message and returns false; an existing table still returns true.
        /// </summary>
        public bool create()
        {
            try
            {
                abrirConexion(false);
                iniciarTransaccion();
                ejecutarComando(strCrearTabla, true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Returns false only when information_schema reports an observacion column on the table. A
        /// missing column, a null result or any exception leaves the answer true.
        /// </summary>
        public bool IsOldVersion()
        {
            string loquesea;
            bool ret = true;
            try
            {
                loquesea = Tools.ejecutaConsultaGenericoCampo<string>("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + conexion.Database + "'"
                                                            + "and TABLE_NAME = '" + Settings.Default.strBDPrefix + "tpv_connection_closures' and column_name = 'observacion'");
                if (loquesea != null)
                {
                    ret = false;
                }

            }
            catch (Exception)
            {

            }
            return ret;
        }
        /// <summary>
        /// Reads the column list once, then adds observacion and cambio only if they are absent, so
        /// running it again changes nothing. Each ALTER runs on its own, so a failure on the second
        /// leaves the first in place.
        /// </summary>
        public void AlterTable()
        {
            List<string> camnpos;
            string strSql;
            camnpos = Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + conexion.Database + "' "
                                + "and TABLE_NAME = '" + Settings.Default.strBDPrefix + "tpv_connection_closures'");
            if (!camnpos.Contains("observacion"))
            {
                strSql = "ALTER TABLE " + Settings.Default.strBDPrefix + "tpv_connection_closures add column `observacion` text NOT NULL";
                ejecutarComando(strSql, true);
            }
            if (!camnpos.Contains("cambio"))
            {
                strSql = "ALTER TABLE " + Settings.Default.strBDPrefix + "tpv_connection_closures add column `cambio`  decimal(64,2) NOT NULL";
                ejecutarComando(strSql, true);

            }

        }// AlterTable
        /// <summary>
        /// Only returns the INSERT text. Empty ticket count becomes "0", null observacion becomes
        /// "", and null cambio becomes "0". The statement always stores NOW(), so the Date default
        /// only changes the DTO. Amount commas become dots, for example "12,50" to "12.50". Null
        /// amount strings throw here.
        /// </summary>
        public string insert(ps_tpv_connection_closuresDTO obNuevo)
        {            
            if (obNuevo.Tickets_generados == "" || obNuevo.Tickets_generados == null)
            {
                obNuevo.Tickets_generados = "0";
            }
            if (obNuevo.Date == "" || obNuevo.Date == null)
            {
                obNuevo.Date = DateTime.Now.ToString().Replace("/", "-");
            }
            if (obNuevo.observacion == null)
            {
                obNuevo.observacion = "";
            }
            if (obNuevo.cambio == null)
            {

                obNuevo.cambio = "0";
            }

            return "INSERT INTO `" + Settings.Default.strBDPrefix + "tpv_connection_closures` (`id_tpv_connection`,`date`,`saldo_inicial`,`total_ventas`,`total_efectivo`,`total_tarjetas`,`total_otros_pagos`,`ingresos`,`retiradas`,`tickets_generados`,`observacion`,`cambio`)" +
                     " VALUES('" + obNuevo.Id_tpv_connection + "',NOW(),'" + obNuevo.Saldo_inicial.Replace(',', '.') + "','" + obNuevo.Total_ventas.Replace(',', '.') + "','" + obNuevo.Total_efectivo.Replace(',', '.')
                     + "','" + obNuevo.Total_tarjetas.Replace(',', '.') + "','" + obNuevo.Total_otros_pagos.Replace(',', '.') + "','" + obNuevo.Ingresos.Replace(',', '.')
                     + "','" + obNuevo.Retiradas.Replace(',', '.') + "','" + obNuevo.Tickets_generados + "','" + EscaparTexto(obNuevo.observacion) + "','" + obNuevo.cambio.Replace(',', '.') + "');";
        }

        /// <summary>
        /// Doubles backslashes and then single quotes, so O'Brien\x becomes O''Brien\\x. Null gives
        /// an empty string.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            if (valor == null)
            {
                return "";
            }
            return valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Only returns the UPDATE text. Rows are matched by id_tpv_connection, not by closure id,
        /// so every closure row of that connection receives the same values. date is always set to
        /// NOW(), whatever obActualizar.Date holds.
        /// </summary>
        public string update(ps_tpv_connection_closuresDTO obActualizar)
        {
            if (obActualizar.Tickets_generados == "" || obActualizar.Tickets_generados == null)
            {
                obActualizar.Tickets_generados = "0";
            }
            if (obActualizar.Date == "" || obActualizar.Date == null)
            {
                obActualizar.Date = "NOW()";
            }
            if (obActualizar.cambio == null)
            {
                obActualizar.cambio = "0";
            }
            return "Update `" + Settings.Default.strBDPrefix + "tpv_connection_closures` set `date`=NOW(), `saldo_inicial`='" + obActualizar.Saldo_inicial.Replace(',', '.') + "', `total_ventas`='" + obActualizar.Total_ventas.Replace(',', '.') + "', `total_efectivo`='" + obActualizar.Total_efectivo.Replace(',', '.') + "', `total_tarjetas`='" + obActualizar.Total_tarjetas.Replace(',', '.') + "', `total_otros_pagos`='" + obActualizar.Total_otros_pagos.Replace(',', '.') + "', `ingresos`='" + obActualizar.Ingresos.Replace(',', '.') + "', `retiradas`='" + obActualizar.Retiradas.Replace(',', '.') + "', `tickets_generados`='" + obActualizar.Tickets_generados + "' , `observacion`='" + EscaparTexto(obActualizar.observacion) + "' , `cambio`='" + obActualizar.cambio.Replace(",", ".") + "' where `id_tpv_connection`= '" + obActualizar.Id_tpv_connection + "';";
        }

        /// <summary>
        /// Returns SQL that sums cash ('Efectivo') payment amounts for the listed connections. It
        /// gives group 1 for the default TPV customer and group 2 for everyone else, ordered so
        /// group 1 comes first. A group with no payments yields no row rather than a zero row.
        /// </summary>
        public string AddEfectivos(string connectionIds)
        {

            return "select IFNULL(sum(amount),0),groupedcustomer from (" +
                "SELECT amount, " +
                "case " +
                    "when id_customer = " + Settings.Default.obClienteDefectoTPV.id_customer + " then 1 " +
                    "else 2 end as groupedcustomer " +
                    "from " + Settings.Default.strBDPrefix + "tpv_connection_closures as tcc " +
                    "inner join " + Settings.Default.strBDPrefix + "tpv_connection_orders as tco on(tco.id_tpv_connection = tcc.id_tpv_connection) " +
                    "inner join " + Settings.Default.strBDPrefix + "orders as o on(o.id_order = tco.id_order) " +
                    "inner join " + Settings.Default.strBDPrefix + "order_payment as op on(op.order_reference = o.reference) " +
                    "WHERE tcc.id_tpv_connection in(" + connectionIds + ") and payment_method = 'Efectivo' " +
                ") as t1 group by groupedcustomer order by groupedcustomer asc";
        }
        /// <summary>
        /// Same grouping and ordering as AddEfectivos, over payments of every method.
        /// </summary>
        public string AddTodos(string connectionIds)
        {

            return "select IFNULL(sum(amount),0),groupedcustomer from (" +
                "SELECT amount, " +
                "case " +
                    "when id_customer = " + Settings.Default.obClienteDefectoTPV.id_customer + " then 1 " +
                    "else 2 end as groupedcustomer " +
                    "from " + Settings.Default.strBDPrefix + "tpv_connection_closures as tcc " +
                    "inner join " + Settings.Default.strBDPrefix + "tpv_connection_orders as tco on(tco.id_tpv_connection = tcc.id_tpv_connection) " +
                    "inner join " + Settings.Default.strBDPrefix + "orders as o on(o.id_order = tco.id_order) " +
                    "inner join " + Settings.Default.strBDPrefix + "order_payment as op on(op.order_reference = o.reference) " +
                    "WHERE tcc.id_tpv_connection in(" + connectionIds + ") " +
                ") as t1 group by groupedcustomer order by groupedcustomer asc";
        }

        /// <summary>
        /// Same query as selectClosures, but it opens the connection through abrirConexion's
        /// default overload.
        /// </summary>
        public DataTable getClosuresByIdTpvConnection(string IdTpvConnection)
        {
            try
            {
                abrirConexion();
                string strSql = "SELECT * from " + Settings.Default.strBDPrefix + "tpv_connection_closures WHERE id_tpv_connection IN (" + IdTpvConnection + ") ORDER BY date DESC ;";

                return ejecutarConsulta(strSql, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

    }
}
