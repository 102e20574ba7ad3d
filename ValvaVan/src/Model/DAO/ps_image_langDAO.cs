/*
 * Handles the prefixed image_lang table, which holds a legend per image and language. The select
 * methods open a connection, query and close it in finally, returning null after showing any error
 * in a message box. insert and update only build SQL text and leave running it to the caller.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_image_langDAO : Accesobd
    {
        private static string Escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "image_lang;");
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
                // Filters by id_image only, so the result has one row for each language stored for
                // that image.
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "image_lang WHERE id_image = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;");
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public DataTable selectImageLegend(string strIdLang, string strIdImage)
        {
            try
            {
                this.abrirConexion(false, false);
                // Narrows to one image and one language and returns just the legend column; either
                // id may be null and is then sent as ''.
                DataTable dt = this.ejecutarConsulta("SELECT `legend` from " + Settings.Default.strBDPrefix + "image_lang WHERE id_image = '" + MySqlHelper.EscapeString(strIdImage ?? "") + "' and id_lang = '" + MySqlHelper.EscapeString(strIdLang ?? "") + "';");
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public string insert(ps_image_langDTO obNuevo)
        {
            // Legend is escaped like the ids, so a legend such as it's becomes it\'s inside the
            // literal.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "image_lang` (`id_image`,`id_lang`,`legend`) VALUES('" + Escapar(obNuevo.Id_image) + "','" + Escapar(obNuevo.Id_lang) + "','" + Escapar(obNuevo.Legend) + "');";
        }
        
        public string update(ps_image_langDTO obActualizar)
        {
            // Only legend changes, and the row is found by the image and language pair. A null
            // Legend is written as '', the same result Escapar would give.
            return "Update `" + Settings.Default.strBDPrefix + "image_lang` set  `legend`='" + MySqlHelper.EscapeString(obActualizar.Legend ?? "") + "'  where `id_image`= '" + Escapar(obActualizar.Id_image) + "' AND `id_lang`='" + Escapar(obActualizar.Id_lang) + "';";
        }

    }
}
