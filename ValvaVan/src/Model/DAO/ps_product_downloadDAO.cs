/*
 * Describes downloadable files attached to products. Display name and stored filename pass through
 * the local escaparTexto; ids, dates, counts and flags use their default string conversion. select
 * runs the query on a connection it opens and closes itself and returns null after showing any
 * error. insert and update only return text to be executed elsewhere.
 */
using System;
using System.Data;
using System.Linq;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_product_downloadDAO : ValvaVan.Model.BD.Accesobd
    {
        public System.Data.DataTable select()
        {
            try
            {
                // The connection is released in finally, whatever ejecutarConsulta does.
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_download;", true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public System.Data.DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // Looks up one download by its own key, compared as a quoted string.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_download WHERE id_product_download = '" + strId + "' ;", true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public string insert(ps_product_downloadDTO obNuevo)
        {
            string strInsersion;

            // id_product_download is left out of the column list, so the database supplies it.
            // Each date is written as whatever its default string conversion yields, so that text
            // must be in a form the database accepts.
            strInsersion = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_download` (`id_product`,`display_filename`,`filename`,`date_add`,`date_expiration`,`nb_days_accessible`,`nb_downloadable`,`active`,`is_shareable`) VALUES('" + obNuevo.Id_product + "','" + escaparTexto(obNuevo.Display_filename) + "','" + escaparTexto(obNuevo.Filename) + "','" + obNuevo.Date_add + "','" + obNuevo.Date_expiration + "','" + obNuevo.Nb_days_accessible + "','" + obNuevo.Nb_downloadable + "','" + obNuevo.Active + "','" + obNuevo.Is_shareable + "');";

            return strInsersion;
        }

        public string update(ps_product_downloadDTO obActualizar)
        {
            string strInsersion;

            // Every column but the key is overwritten, so the DTO must hold the full current state
            // of the download.
            strInsersion = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_download` set `id_product`='" + obActualizar.Id_product + "', `display_filename`='" + escaparTexto(obActualizar.Display_filename) + "', `filename`='" + escaparTexto(obActualizar.Filename) + "', `date_add`='" + obActualizar.Date_add + "', `date_expiration`='" + obActualizar.Date_expiration + "', `nb_days_accessible`='" + obActualizar.Nb_days_accessible + "', `nb_downloadable`='" + obActualizar.Nb_downloadable + "', `active`='" + obActualizar.Active + "', `is_shareable`='" + obActualizar.Is_shareable + "'  where `id_product_download`= '" + obActualizar.Id_product_download + "';";

            return strInsersion;
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped, so a path like c:\it's becomes
        /// c:\\it\'s. A null input returns null and is written as an empty literal.
        /// </summary>
        private static string escaparTexto(object valor)
        {
            if (valor == null)
            {
                return null;
            }
            return valor.ToString().Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
