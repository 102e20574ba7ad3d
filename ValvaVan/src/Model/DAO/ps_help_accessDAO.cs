/*
 * Reads and writes help_access, a table of label and version pairs keyed by id_help_access. select
 * runs its query and returns a DataTable, or null after a message box. insert and update run one
 * command inside a transaction and return true after commit, or roll back, show the message and
 * return false. The connection is closed in finally on every path.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
namespace ValvaVan.Model.DAO
{
    class ps_help_accessDAO : Accesobd
    {

        #region Metodos Ctrl
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "help_access;",true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
          /// <summary>
          /// Returns the rows whose id_help_access equals strId, or an empty table when none match.
          /// </summary>
          public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "help_access WHERE id_help_access = '" + strId + "' ;",true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
          /// <summary>
          /// label and version pass through SqlTexto.Escapar, and id_help_access is not supplied.
          /// </summary>
          public bool insert(ps_help_accessDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "help_access` (`label`,`version`) VALUES('" + SqlTexto.Escapar(obNuevo.Label) + "','" + SqlTexto.Escapar(obNuevo.Version) + "');",true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception x)
            {
                // Rolls back before finally closes the connection, so the rollback still has an
                // open connection.
                this.rechazarTransaccion();
                MessageBox.Show(x.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Rewrites label and version of the row with Id_help_access. A false return means the
        /// rollback path was taken.
        /// </summary>
        public bool update(ps_help_accessDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "help_access` set `label`='" + SqlTexto.Escapar(obActualizar.Label) + "', `version`='" + SqlTexto.Escapar(obActualizar.Version) + "'  where `id_help_access`= '" + obActualizar.Id_help_access + "';",true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception x)
            {
                this.rechazarTransaccion();
                MessageBox.Show(x.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        #endregion
               
    }
}
