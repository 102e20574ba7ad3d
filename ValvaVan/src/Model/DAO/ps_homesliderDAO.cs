/*
 * Reads and writes homeslider, which pairs a slide id with a shop. Lookups return a DataTable, or
 * null after a message box. insert and update each run one statement inside a transaction,
 * returning true after commit or false after rollback and a message box. Every method closes the
 * connection in finally.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
namespace ValvaVan.Model.DAO
{
    class ps_homesliderDAO : Accesobd
    {

        #region Metodos Ctrl
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "homeslider;",true);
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
          /// Filters by id_homeslider_slides, so it returns every shop row of that slide.
          /// </summary>
          public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "homeslider WHERE id_homeslider_slides = '" + strId + "' ;",true);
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
          /// Both columns, slide id and shop id, are supplied from the DTO.
          /// </summary>
          public bool insert(ps_homesliderDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "homeslider` (`id_homeslider_slides`,`id_shop`) VALUES('" + obNuevo.Id_homeslider_slides + "','" + obNuevo.Id_shop + "');",true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception x)
            {
                // Undoes the insert before the error is shown and before finally closes the
                // connection.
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
        /// Matches on id_homeslider_slides alone, so a slide linked to several shops has all those
        /// rows moved to the same id_shop.
        /// </summary>
        public bool update(ps_homesliderDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "homeslider` set `id_shop`='" + obActualizar.Id_shop + "'  where `id_homeslider_slides`= '" + obActualizar.Id_homeslider_slides + "';",true);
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
