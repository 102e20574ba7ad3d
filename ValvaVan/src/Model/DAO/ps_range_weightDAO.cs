/*
 * Reads carrier weight ranges from the prefixed range_weight table and builds INSERT and UPDATE
 * statements for them without running them. Reads open a connection through Accesobd, run one
 * query and close the connection in finally, returning null after a message box on failure.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_range_weightDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "range_weight;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// strId is a carrier id, not a range id, so this returns every weight range of that
        /// carrier.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "range_weight WHERE id_carrier = '" + strId + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Delimiter1 and Delimiter2 are text with commas turned into dots, so "2,75" is written as
        /// '2.75'. A null delimiter throws a NullReferenceException before any SQL is produced.
        /// </summary>
        public string insert(ps_range_weightDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "range_weight` " +
                                        "(`id_carrier`,`delimiter1`,`delimiter2`) " +
                                        "VALUES(" +
                                        "'" + obNuevo.Id_carrier + "'," +
                                        "'" + obNuevo.Delimiter1.Replace(',', '.') + "'," +
                                        "'" + obNuevo.Delimiter2.Replace(',', '.') + "');";
        }

        /// <summary>
        /// Matches the row on Id_range_weight and rewrites the carrier and both bounds with the
        /// same comma-to-dot change.
        /// </summary>
        public string update(ps_range_weightDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "range_weight` set " +
                                        "`id_carrier`='" + obActualizar.Id_carrier + "', " +
                                        "`delimiter1`='" + obActualizar.Delimiter1.Replace(',', '.') + "', " +
                                        "`delimiter2`='" + obActualizar.Delimiter2.Replace(',', '.') + "'  where `id_range_weight`= '" + obActualizar.Id_range_weight + "';";
        }

    }
}
