/*
 * Reads the zone_shop link table and builds statements for it. Reads use the open, query, close
 * pattern and return null after showing any error. insert, update and delete return SQL text for
 * the caller to execute. delete also passes its text to sincronizarDAO in embedded mode.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Windows.Forms;
using System.Data;

namespace ValvaVan.Model.DAO
{
    class ps_zone_shopDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "zone_shop;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable select(String strId)
        {
            try
            {
                abrirConexion();
                // A zone linked to several shops returns one row per shop.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "zone_shop WHERE id_zone = '" + escapar(strId) + "' ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public String insert(ps_zone_shopDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "zone_shop` (`id_zone`,`id_shop`) VALUES('" + escapar(obNuevo.Id_zone) + "','" + escapar(obNuevo.Id_shop) + "');";
        }

        public String update(ps_zone_shopDTO obActualizar)
        {
            // Matched by id_zone only, so every link of that zone is set to the one id_shop.
            return "Update `" + Settings.Default.strBDPrefix + "zone_shop` set `id_shop`='" + escapar(obActualizar.Id_shop) + "'  where `id_zone`= '" + escapar(obActualizar.Id_zone) + "';";
        }

        public String delete(String strId)
        {
            // Removes every shop link of the zone, not a single pair.
            String strQuery = "DELETE from " + Settings.Default.strBDPrefix + "zone_shop WHERE id_zone = '" + escapar(strId) + "' ;";

            // In embedded mode the same DELETE text is also handed to Inserta_deleteLocal before
            // it is returned.
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO sdao = new sincronizarDAO();
                sdao.Inserta_deleteLocal(strQuery);
            }

            return strQuery;
        }

        private static String escapar(object valor)
        {
            // Text conversion followed by MySQL escaping for quoted values.
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
