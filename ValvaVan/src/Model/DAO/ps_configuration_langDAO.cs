/*
 * Accesses the prefixed configuration_lang table, which holds per-language values keyed by
 * id_configuration and id_lang. The three select overloads read through the inherited connection:
 * open, query, close in finally, and null plus a message dialog on error. selectConsulta, insert
 * and update only return SQL text, which the caller must execute.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{

    class ps_configuration_langDAO:BD.Accesobd
    {
        /// <summary>
        /// Returns every language row of every configuration entry.
        /// </summary>
        public DataTable select()
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "configuration_lang;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns all language rows of one configuration entry, with no limit on the count.
        /// </summary>
        public DataTable select(string strId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "configuration_lang WHERE id_configuration = '" + strId + "' ;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
     /// <summary>
     /// Narrows the lookup to a single language, with both ids compared as quoted strings.
     /// </summary>
     public DataTable select(string strId, string strLangId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "configuration_lang WHERE id_configuration = '" + strId + "' AND id_lang = '" + strLangId + "';");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Builds the same statement as the two-argument select but returns it unexecuted. The two
        /// must be changed together to keep returning the same rows.
        /// </summary>
        public string selectConsulta(string strId,string strLangId)
        {

            return "SELECT * from " + Settings.Default.strBDPrefix + "configuration_lang WHERE id_configuration = '" + strId + "' AND id_lang = '" + strLangId + "';";
        }

        /// <summary>
        /// Only Value goes through SqlTexto.Escapar. The ids and date_upd are concatenated as they
        /// are.
        /// </summary>
        public string insert(ps_configuration_langDTO obNuevo)
        {

            return "INSERT INTO `" + Settings.Default.strBDPrefix + "configuration_lang` (`id_configuration`,`id_lang`,`value`,`date_upd`) VALUES('"
                                                                         + obNuevo.Id_configuration + "','"
                                                                         + obNuevo.Id_lang + "','"
                                                                         + SqlTexto.Escapar(obNuevo.Value) + "','"
                                                                        
                                                                         + obNuevo.Date_upd + "');";
        }

        /// <summary>
        /// The row is found by id_configuration plus id_lang. Because id_lang is set to the same
        /// Id_lang used in the WHERE clause, that column never actually changes; only value and
        /// date_upd do.
        /// </summary>
        public string update(ps_configuration_langDTO obActualizar)
        {

            return "Update `" + Settings.Default.strBDPrefix + "configuration_lang` set `id_lang`='" + obActualizar.Id_lang
                         + "', `value`='" + SqlTexto.Escapar(obActualizar.Value)
                         + "', `date_upd`='" + obActualizar.Date_upd + "'  where `id_configuration`= '" + obActualizar.Id_configuration + "' and `id_lang`= '" + obActualizar.Id_lang + "';";
        }
    }
}
