/*
 * Reads and writes localized names of quick-access entries in the prefixed quick_access_lang
 * table. Reads open a connection, run one query and close the connection in finally, with a
 * message box and null on error. insert and update run inside a transaction: commit and true on
 * success, or rollback, message box and false on any exception. Either way the connection is
 * closed in finally.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_quick_access_langDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "quick_access_lang;", true);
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
        /// Returns the names in every language for one quick-access entry.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "quick_access_lang WHERE id_quick_access = '" + strId + "' ;", true);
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
        /// Adds the name of one entry in one language; Name passes through SqlTexto.Escapar, and
        /// the ids go in as they are.
        /// </summary>
        public Boolean insert(ps_quick_access_langDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "quick_access_lang` " +
                                        "(`id_quick_access`,`id_lang`,`name`) " +
                                        "VALUES(" +
                                        "'" + obNuevo.Id_quick_access + "'," +
                                        "'" + obNuevo.Id_lang + "'," +
                                        "'" + SqlTexto.Escapar(obNuevo.Name) + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // The rollback runs before the message box, so nothing from the failed insert is
                // kept.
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
        /// The row is matched on id_quick_access and id_lang. id_lang is set to the value it is
        /// matched on, so in effect only name changes.
        /// </summary>
        public Boolean update(ps_quick_access_langDTO obActualizar)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "quick_access_lang` set " +
                                        "`id_lang`='" + obActualizar.Id_lang + "', " +
                                        "`name`='" + SqlTexto.Escapar(obActualizar.Name) + "'  where `id_quick_access`= '" + obActualizar.Id_quick_access + "' and `id_lang`= '" + obActualizar.Id_lang + "';", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // A failed update is rolled back in the same way, and the caller gets false.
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
