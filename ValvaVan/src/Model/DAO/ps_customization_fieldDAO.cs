/*
 * Reads customization_field rows and builds the text of writes to it. Each select runs on a
 * connection opened just for that call and closed in finally; errors are shown in a MessageBox and
 * give null. insert and update return SQL strings that the caller runs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_customization_fieldDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "customization_field;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// Looks a field up by its quoted id_customization_field.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "customization_field WHERE id_customization_field = '" + strId + "' ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        public string insert(ps_customization_fieldDTO obNuevo)
        {
            // Only id_product, type and required are written; the key column is left out of the
            // statement.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "customization_field` (`id_product`,`type`,`required`) VALUES('" + obNuevo.Id_product + "','" + obNuevo.Type + "','" + obNuevo.Required + "');";
        }


        public string update(ps_customization_fieldDTO obActualizar)
        {
            // Changes those same three columns on the row whose id_customization_field matches the
            // DTO.
            return "Update `" + Settings.Default.strBDPrefix + "customization_field` set `id_product`='" + obActualizar.Id_product + "', `type`='" + obActualizar.Type + "', `required`='" + obActualizar.Required + "'  where `id_customization_field`= '" + obActualizar.Id_customization_field + "';";
        }
    }
}
