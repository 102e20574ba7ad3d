/*
 * Stores the per-language names of comment criteria. Only the free-text name goes through the
 * local escaparTexto; the ids are inserted through their default string conversion. Statements
 * returned by insert and update are not executed here, while each select opens the connection,
 * runs the query and closes it again before returning.
 */
using System;
using System.Data;
using System.Linq;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_product_comment_criterion_langDAO : ValvaVan.Model.BD.Accesobd
    {
        public System.Data.DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_criterion_lang;", true);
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
                // Filters by criterion only, so the result holds one row for each language the
                // criterion has a name in.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_criterion_lang WHERE id_product_comment_criterion = '" + strId + "' ;", true);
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

        public string insert(ps_product_comment_criterion_langDTO obNuevo)
        {
            string strInsersion;

            // escaparTexto protects the quoted literal, so a name with an apostrophe such as
            // l'avis is stored intact.
            strInsersion = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_criterion_lang` (`id_product_comment_criterion`,`id_lang`,`name`) VALUES('" + obNuevo.Id_product_comment_criterion + "','" + obNuevo.Id_lang + "','" + escaparTexto(obNuevo.Name) + "');";

            return strInsersion;
        }

        public string update(ps_product_comment_criterion_langDTO obActualizar)
        {
            string strInsersion;

            // The WHERE clause uses the criterion and language together, so only one translation
            // changes. id_lang is set to the value it is matched on, which leaves the key
            // unchanged.
            strInsersion = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_criterion_lang` set `id_lang`='" + obActualizar.Id_lang + "', `name`='" + escaparTexto(obActualizar.Name) + "'  where `id_product_comment_criterion`= '" + obActualizar.Id_product_comment_criterion + "' and `id_lang`= '" + obActualizar.Id_lang + "';";

            return strInsersion;
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped, so x'\ becomes x\'\\. A null input
        /// returns null and ends up as an empty literal.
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
