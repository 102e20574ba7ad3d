/*
 * Records a postal code per order in prefix + "idx_postal_code" and reports totals grouped by
 * postal code over a date range. exist and create each manage their own connection. getConsulta
 * and insert only build SQL for the caller to run.
 */
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_postal_codeDAO : Accesobd
    {
        /// <summary>
        /// There is no key, so the same order can be stored more than once. Each copy is then
        /// counted again in the report.
        /// </summary>
        private string strCrearTabla = ("CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "idx_postal_code" + "` (" +
        "`id_order` int(10) unsigned NOT NULL," +
        "`postal_code` VARCHAR(64) NOT NULL" +
        ")" +
        "COLLATE='utf8_general_ci'" + ";");

        /// <summary>
        /// BETWEEN includes both ends. For example, two orders of 10 and 30 in the range with code
        /// 28001 give amount 40, count 2 and avg 20. The id_order column comes from one row of each
        /// group.
        /// </summary>
        public string getConsulta(string desde, string hasta)
        {
            string consulta = "";
            consulta += "select o.id_order,IFNULL(sum(total_paid_tax_incl),0) as amount,postal_code, count(postal_code) as count, avg(total_paid_tax_incl) as avg ";
            consulta += "from " + Settings.Default.strBDPrefix + "idx_postal_code as ipc ";
            consulta += "INNER JOIN " + Settings.Default.strBDPrefix + "orders as o on(o.id_order=ipc.id_order) ";
            consulta += "WHERE o.date_add BETWEEN '" + MySqlHelper.EscapeString(desde ?? "") + "' and '" + MySqlHelper.EscapeString(hasta ?? "") + "' ";
            consulta += "GROUP by postal_code ";
            consulta += "ORDER by postal_code ";
            return consulta;
        }

        /// <summary>
        /// Returns false when the table is missing or when the lookup fails, in which case the
        /// error is shown.
        /// </summary>
        public bool exist()
        {
            bool exist = false;
            try
            {
                this.abrirConexion(false, false);
                DataTable dataTable = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "idx_postal_code' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);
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

        /// <summary>
        /// DDL in a transaction, rolled back on error. Returns false after showing the message.
        /// </summary>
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
        /// A null postal code is written as an empty string.
        /// </summary>
        public string insert(ps_postal_codeDTO obNuevo)
        {
            string consulta = "INSERT INTO `" + Settings.Default.strBDPrefix + "idx_postal_code" +
                "` (`id_order`,`postal_code`) VALUES('" +
                obNuevo.id_order + "','" +
                MySqlHelper.EscapeString(obNuevo.postal_code ?? "") +
                "');";
            return consulta;
        }
    }
}
