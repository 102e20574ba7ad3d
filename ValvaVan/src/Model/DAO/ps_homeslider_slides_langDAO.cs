/*
 * Reads and writes homeslider_slides_lang, which holds a slide's title, description, legend, url
 * and image for each language. Selects return a DataTable, or null after the error is shown.
 * insert and update run one statement inside a transaction and return true after commit, or roll
 * back, show the message and return false. The connection is closed in finally whatever the
 * outcome.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
namespace ValvaVan.Model.DAO
{
    class ps_homeslider_slides_langDAO : Accesobd
    {

        #region Metodos Ctrl
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "homeslider_slides_lang;",true);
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
          /// Filters by slide only, so a slide with texts in three languages returns three rows.
          /// </summary>
          public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "homeslider_slides_lang WHERE id_homeslider_slides = '" + strId + "' ;",true);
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
          /// The row is keyed by slide and language, both taken from the DTO. The five text columns
          /// pass through SqlTexto.Escapar.
          /// </summary>
          public bool insert(ps_homeslider_slides_langDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "homeslider_slides_lang` (`id_homeslider_slides`,`id_lang`,`title`,`description`,`legend`,`url`,`image`) VALUES('" + obNuevo.Id_homeslider_slides + "','" + obNuevo.Id_lang + "','" + SqlTexto.Escapar(obNuevo.Title) + "','" + SqlTexto.Escapar(obNuevo.Description) + "','" + SqlTexto.Escapar(obNuevo.Legend) + "','" + SqlTexto.Escapar(obNuevo.Url) + "','" + SqlTexto.Escapar(obNuevo.Image) + "');",true);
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
        /// Matches on both slide and language, so only that language's texts change. id_lang is set
        /// to the value it is matched on, so the row keeps its language.
        /// </summary>
        public bool update(ps_homeslider_slides_langDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "homeslider_slides_lang` set `id_lang`='" + obActualizar.Id_lang + "', `title`='" + SqlTexto.Escapar(obActualizar.Title) + "', `description`='" + SqlTexto.Escapar(obActualizar.Description) + "', `legend`='" + SqlTexto.Escapar(obActualizar.Legend) + "', `url`='" + SqlTexto.Escapar(obActualizar.Url) + "', `image`='" + SqlTexto.Escapar(obActualizar.Image) + "'  where `id_homeslider_slides`= '" + obActualizar.Id_homeslider_slides + "' and `id_lang`= '" + obActualizar.Id_lang + "';",true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception x)
            {
                // Undoes the statement, then reports the error. Returning false tells the caller
                // the commit was not reached.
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
