/*
 * Reads the prefixed cms_block_lang table and builds INSERT and UPDATE statements for its
 * per-language rows. Each select opens a connection, runs the query and closes in finally. Errors
 * become a message box and a null result. insert and update return SQL strings that the caller
 * must run itself.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_cms_block_langDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block_lang;", true);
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
                // Matching on id_cms_block alone returns every language row stored for that block.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block_lang WHERE id_cms_block = '" + strId + "' ;", true);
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
        public string insert(ps_cms_block_langDTO obNuevo)
        {
            // Name is quoted as it stands. A name containing a single quote would end the literal
            // early, so callers must pass text that fits inside quotes.
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block_lang` (`id_cms_block`,`id_lang`,`name`) " +
				"VALUES(" +
				"'" + obNuevo.Id_cms_block + "'," +
				"'" + obNuevo.Id_lang + "'," +
				"'" + obNuevo.Name + "');";
		}
        public string update(ps_cms_block_langDTO obActualizar)
        {
            // The key is the pair id_cms_block and id_lang, so only one language row changes.
            // Setting id_lang to the same value it is matched on leaves it as it was.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block_lang` set " +
				"`id_lang`='" + obActualizar.Id_lang + "'," +
				"`name`='" + obActualizar.Name + "' " +
				" where `id_cms_block`= '" + obActualizar.Id_cms_block+ "' and `id_lang`='" + obActualizar.Id_lang + "';";
		}
    }
}
