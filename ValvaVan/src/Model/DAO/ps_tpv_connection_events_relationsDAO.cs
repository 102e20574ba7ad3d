using ValvaVan.AppResources.Operations;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Links tpv_connection_events rows to orders. There is no unique key on the pair, so the same
    /// link can be stored more than once.
    /// </summary>
    class ps_tpv_connection_events_relationsDAO : Accesobd
    {
        /// <summary>
        /// This field initializer reads the static ps_ and tableName. Statics are initialized
        /// before any instance is built, so both values are already set here.
        /// </summary>
        private string strCrearTabla = ("CREATE TABLE IF NOT EXISTS `" + ps_ + tableName + "` (" +
        "`id_tpv_connection_events_relation` INT(64) NOT NULL AUTO_INCREMENT," +
        "`id_tpv_connection_events` INT(64) NOT NULL," +
        "`id_order` INT(11) NOT NULL," +

        "PRIMARY KEY (`id_tpv_connection_events_relation`)" +
        ")" +
        "COLLATE='utf8_general_ci'" + ";");

        private static string ps_ = Settings.Default.strBDPrefix;

        static string tableName = "tpv_connection_events_relation";

        /// <summary>
        /// Only reports whether the table exists, unlike ps_tpv_employeeDAO.exist, which also
        /// creates it. Any error shows a message box and returns false.
        /// </summary>
        public bool exist()
        {
            bool exist = false;
            try
            {
                this.abrirConexion(false, false);
                DataTable dataTable = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + ps_ + tableName + "' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);
                if (dataTable.Rows.Count > 0)
                {
                    exist = true;
                    return exist;
                }
                return exist;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return exist;
            }
            finally { this.cerrarConexion(); }
        }
        public bool create()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(this.strCrearTabla, true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(exc.Message);
                return false;
            }
            finally { this.cerrarConexion(); }
        }

        /// <summary>
        /// Builds the SQL text only and runs nothing; the caller executes it. A null argument
        /// becomes an empty string.
        /// </summary>
        public string insert(string idEvent, string id_order)
        {
            string consulta = "INSERT INTO `" + ps_ + tableName + "` (`id_tpv_connection_events`,`id_order`) VALUES ('" + MySqlHelper.EscapeString(idEvent ?? "") + "','" + MySqlHelper.EscapeString(id_order ?? "") + "');";
            return consulta;
        }

        /// <summary>
        /// Rebuilds a comma-separated id list from parsed longs, so only numbers reach the IN
        /// clause. Example: " 12, 7" becomes "12,7". Any non-numeric part, or an empty string,
        /// throws FormatException.
        /// </summary>
        private static string listaIds(string ids)
        {
            List<string> partes = new List<string>();
            foreach (string parte in ids.Split(','))
            {
                partes.Add(long.Parse(parte.Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            }
            return string.Join(",", partes);
        }

        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ps_ + tableName, true);
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
                return null;
            }
            finally { this.cerrarConexion(); }
        }
        /// <summary>
        /// A FormatException from listaIds is caught here, shown in a message box, and null is
        /// returned.
        /// </summary>
        public DataTable select(string id_orders)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ps_ + tableName +
                    " WHERE id_order in(" + listaIds(id_orders) + ");", true);
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
                return null;
            }
            finally { this.cerrarConexion(); }
        }

        /// <summary>
        /// Sums what the debts collected in cash (event type 5) paid into these orders: the cash
        /// ps_order_payment rows each collection wrote under its transaction id (the end of the
        /// event's description), matched by that id alone, as a collection from the invoices tab
        /// links no order to its event. Each payment counts once, so a collection for several
        /// orders, or for orders of another session, gives only the share paid into these orders,
        /// as the cash sales hold it. Returns 0 for a null or empty list
        /// without touching the database. Non-numeric ids throw straight to the caller because
        /// there is no catch here.
        /// </summary>
        public decimal getEventTotalValueByOrderId(string idOrders)
        {
            decimal importe = 0;
            if (!string.IsNullOrEmpty(idOrders)){
                importe = Tools.ejecutaConsultaGenericoCampo<decimal>("SELECT sum(op.amount) from " + ps_ + "order_payment as op WHERE op.transaction_id<>''"
                    + " and op.payment_method in (SELECT name from " + ps_ + "in_payment_method WHERE is_cash=1) and exists (SELECT 1 from " + ps_ + "orders as o inner join " + ps_
                    + "tpv_connection_events as tce"
                    + " WHERE o.reference=op.order_reference and o.id_order in (" + listaIds(idOrders) + ") and tce.event_type=" + (int)TpvConnectionEvents.CobroDeudaEfectivo
                    + " and tce.event_description like concat('%',op.transaction_id));");
            }
                
            return importe;
        }
    }
}
