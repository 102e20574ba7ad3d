/*
 * Reads and writes homeslider_slides, where each slide has a position and an active flag. Selects
 * return a DataTable, or null after showing the error. insert and update run their statement in a
 * transaction and return true after commit, or false after rollback and a message box.
 * cerrarConexion in finally runs on every path.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
namespace ValvaVan.Model.DAO
{
    class ps_homeslider_slidesDAO : Accesobd
    {

        #region Metodos Ctrl
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "homeslider_slides;",true);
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
          /// Returns the slide whose id_homeslider_slides equals strId. The same id column also
          /// keys homeslider and homeslider_slides_lang.
          /// </summary>
          public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "homeslider_slides WHERE id_homeslider_slides = '" + strId + "' ;",true);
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
          /// Only position and active are written, and id_homeslider_slides is not supplied. Both
          /// values are quoted as the DTO renders them as text.
          /// </summary>
          public bool insert(ps_homeslider_slidesDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "homeslider_slides` (`position`,`active`) VALUES('" + obNuevo.Position + "','" + obNuevo.Active + "');",true);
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
        /// Rewrites position and active for the slide. The bool result tells whether the commit was
        /// reached.
        /// </summary>
        public bool update(ps_homeslider_slidesDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "homeslider_slides` set `position`='" + obActualizar.Position + "', `active`='" + obActualizar.Active + "'  where `id_homeslider_slides`= '" + obActualizar.Id_homeslider_slides + "';",true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception x)
            {
                // The rollback runs first so the failed update is undone, then the message is
                // shown.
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
