/*
 * Writes an audit log to idx_log, filtered by keywords held in idx_log_report. create builds both
 * tables inside a transaction, and AlterTable adds columns missing from older layouts. insert
 * stores an entry only when the method name or the query text contains one of the keywords.
 * CheckData loads the keywords once per instance and caches them in listaLog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValvaVan.Model.BD;

namespace ValvaVan.Model.DAO
{
    class ps_idx_logDAO : Accesobd
    {
        private String ps_ = ValvaVan.Properties.Settings.Default.strBDPrefix;
        #region SQL
        /// <summary>
        /// Both DDL strings read the prefix from settings directly, because field initialisers
        /// cannot refer to the instance field ps_.
        /// </summary>
        private String strCrearTabla = 
            "CREATE TABLE IF NOT EXISTS `"+ Properties.Settings.Default.strBDPrefix +"idx_log` (" +
            "`idx_log` INT(8) NOT NULL AUTO_INCREMENT," +
            "`id_employee` INT(10) NOT NULL,`id_customer` int(11) NOT NULL DEFAULT '0'," +
            "`query` VARCHAR(999) NOT NULL,`metodo` VARCHAR(999) NOT NULL, "+
            "`dateadd` datetime NOT NULL DEFAULT '1970-01-01'," +
            "PRIMARY KEY (`idx_log`));";

        private String strCreadTablaDatosLog =
            "CREATE TABLE IF NOT EXISTS `" + Properties.Settings.Default.strBDPrefix + "idx_log_report` (" +
            "`id` INT(8) NOT NULL AUTO_INCREMENT," +
            "`data` VARCHAR(999) NOT NULL," +
            "PRIMARY KEY (`id`));";


        #endregion

        /// <summary>
        /// Opens a connection and returns the result of create, which opens and closes its own
        /// connection in turn. The finally block closes the connection again.
        /// </summary>
        public bool exist()
        {
            bool retorno = false;
            try 
            {
                abrirConexion(false, false);
                retorno = create();
                return retorno;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return retorno;
            }finally{
                cerrarConexion();
            }
        }


        /// <summary>
        /// Both CREATE statements run between iniciarTransaccion and aceptarTransaccion. If either
        /// fails, rechazarTransaccion is called, the error is shown in a message box and the result
        /// is false.
        /// </summary>
        public bool create()
        {
            try
            {
                abrirConexion(false,false);
                iniciarTransaccion();
                this.ejecutarComando(strCrearTabla, true);
                this.ejecutarComando(strCreadTablaDatosLog, true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        public void insert(String id_employee, String id_customer, string query, string metodo)
        {
            // Single quotes and backticks are stripped from the query text before escaping. NOW()
            // stamps dateadd on the server.
            string strNuevoRegistro = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "idx_log` (`id_employee`,`id_customer`,`query`,`dateadd`,`metodo`) " +
                                     "VALUES('" + EscaparSql(id_employee) + "','" + EscaparSql(id_customer) + "','" + EscaparSql(query.Replace("'", "").Replace("`", "")) + "',NOW(),'" + EscaparSql(metodo) + "');";
            try
            {
                // Only metodo and query are lowercased, so keywords must be stored in lower case
                // to match. break makes one call write at most one row, and an empty keyword list
                // writes nothing. Errors, including a null metodo or query, go to CAppLogAndDebug
                // and are not rethrown.
                foreach (string text in this.CheckData())
                {
                    if (metodo.ToLower().Contains(text) || query.ToLower().Contains(text))
                    {
                        ValvaVan.View.Tools.EjecutaConsulta(strNuevoRegistro);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Controller.Generics.CAppLogAndDebug.writeLine(ex.Message, true, true);
            }
        }

        /// <summary>
        /// Reads the table's column names once and adds each expected column that is missing.
        /// Returns true if at least one ALTER ran. The two product columns default to 0;
        /// id_customer is added without a default.
        /// </summary>
        public bool AlterTable()
        {
            bool update = false;
            List<String> ltsColumnNames = View.Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + conexion.Database + "' and TABLE_NAME = '" + ps_ + "idx_log'");
            if (ltsColumnNames.Contains("metodo") == false)
            {
                View.Tools.EjecutaConsulta("ALTER TABLE `"+ps_+"idx_log` ADD COLUMN `metodo` VARCHAR(500) NOT NULL");
                update = true;
            }
            if (ltsColumnNames.Contains("id_customer") == false)
            {
                View.Tools.EjecutaConsulta("ALTER TABLE `" + ps_ + "idx_log` ADD COLUMN `id_customer` int(11) NOT NULL");
                update = true;
            }
            if (ltsColumnNames.Contains("id_product") == false)
            {
                View.Tools.EjecutaConsulta("ALTER TABLE `" + ps_ + "idx_log` ADD COLUMN `id_product` int(11) NOT NULL DEFAULT '0'");
                update = true;
            }
            if (ltsColumnNames.Contains("id_product_attribute") == false)
            {
                View.Tools.EjecutaConsulta("ALTER TABLE `" + ps_ + "idx_log` ADD COLUMN `id_product_attribute` int(11) NOT NULL DEFAULT '0'");
                update = true;
            }
            return update;
        }

        /// <summary>
        /// Null until CheckData first runs and never reloaded afterwards. Keyword changes in
        /// idx_log_report are seen only by new instances.
        /// </summary>
        private List<String> listaLog;
        public List<String> CheckData()
        {
            if(listaLog == null)
            {
                listaLog = View.Tools.ejecutaConsultaGenericoLista("Select data from "+ps_+"idx_log_report");
            }
            return listaLog;
        }

        private static String EscaparSql(String valor)
        {
            return valor == null ? null : valor.Replace("\\", "\\\\").Replace("'", "''");
        }

    }
}
