/*
 * Accesses the prefixed contact_lang table, which holds per-language contact names and
 * descriptions. Reads go through the inherited connection with null on error, and insert and
 * update produce SQL text only.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{

    class ps_contact_langDAO:BD.Accesobd
    {
        /// <summary>
        /// Returns every contact translation row.
        /// </summary>
        public DataTable select()
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "contact_lang;");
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
        /// Returns every language row of one contact, not a single translation.
        /// </summary>
        public DataTable select(string strId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "contact_lang WHERE id_contact = '" + strId + "' ;");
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
        /// Name and Description pass through SqlTexto.Escapar; the two ids are concatenated
        /// directly.
        /// </summary>
        public string insert(ps_contact_langDTO obNuevo)
        {

            return "INSERT INTO `" + Settings.Default.strBDPrefix + "contact_lang` (`id_contact`,`id_lang`,`name`,`description`) VALUES('"
                                                                         + obNuevo.Id_contact + "','"
                                                                         + obNuevo.Id_lang + "','"
                                                                         + SqlTexto.Escapar(obNuevo.Name) + "','"
                                                                         + SqlTexto.Escapar(obNuevo.Description) + "');";
        }

        /// <summary>
        /// The row is found by id_contact and id_lang. Since id_lang is set to the same value it is
        /// matched on, only name and description change.
        /// </summary>
        public string update(ps_contact_langDTO obActualizar)
        {

            return "Update `" + Settings.Default.strBDPrefix + "contact_lang` set `id_lang`='" + obActualizar.Id_lang
                                                       + "', `name`='" + SqlTexto.Escapar(obActualizar.Name)
                                                       + "', `description`='" + SqlTexto.Escapar(obActualizar.Description)
                         + "'  where `id_contact`= '" + obActualizar.Id_contact + "' and `id_lang`= '" + obActualizar.Id_lang + "';";
        }
    }
}
