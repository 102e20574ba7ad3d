/*
 * Reads the prefixed manufacturer_shop link table and builds insert, update and delete text for
 * it. The selects open a connection, query, close it in finally, and return null after showing any
 * error. delete returns its statement and also passes it to sincronizarDAO when blIsEmbedded is
 * true.
 */
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_manufacturer_shopDAO : Accesobd
    {
        //------Select------
        public DataTable select() //Esta funcion devuelve datatable con todos los registros
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "manufacturer_shop" + ";");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
                this.abrirConexion();
                // Matches on id_manufacturer, so the result lists every shop link of that
                // manufacturer.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "manufacturer_shop" + " WHERE " + "id_manufacturer" + " = '" + escapar(strId) + "' ;");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        //------Insert------
        public string insert(ps_manufacturer_shopDTO obNuevo)
        {
            // Adds one manufacturer–shop pair; both ids are written as quoted text.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "manufacturer_shop` (`id_manufacturer`,`id_shop`) VALUES('" + obNuevo.Id_manufacturer + "','" + obNuevo.Id_shop + "');";
        }

        //------Update------
        public string update(ps_manufacturer_shopDTO obActualizar)
        {
            // Matches by id_manufacturer alone, so every link row of that manufacturer is set to
            // the same id_shop.
            return "Update `" + Settings.Default.strBDPrefix + "manufacturer_shop" + "` set `id_shop`='" + obActualizar.Id_shop + "'  where `id_manufacturer`= '" + obActualizar.Id_manufacturer + "';";
        }

        //------Delete------
        public string delete(string strId)
        {
            // Removes all shop links of the manufacturer, using the escaped id.
            string strDelete = "Delete from `" + Settings.Default.strBDPrefix + "manufacturer_shop" + "` WHERE `id_manufacturer`= '" + escapar(strId) + "';";
            if (Settings.Default.blIsEmbedded == true)
            {
                sincronizarDAO objSincronizarDAO = new sincronizarDAO();
                objSincronizarDAO.Inserta_deleteLocal(strDelete);
            }
            return strDelete;
        }

        /// <summary>
        /// Doubles backslashes, then escapes quotes; null returns null.
        /// </summary>
        private static string escapar(string strValor)
        {
            return strValor == null ? null : strValor.Replace("\\", "\\\\").Replace("'", "\\'");
        }

    }
}
