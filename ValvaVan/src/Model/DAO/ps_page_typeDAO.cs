/*
 * Reads, inserts and renames rows of the page_type table, which is named with the configured
 * prefix. Each method opens a connection through Accesobd, runs one statement, shows any exception
 * in a message box and closes the connection in finally. Reads return null on failure, and writes
 * run in a transaction, rolling back and returning false on failure. Values are escaped with
 * escapar and embedded as quoted literals.
 */
using System;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System.Data;
using System.Windows.Forms;
namespace ValvaVan.Model.DAO
{
    class ps_page_typeDAO :Accesobd

    {
                  
         
        /// <summary>
        /// Returns all page types, or null after showing the error.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "page_type;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();

            }
        }

        /// <summary>
        /// Matches id_page_type against the escaped, quoted id. An unknown id gives an empty table,
        /// not null.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "page_type WHERE id_page_type = '" + escapar(strId) + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();

            }
        }
        

        /// <summary>
        /// Only name is written, so id_page_type is left to the table.
        /// </summary>
        public bool insert(ps_page_typeDTO obNuevo)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "page_type` (`name`) VALUES('" + escapar(obNuevo.Name) + "');", true);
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
                cerrarConexion();
            }
        }

        /// <summary>
        /// Renames the row whose id_page_type matches. If no row matches, the statement still
        /// commits and true is returned.
        /// </summary>
        public bool update(ps_page_typeDTO obActualizar)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "page_type` set `name`='" + escapar(obActualizar.Name) + "'  where `id_page_type`= '" + escapar(obActualizar.Id_page_type) + "';", true);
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
                cerrarConexion();
            }
        }

        /// <summary>
        /// A null value becomes an empty string before escaping, so a null name is stored as ''.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
