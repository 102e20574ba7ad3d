/*
 * Reads the prefixed employee_shop table and builds SQL for changing it, keyed by id_employee. The
 * two select methods open a connection through the inherited abrirConexion, run the query with
 * ejecutarConsulta and close the connection in finally. On any exception they show the message in
 * a MessageBox and return null, so callers have to check for null. The insert, update and delete
 * methods run nothing; they only return SQL text for the caller to execute.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_employee_shopDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "employee_shop;", true);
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
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // An employee can have one row per shop, so this returns every shop link of that
                // employee; a null id is turned into an empty string before escaping.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "employee_shop WHERE id_employee = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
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
        public string insert(ps_employee_shopDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "employee_shop` (`id_employee`,`id_shop`) VALUES('" + obNuevo.Id_employee + "','" + obNuevo.Id_shop + "');";
        }
        /// <summary>
        /// The where clause matches on id_employee alone, so an employee with rows for shops 1 and
        /// 2 ends up with both rows set to the new id_shop.
        /// </summary>
        public string update(ps_employee_shopDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "employee_shop` set `id_shop`='" + obActualizar.Id_shop + "'  where `id_employee`= '" + obActualizar.Id_employee + "';";
        }
        /// <summary>
        /// Removes every shop link of the employee, not a single employee and shop pair.
        /// </summary>
        public string delete(string strId)
        {
            return "Delete From `" + Settings.Default.strBDPrefix + "employee_shop` Where `id_employee`= '" + MySqlHelper.EscapeString(strId ?? "") + "';";
        }
    }
}
