/*
 * Reads carrier price ranges from the prefixed range_price table and builds INSERT and UPDATE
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
    class ps_range_priceDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "range_price;", true);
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
        /// strId is a carrier id, not a range id, so this returns every price range of that
        /// carrier.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "range_price WHERE id_carrier = '" + strId + "' ;", true);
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
        /// Delimiter1 and Delimiter2 are text with commas turned into dots, so "10,5" is written as
        /// '10.5'. A null delimiter throws a NullReferenceException before any SQL is produced.
        /// </summary>
        public string insert(ps_range_priceDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "range_price` " +
                                        "(`id_carrier`,`delimiter1`,`delimiter2`) " +
                                        "VALUES(" +
                                        "'" + obNuevo.Id_carrier + "'," +
                                        "'" + obNuevo.Delimiter1.Replace(',', '.') + "'," +
                                        "'" + obNuevo.Delimiter2.Replace(',', '.') + "');";
        }

        /// <summary>
        /// Matches the row on Id_range_price and rewrites the carrier and both bounds with the same
        /// comma-to-dot change.
        /// </summary>
        public string update(ps_range_priceDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "range_price` set " +
                                        "`id_carrier`='" + obActualizar.Id_carrier + "', " +
                                        "`delimiter1`='" + obActualizar.Delimiter1.Replace(',', '.') + "', " +
                                        "`delimiter2`='" + obActualizar.Delimiter2.Replace(',', '.') + "'  where `id_range_price`= '" + obActualizar.Id_range_price + "';";
        }

    }
}
