/*
 * Reads and writes rows of the prefixed access table, which holds view, add, edit and delete
 * values for each profile and tab. Each public method opens a connection, runs one SQL statement
 * built by string concatenation with every value passed through valorSQL, and closes the
 * connection in finally. The two writes run inside a transaction that is committed on success or
 * rolled back on error. Errors are not thrown to the caller: they are shown in a message box and
 * reported as null or false.
 */
using System;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_accessDAO: Accesobd
    {
        /// <summary>
        /// Converts any value to text and escapes it for use inside a single-quoted MySQL literal;
        /// Convert.ToString turns a null object into an empty string, so null is written as ''.
        /// </summary>
        private static string valorSQL(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
        // mostrar todos
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "access;", true);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                // Callers get null on failure, not an empty table, so a null check is needed
                // before reading rows.
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        // mostrar datos por id.
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                // Filters on id_profile only, so every tab row of that profile is returned.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "access WHERE id_profile = '"+valorSQL(strId)+"' ;", true);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        // Insertar
        public bool insert(ps_accessDTO obNuevo)
        {
            try
            {
                abrirConexion();

                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "access` (`id_profile`,`id_tab`,`view`,`add`,`edit`,`delete`) VALUES('" + valorSQL(obNuevo.Id_profile) + "','" + valorSQL(obNuevo.Id_tab)+ "','" + valorSQL(obNuevo.View) + "','" + valorSQL(obNuevo.Add) + "','" + valorSQL(obNuevo.Edit) + "','" + valorSQL(obNuevo.Delete) + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception error)
            {
                // Undoes the transaction started above before reporting, so the insert is not
                // committed.
                rechazarTransaccion();
                MessageBox.Show(error.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        //Actualizar
        public bool update(ps_accessDTO obActualizar)
        {
            try
            {
                abrirConexion();

                // Setting id_tab to the same value that the WHERE clause matches leaves each row's
                // tab unchanged, so this method cannot move a profile's rights to another tab.
                iniciarTransaccion();
                // The WHERE clause matches on id_profile and id_tab, so only that tab's row of the
                // profile gets the new rights values.
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "access` set `id_tab`='" + valorSQL(obActualizar.Id_tab) + "', `view`='" + valorSQL(obActualizar.View) + "', `add`='" + valorSQL(obActualizar.Add) + "', `edit`='" + valorSQL(obActualizar.Edit) + "', `delete`='" + valorSQL(obActualizar.Delete) + "'  where `id_profile`= '" + valorSQL(obActualizar.Id_profile) + "' and `id_tab`= '" + valorSQL(obActualizar.Id_tab) + "';", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception error)
            {
                // Rolls back the open transaction, then reports the error and returns false.
                rechazarTransaccion();
                MessageBox.Show(error.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
