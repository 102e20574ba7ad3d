/*
 * Reads and writes the prefixed gender_lang table of gender names per language. The two select
 * overloads each open their own connection and close it in finally, and on failure show the
 * exception message and return null. insert and update only return SQL strings for a caller to
 * execute; no delete is offered for this table.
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
    /// <summary>
    /// Data access for gender names per language.
    /// </summary>
    class ps_gender_langDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                // Returns every language; nothing here filters by the configured one.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "gender_lang;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                // Runs after both the successful return and the catch, so the connection is closed
                // either way.
                cerrarConexion();
            }
        }
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // Returns all translations for the gender.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "gender_lang WHERE id_gender = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // A null return marks a failed query, unlike an empty table when no row matches.
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Only the name is escaped, with null becoming an empty string; both ids are written
        /// inside quotes as text.
        /// </summary>
        public string insert(ps_gender_langDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "gender_lang` (`id_gender`,`id_lang`,`name`) VALUES('" + obNuevo.Id_gender + "','" + obNuevo.Id_lang + "','" + MySqlHelper.EscapeString(obNuevo.Name ?? "") + "');";
        }
        public string update(ps_gender_langDTO obActualizar)
        {
            // Keyed on id_gender and id_lang, so only the row for this language gets the new
            // name.
            return "Update `" + Settings.Default.strBDPrefix + "gender_lang` set `id_lang`='" + obActualizar.Id_lang + "', `name`='" + MySqlHelper.EscapeString(obActualizar.Name ?? "") + "'  where `id_gender`= '" + obActualizar.Id_gender + "' and `id_lang`= '" + obActualizar.Id_lang + "';";
        }
    }
}
