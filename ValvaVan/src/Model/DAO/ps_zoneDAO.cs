/*
 * Reads zones and builds zone statements. Reads open a connection, run one query and close it in
 * finally, and show any error before returning null. insert, update and delete return SQL text
 * without executing it. delete also hands its text to sincronizarDAO when the application runs
 * embedded. selectResume limits zones to those linked, through zone_shop, to the shops in the
 * strTiendasSeleccionadas setting.
 */
using System;
using System.Data;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_zoneDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "zone;", true);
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
                // A zone id that does not exist yields an empty table, not null.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "zone WHERE id_zone = '" + escapar(strId) + "' ;", true);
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

        public DataTable selectResume()
        {
            try
            {
                abrirConexion();
                // The setting is placed unquoted inside IN, so it must hold comma-separated ids
                // such as 1,2. DISTINCT then collapses a zone linked to both shop 1 and shop 2
                // into one row with its id, name and active.
                return ejecutarConsulta("Select distinct A.id_zone, A.name, A.active " +
                                        "From " + Settings.Default.strBDPrefix + "zone as A " +
                                        "INNER JOIN " + Settings.Default.strBDPrefix + "zone_shop as B " +
                                        "ON B.id_zone = A.id_zone " +
                                        "Where B.id_shop in (" + Settings.Default.strTiendasSeleccionadas + ");"
                                        , true);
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

        public String insert(ps_zoneDTO obNuevo)
        {
            // The id is not supplied; only name and active go into the statement the caller runs.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "zone` (`name`,`active`) VALUES('" + escapar(obNuevo.Name) + "','" + escapar(obNuevo.Active) + "');";
        }

        public String update(ps_zoneDTO obActualizar)
        {
            // Rewrites both name and active of the zone matched by id_zone.
            return "Update `" + Settings.Default.strBDPrefix + "zone` set `name`='" + escapar(obActualizar.Name) + "', `active`='" + escapar(obActualizar.Active) + "'  where `id_zone`= '" + escapar(obActualizar.Id_zone) + "';";
        }

        public String delete(String strId)
        {
            String strQuery = "DELETE from " + Settings.Default.strBDPrefix + "zone WHERE id_zone = '" + escapar(strId) + "' ;";

            // When blIsEmbedded is set, the DELETE text is also passed to
            // sincronizarDAO.Inserta_deleteLocal. In both cases the statement is returned, not
            // executed here.
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO sdao = new sincronizarDAO();
                sdao.Inserta_deleteLocal(strQuery);
            }

            return strQuery;
        }

        private static String escapar(object valor)
        {
            // Converts to text and escapes for MySQL; null becomes an empty string.
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
