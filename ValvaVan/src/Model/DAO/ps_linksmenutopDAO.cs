/*
 * Reads and writes the prefixed "linksmenutop" table. Every method opens the shared Accesobd
 * connection and closes it in finally. The selects return a DataTable, or null after the error is
 * shown. insert and update run a single statement in a transaction: they commit and return true,
 * or roll back, show the message and return false. Values reach the SQL through Literal inside
 * single quotes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_linksmenutopDAO : Accesobd
    {
        /// <summary>
        /// Null becomes an empty string, then backslashes and single quotes are doubled so the
        /// value fits inside a quoted literal.
        /// </summary>
        private static string Literal(object valor)
        {
            return (valor == null ? "" : valor.ToString()).Replace("\\", "\\\\").Replace("'", "''");
        }

        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "linksmenutop;", true);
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
        /// Looks up one row by id_linksmenutop. An unknown id gives an empty table.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "linksmenutop WHERE id_linksmenutop = '" + Literal(strId) + "' ;", true);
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
        /// Only id_shop and new_window are written. id_linksmenutop is left to the table
        /// definition.
        /// </summary>
        public bool insert(ps_linksmenutopDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "linksmenutop` (`id_shop`,`new_window`) VALUES('" + Literal(obNuevo.Id_shop) + "','" + Literal(obNuevo.New_window) + "');", true);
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
        /// Overwrites id_shop and new_window on the row matched by Id_linksmenutop, and returns
        /// true even when no row matches.
        /// </summary>
        public bool update(ps_linksmenutopDTO obActualizar)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando("Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "linksmenutop` set `id_shop`='" + Literal(obActualizar.Id_shop) + "', `new_window`='" + Literal(obActualizar.New_window) + "'  where `id_linksmenutop`= '" + Literal(obActualizar.Id_linksmenutop) + "';", true);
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
    }
}
