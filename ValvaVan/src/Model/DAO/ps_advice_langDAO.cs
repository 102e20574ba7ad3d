/*
 * Reads and writes the prefixed advice_lang table. Both select methods open a connection, run
 * their query and close the connection in finally; any exception is shown in a message box and
 * turned into a null result. insert and update only build escaped SQL text and send nothing to the
 * database, so the caller must run that text itself.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using ValvaVan.Model.Object;
using System.Data;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Translated text of the help tips, one row per tip and language.
    /// </summary>
    class ps_advice_langDAO : BD.Accesobd
    {
        /// <summary>
        /// Returns every row of the table, all tips in all languages; callers must check for null,
        /// which is what a thrown query gives.
        /// </summary>
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "advice_lang;", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                // Runs after the return as well as after the catch, so the connection is closed
                // whether the query worked or not.
                this.cerrarConexion();
            }
        }

        public DataTable select(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns every language of the tip, since only id_advice is filtered.
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "advice_lang WHERE id_advice = '" + SqlTexto.Escapar(strId) + "' ;", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Builds the text for one row; every value is passed through SqlTexto.Escapar and wrapped
        /// in quotes, and nothing is executed here.
        /// </summary>
        public String insert(ps_advice_langDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "advice_lang` (`id_advice`,`id_lang`,`html`) VALUES('" + SqlTexto.Escapar(obNuevo.Id_advice) + "','" + SqlTexto.Escapar(obNuevo.Id_lang) + "','" + SqlTexto.Escapar(obNuevo.Html) + "');";
        }

        /// <summary>
        /// id_lang is written back with the very value it is matched on, so in effect only html
        /// changes.
        /// </summary>
        public String update(ps_advice_langDTO obActualizar)
        {
            // The WHERE matches both id_advice and id_lang, so only the row of that
            // language of the tip is changed.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "advice_lang` set `id_lang`='" + SqlTexto.Escapar(obActualizar.Id_lang) + "', `html`='" + SqlTexto.Escapar(obActualizar.Html) + "'  where `id_advice`= '" + SqlTexto.Escapar(obActualizar.Id_advice) + "' and `id_lang`= '" + SqlTexto.Escapar(obActualizar.Id_lang) + "';";
        }
       
    }
}
