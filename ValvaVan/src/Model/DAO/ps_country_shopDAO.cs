/*
 * Accesses the prefixed country_shop table, which links countries to shops. select reads through
 * the inherited connection with null on error. insert and update return SQL text, and delete
 * returns text after recording it through sincronizarDAO in embedded mode.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{

    class ps_country_shopDAO:BD.Accesobd
    {
        /// <summary>
        /// Returns every country-to-shop link.
        /// </summary>
        public DataTable select()
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "country_shop;");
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
        /// Here strId passes through SqlTexto.Escapar before being quoted, and all shop links of
        /// that country are returned.
        /// </summary>
        public DataTable select(string strId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "country_shop WHERE id_country = '" + SqlTexto.Escapar(strId) + "' ;");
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
        /// Both ids are concatenated directly in their string form.
        /// </summary>
        public string insert(ps_country_shopDTO obNuevo)
        {

            return "INSERT INTO `" + Settings.Default.strBDPrefix + "country_shop` (`id_country`,`id_shop`) VALUES('"
                                                                         + obNuevo.Id_country + "','"
                                                                         + obNuevo.Id_shop + "');";
        }

        /// <summary>
        /// The WHERE clause names only id_country, so every shop link of that country is set to the
        /// same id_shop.
        /// </summary>
        public string update(ps_country_shopDTO obActualizar)
        {

            return "Update `" + Settings.Default.strBDPrefix + "country_shop` set `id_shop`='" + obActualizar.Id_shop
                         + "'  where `id_country`= '" + obActualizar.Id_country + "';";
        }

        /// <summary>
        /// Builds a statement removing every shop link of the country, with strId passed through
        /// SqlTexto.Escapar.
        /// </summary>
        public string delete(string strId)
        {

            var strSql = "DELETE from `" + Settings.Default.strBDPrefix + "country_shop` WHERE `id_country` = '" + SqlTexto.Escapar(strId) + "' ;";
            // In embedded mode the statement is recorded through Inserta_deleteLocal as soon as it
            // is built, whether or not the caller later runs it.
            if (Settings.Default.blIsEmbedded)
            {
                ValvaVan.Model.DAO.sincronizarDAO objSincronizarDAO = new ValvaVan.Model.DAO.sincronizarDAO();
                objSincronizarDAO.Inserta_deleteLocal(strSql);
            }
            return strSql;
        }

    }
}
