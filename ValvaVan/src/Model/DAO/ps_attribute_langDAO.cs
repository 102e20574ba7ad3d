/*
 * Reads the prefixed attribute_lang table and builds SQL text for writing it. Each row holds the
 * name of one attribute in one language. Reads open the connection, query and close it in finally,
 * and show the error and return null on failure. Writes only return statements, and delete is also
 * recorded through sincronizarDAO in embedded mode. Names are escaped with escaparTexto.
 */
using System;
using ValvaVan.Model.BD;
using System.Data;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_attribute_langDAO:Accesobd
    {
        #region Metodos
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                DataTable tbLista = this.ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"attribute_lang;", true);
                return tbLista;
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
                // Returns the attribute's name in every language, one row each.
                DataTable tbLista = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "attribute_lang WHERE id_attribute = '"+strId+"' ;", true);
                return tbLista;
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
        /// Only Name is escaped; the attribute and language ids are pasted as given.
        /// </summary>
        public string insert(ps_attribute_langDTO obNuevo)
        {
            string strSQLNuevo= "INSERT INTO `"
                 + Settings.Default.strBDPrefix
                 + "attribute_lang` (`id_attribute`,`id_lang`,`name`) VALUES('"
                 + obNuevo.Id_attribute
                 + "','" + obNuevo.Id_lang
                 + "','" + escaparTexto(obNuevo.Name)
                 + "');";
            return strSQLNuevo;
        }

        public string update(ps_attribute_langDTO obActualizar)
        {
            // Changes only the name, and only for the one attribute and language pair in the
            // WHERE.
            string strSQL = "Update `" + Settings.Default.strBDPrefix + "attribute_lang` " +
                "set `name`='" + escaparTexto(obActualizar.Name) + "'  where `id_attribute`= '" + obActualizar.Id_attribute + "' and `id_lang`= '" + obActualizar.Id_lang + "';";
            return strSQL;
        }

        public string delete(string strId)
        {
            // Removes the attribute's names in all languages.
            string strSQL = "DELETE FROM `" + Settings.Default.strBDPrefix + "attribute_lang` where id_attribute= '" + strId + "';";
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO ob = new sincronizarDAO();
                ob.Inserta_deleteLocal(strSQL);
            }

            return strSQL;
        }

        /// <summary>
        /// Doubles backslashes first, then prefixes quotes, so "it's" becomes "it\'s" without the
        /// added backslash being doubled. A null input stays null, and concatenation turns it into
        /// empty text.
        /// </summary>
        private static string escaparTexto(string strTexto)
        {
            return strTexto == null ? null : strTexto.Replace("\\", "\\\\").Replace("'", "\\'");
        }
        #endregion
    }
}
