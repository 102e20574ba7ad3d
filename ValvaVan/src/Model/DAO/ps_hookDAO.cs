/*
 * Reads and writes the hook table, whose rows have a name, title, description, position and
 * live_edit value. The two selects run their query between abrirConexion and cerrarConexion and
 * return a DataTable, or null after a message box. insert and update run one statement in a
 * transaction, returning true after aceptarTransaccion or false after rechazarTransaccion and a
 * message box.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
namespace ValvaVan.Model.DAO
{
    class ps_hookDAO : Accesobd
    {
        #region Metodos Ctrl
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "hook;",true);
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
          /// Returns the hook whose id_hook is strId, or an empty table when none matches.
          /// </summary>
          public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "hook WHERE id_hook = '" + strId + "' ;",true);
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
          /// name, title and description pass through SqlTexto.Escapar, while position and
          /// live_edit are quoted as the DTO gives them. id_hook is not supplied.
          /// </summary>
          public bool insert(ps_hookDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "hook` (`name`,`title`,`description`,`position`,`live_edit`) VALUES('" + SqlTexto.Escapar(obNuevo.Name) + "','" + SqlTexto.Escapar(obNuevo.Title) + "','" + SqlTexto.Escapar(obNuevo.Description) + "','" + obNuevo.Position + "','" + obNuevo.Live_edit + "');",true);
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
        /// <summary>
        /// Rewrites all five value columns of the hook with Id_hook inside one transaction.
        /// </summary>
        public bool update(ps_hookDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "hook` set `name`='" + SqlTexto.Escapar(obActualizar.Name) + "', `title`='" + SqlTexto.Escapar(obActualizar.Title) + "', `description`='" + SqlTexto.Escapar(obActualizar.Description) + "', `position`='" + obActualizar.Position + "', `live_edit`='" + obActualizar.Live_edit + "'  where `id_hook`= '" + obActualizar.Id_hook + "';",true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception x)
            {
                // Runs before the message and before finally closes the connection, so the
                // rollback uses the connection that is still open.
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
