/*
 * Reads rows of the prefixed cms table and builds INSERT and UPDATE statements from a ps_cmsDTO.
 * Each select opens a connection, runs its query and closes the connection in finally. Any
 * exception is shown to the user and turned into a null return. insert and update only build SQL
 * text, so nothing reaches the database until the caller runs the string.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System.Data;
using System.Windows.Forms;
using System;

namespace ValvaVan.Model.DAO
{
    class ps_cmsDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                // The table name is the settings prefix followed by "cms", so the prefix must
                // match the installed tables.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms;", true);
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
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms WHERE id_cms = '" + SqlTexto.Escapar(strId) + "' ;", true);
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
        /// Every value is wrapped in single quotes. A null property concatenates as an empty
        /// string, giving '' in the SQL. Pposition is the DTO member that feeds the position
        /// column.
        /// </summary>
        public string insert(ps_cmsDTO obNuevo)
        {
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms` (`id_cms_category`,`position`,`active`) " +
				"VALUES(" +
				"'" + obNuevo.Id_cms_category + "'," +
				"'" + obNuevo.Pposition + "'," +
				"'" + obNuevo.Active + "');";
		}
        public string update(ps_cmsDTO obActualizar)
        {
            // All three columns are overwritten, so a DTO with unset fields writes their defaults
            // over the stored values.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms` set " +
				"`id_cms_category`='" + obActualizar.Id_cms_category + "'," +
				"`position`='" + obActualizar.Pposition + "'," +
				"`active`='" + obActualizar.Active + "' " +
				" where `id_cms`= '" + obActualizar.Id_cms+ "';";
		}
    }
}
