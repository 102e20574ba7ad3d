/*
 * Provides the date_range table. select returns all rows, or the one row matching a quoted
 * id_date_range, on a connection that is opened per call and always closed; on error it shows the
 * message and returns null. insert and update only return SQL strings.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_date_rangeDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "date_range;", true);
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


        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "date_range WHERE id_date_range = '" + strId + "' ;", true);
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


        public string insert(ps_date_rangeDTO obNuevo)
        {
            // time_start and time_end are quoted exactly as the DTO's text, so they must already
            // be in a form the database accepts; id_date_range is left out.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "date_range` (`time_start`,`time_end`) VALUES('" + obNuevo.Time_start + "','" + obNuevo.Time_end + "');";
        }


        public string update(ps_date_rangeDTO obActualizar)
        {
            // Replaces both bounds of the range whose id_date_range matches the DTO.
            return "Update `" + Settings.Default.strBDPrefix + "date_range` set `time_start`='" + obActualizar.Time_start + "', `time_end`='" + obActualizar.Time_end + "'  where `id_date_range`= '" + obActualizar.Id_date_range + "';";
        }
    }
}
