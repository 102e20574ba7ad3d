/*
 * Reads and writes scene_category, which links an id_scene to an id_category. Each method opens a
 * connection through BD.Accesobd and closes it in finally. Reads return a DataTable, or null after
 * the error is shown. Writes run one command in a transaction, committed with aceptarTransaccion
 * or followed by rechazarTransaccion and false when an exception is caught.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;


namespace ValvaVan.Model.DAO
{
    class ps_scene_categoryDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns every scene and category link.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "scene_category;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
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
                // Filters on id_scene, so the result lists every category linked to that scene.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "scene_category WHERE id_scene = '" + strId + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Adds one link. Both ids come from the DTO and are quoted into the statement.
        /// </summary>
        public bool insert(ps_scene_categoryDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "scene_category` (`id_scene`,`id_category`) VALUES('" + obNuevo.Id_scene + "','" + obNuevo.Id_category + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                this.rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Matches on id_scene alone. If a scene has several category rows, all of them receive the
        /// same id_category.
        /// </summary>
        public bool update(ps_scene_categoryDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Only id_category is set. The scene key is left as it was.
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "scene_category` set `id_category`='" + obActualizar.Id_category + "'  where `id_scene`= '" + obActualizar.Id_scene + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // rechazarTransaccion runs before the message box, and false reports the failure.
                this.rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
    }
}
