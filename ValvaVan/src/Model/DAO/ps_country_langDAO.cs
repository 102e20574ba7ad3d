/*
 * Accesses the prefixed country_lang table, which holds translated country names. Its selects go
 * through the shared open, query and close-in-finally sequence with null on error. insert and
 * update return SQL text, and delete returns text after recording it through sincronizarDAO when
 * Settings.Default.blIsEmbedded is set.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{

    class ps_country_langDAO:BD.Accesobd
    {
        /// <summary>
        /// Returns every translation row of every country.
        /// </summary>
        public DataTable select()
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "country_lang;");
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
        /// Lists id and name of countries in the language from strIdLang, limited by a subquery to
        /// countries linked in country_shop to the shop in intIdShop. Both settings are inserted
        /// without quotes, and the result is sorted alphabetically by name.
        /// </summary>
        public DataTable selectName()
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT `id_country`,`name` from " + Settings.Default.strBDPrefix 
                    + "country_lang WHERE `id_lang`= "+Settings.Default.strIdLang
                    +" AND `id_country` IN (SELECT `id_country` from  "+ Settings.Default.strBDPrefix+ "country_shop WHERE `id_shop` = "
                    +Settings.Default.intIdShop+ ") ORDER BY `name` ASC;");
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
        /// strId is concatenated without quotes here, unlike the other selects, so it must be
        /// numeric text. Any rows returned carry only the name column in the configured language.
        /// </summary>
        public DataTable selectName(string strId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT `name` from " + Settings.Default.strBDPrefix + "country_lang WHERE `id_lang`= " + Settings.Default.strIdLang + " AND `id_country` = " + strId + ";");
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
        /// Returns all language rows of one country.
        /// </summary>
        public DataTable select(string strId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "country_lang WHERE id_country = '" + strId + "' ;");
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
        /// Only Name passes through SqlTexto.Escapar; the ids are concatenated directly.
        /// </summary>
        public string insert(ps_country_langDTO obNuevo)
        {

            return "INSERT INTO `" + Settings.Default.strBDPrefix + "country_lang` (`id_country`,`id_lang`,`name`) VALUES('"
                                                                         + obNuevo.Id_country + "','"
                                                                         + obNuevo.Id_lang + "','"
                                                                         + SqlTexto.Escapar(obNuevo.Name) + "');";
        }

        /// <summary>
        /// Changes only the name of the row matched by both id_country and id_lang.
        /// </summary>
        public string update(ps_country_langDTO obActualizar)
        {

            return "Update `" + Settings.Default.strBDPrefix + "country_lang` set  `name`='" + SqlTexto.Escapar(obActualizar.Name)
             + "'  where `id_country`= '" + obActualizar.Id_country +"' AND `id_lang`='"+obActualizar.Id_lang+ "';";
        }
        /// <summary>
        /// The statement removes the country's names in every language, not just one.
        /// </summary>
        public string delete(string strId)
        {

            var strSql = "DELETE from " + Settings.Default.strBDPrefix + "country_lang WHERE id_country = '" + strId + "' ;";
            // When embedded, the statement is handed to Inserta_deleteLocal at build time, before
            // the caller decides whether to run it.
            if (Settings.Default.blIsEmbedded)
            {
                ValvaVan.Model.DAO.sincronizarDAO objSincronizarDAO = new ValvaVan.Model.DAO.sincronizarDAO();
                objSincronizarDAO.Inserta_deleteLocal(strSql);
            }
            return strSql;
        }
    }
}
