/*
 * Manages the accounting tabs table, named by the prefix plus in_accounting_tabs, where each row
 * is a named tab with a description and a deleted flag. exist and create check for the table and
 * build it. The select methods open a connection, query, and close it in finally, showing any
 * error and returning null. insert, update and delete only return SQL text for the caller to run.
 * delete is a soft delete that sets deleted to 1, and selectResume then leaves that tab out.
 */
using ValvaVan.Model.BD;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using MySql.Data.MySqlClient;
using Devart.Data.MySql;
using System.Data.Common;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_accounting_tabsDAO : Accesobd
    {
        private static string escapar(object valor)
        {
            return global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        /// <summary>
        /// Returns true when the prefixed table exists in Settings.Default.strBD. A failed lookup
        /// also gives false, after showing the error.
        /// </summary>
        public bool exist()
        {
            Boolean result = false;
            try
            {
                DataTable resulta = new DataTable();

                this.abrirConexion(false, false);

                resulta = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "in_accounting_tabs' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);

                if (resulta.Rows.Count > 0)
                {
                    result = true;
                    return result;
                }
                return result;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return result;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Runs strCrearTabla in a transaction and rolls back on error, returning false after
        /// showing the message.
        /// </summary>
        public bool create()
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando(strCrearTabla, true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                this.rechazarTransaccion();
                MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Holds two statements, the CREATE TABLE and an INSERT of a first tab with deleted 0. Both
        /// are passed in a single ejecutarComando call inside create's transaction, so a new table
        /// starts with one visible tab.
        /// </summary>
        private string strCrearTabla = @"CREATE TABLE `" + Settings.Default.strBDPrefix + @"in_accounting_tabs` (" + 
@"`id_accounting_tab` INT(11) NOT NULL AUTO_INCREMENT,"+
@"`name` VARCHAR(50) NULL DEFAULT NULL,"+
@"`description` TEXT NULL,"+
@"`deleted` INT(1) NULL DEFAULT NULL,"+
 @"PRIMARY KEY (`id_accounting_tab`) )" +
 @"COLLATE='utf8_general_ci'; INSERT INTO `" + Settings.Default.strBDPrefix + @"in_accounting_tabs` (`name`, `description`, `deleted`) VALUES ('Contabilidad principal', 'Contabilidad principal generada automáticamente por ValvaVan', 0);";

        #region CRUD

        /// <summary>
        /// Returns all tabs, including soft-deleted ones.
        /// </summary>
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_accounting_tabs;", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Lists the id, name and description of tabs whose deleted value is 0. A row whose deleted
        /// is NULL does not match = 0, so it is left out as well.
        /// </summary>
        public DataTable selectResume()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("select A.id_accounting_tab,A.name,A.description from " + Settings.Default.strBDPrefix + "in_accounting_tabs as A where A.deleted = 0;", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_accounting_tabs WHERE id_accounting_tab = '" + escapar(strId) + "' ;", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Deleted is written exactly as the DTO holds it, so the caller must set it to 0 for the
        /// new tab to appear in selectResume.
        /// </summary>
        public string insert(ps_accounting_tabsDTO obNuevo)
        {

            return "INSERT INTO `" + Settings.Default.strBDPrefix + "in_accounting_tabs` (" +
                "`name`," +
                "`description`," +
                "`deleted`) " +
                "VALUES(" +
                "'" + escapar(obNuevo.Name) + "'," +
                "'" + escapar(obNuevo.Description) + "'," +
                "'" + escapar(obNuevo.Deleted) + "');";
        }
        /// <summary>
        /// Rewrites name, description and deleted of the tab with Id_accounting_tab. Setting
        /// Deleted to 1 here hides the tab just as delete does.
        /// </summary>
        public string update(ps_accounting_tabsDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "in_accounting_tabs` set " +
            "`name`='" + escapar(obActualizar.Name) + "', " +
            "`description`='" + escapar(obActualizar.Description) + "', " +
            "`deleted`='" + escapar(obActualizar.Deleted) + "' " +
            " where `id_accounting_tab`= '" + escapar(obActualizar.Id_accounting_tab) + "';";
        }

        /// <summary>
        /// Soft delete: it keeps the row and sets deleted to 1, so select and select(string) still
        /// return the tab.
        /// </summary>
        public string delete(string strID)
        {
            return "Update `" + Settings.Default.strBDPrefix + "in_accounting_tabs` set " +
            "`deleted`='1' " + 
            " where `id_accounting_tab`= '" + escapar(strID) + "';";
        }

        #endregion
    }
}
