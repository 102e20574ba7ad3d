/*
 * Reads the prefixed quick_access table and, unlike the statement-building DAOs, runs its own
 * writes. insert and update open a connection, start a transaction, run one command through
 * ejecutarComando, commit and return true. Any exception rolls the transaction back, is shown in a
 * message box and returns false. The connection is closed in finally on both paths. The link text
 * passes through SqlTexto.Escapar, and New_window is quoted as it is.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_quick_accessDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "quick_access;", true);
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
        /// Looks up a single entry by id_quick_access, compared as a quoted string.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "quick_access WHERE id_quick_access = '" + strId + "' ;", true);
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
        /// The id created for the new row is not returned; the caller only learns whether the
        /// insert succeeded.
        /// </summary>
        public Boolean insert(ps_quick_accessDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "quick_access` " +
                                        "(`new_window`,`link`) " +
                                        "VALUES(" +
                                        "'" + obNuevo.New_window + "'," +
                                        "'" + SqlTexto.Escapar(obNuevo.Link) + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // The rollback comes before the message box, so nothing from the failed command is
                // committed when the connection closes.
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
        /// Matches the row on Id_quick_access; only new_window and link are changed.
        /// </summary>
        public Boolean update(ps_quick_accessDTO obActualizar)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "quick_access` set " +
                                        "`new_window`='" + obActualizar.New_window + "', " +
                                        "`link`='" + SqlTexto.Escapar(obActualizar.Link) + "'  where `id_quick_access`= '" + obActualizar.Id_quick_access + "';", true);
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
