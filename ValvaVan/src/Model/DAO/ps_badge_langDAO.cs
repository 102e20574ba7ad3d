/*
 * Reads the prefixed badge_lang table and builds SQL text for inserting and updating it. Each row
 * holds one badge's name, description and group name in one language. Reads open the connection,
 * query and close it in finally, and show the error and return null on failure. The text columns
 * and the lookup id pass through escaparTexto.
 */
using System;
using ValvaVan.Model.BD;
using System.Data;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_badge_langDAO:Accesobd
    {
        #region Metodos
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                DataTable tbLista = this.ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"badge_lang;", true);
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
                // The id is escaped here, so a quote in strId cannot end the literal; a null id
                // becomes empty text.
                DataTable tbLista = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "badge_lang WHERE id_badge = '"+escaparTexto(strId)+"' ;", true);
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
        /// The three text fields are escaped, while Id_badge and Id_lang are pasted as given.
        /// </summary>
        public string insert(ps_badge_langDTO obNuevo)
        {
            string strSQLNuevo= "INSERT INTO `"
                 + Settings.Default.strBDPrefix
                 + "badge_lang` (`id_badge`,`id_lang`,`name`,`description`,`group_name`) VALUES('"
                 + obNuevo.Id_badge
                 + "','" + obNuevo.Id_lang
                 + "','" + escaparTexto(obNuevo.Name)
                 + "','" + escaparTexto(obNuevo.Description)
                 + "','" + escaparTexto(obNuevo.Group_name)
                 + "');";
            return strSQLNuevo;
        }

        public string update(ps_badge_langDTO obActualizar)
        {
            // Keyed on both id_badge and id_lang, so only one language row of the badge changes.
            string strSQL = "Update `" + Settings.Default.strBDPrefix + "badge_lang` " +
                "set `id_lang`='" + obActualizar.Id_lang + "', `name`='" + escaparTexto(obActualizar.Name) + "', `description`='" + escaparTexto(obActualizar.Description) + "', `group_name`='" + escaparTexto(obActualizar.Group_name) + "'  where `id_badge`= '" + obActualizar.Id_badge + "' and `id_lang`= '" + obActualizar.Id_lang + "';";
            return strSQL;
        }

        private static string escaparTexto(string strTexto)
        {
            // Doubles backslashes, then escapes quotes, in that order, so each added backslash is
            // not doubled again. A null input stays null.
            return strTexto == null ? null : strTexto.Replace("\\", "\\\\").Replace("'", "\\'");
        }
        #endregion
    }
}
