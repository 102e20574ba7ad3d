/*
 * Accesses the prefixed connections_source table, which records referer, request URI and keywords
 * for a connection. The selects open the inherited connection, query, and close it in finally,
 * returning null after a message dialog on error. insert and update only build SQL text.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{

    class ps_connections_sourceDAO:BD.Accesobd
    {
        /// <summary>
        /// Returns every source row.
        /// </summary>
        public DataTable select()
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "connections_source;");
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
        /// Filters by id_connections_source, the row's own id, not by the owning connection.
        /// </summary>
        public DataTable select(string strId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "connections_source WHERE id_connections_source = '" + strId + "' ;");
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
        /// The three free-text columns pass through SqlTexto.Escapar. id_connections and date_add
        /// are concatenated directly, and id_connections_source is left out of the column list.
        /// </summary>
        public string insert(ps_connections_sourceDTO obNuevo)
        {

            return "INSERT INTO `" + Settings.Default.strBDPrefix + "connections_source` (`id_connections`,`http_referer`,`request_uri`,`keywords`,`date_add`) VALUES('"
                                                                         + obNuevo.Id_connections + "','"
                                                                         + SqlTexto.Escapar(obNuevo.Http_referer) + "','"
                                                                         + SqlTexto.Escapar(obNuevo.Request_uri) + "','"
                                                                         + SqlTexto.Escapar(obNuevo.Keywords) + "','"
                                                                         + obNuevo.Date_add + "');";
        }

        /// <summary>
        /// id_connections is among the rewritten columns, so an update can reassign a source row to
        /// a different connection. The row itself is still found by id_connections_source.
        /// </summary>
        public string update(ps_connections_sourceDTO obActualizar)
        {

            return "Update `" + Settings.Default.strBDPrefix + "connections_source` set `id_connections`='" + obActualizar.Id_connections
                                                                 + "', `http_referer`='" + SqlTexto.Escapar(obActualizar.Http_referer)
                                                                 + "', `request_uri`='" + SqlTexto.Escapar(obActualizar.Request_uri)
                                                                 + "', `keywords`='" + SqlTexto.Escapar(obActualizar.Keywords)
                                                                 + "', `date_add`='" + obActualizar.Date_add
                         + "'  where `id_connections_source`= '" + obActualizar.Id_connections_source + "';";
        }
    }
}
