/*
 * Reads customized_data rows through selects that open a connection per call, close it in finally,
 * and show errors while returning null. It also builds INSERT and UPDATE text for the caller to
 * run, passing the free-text value through SqlTexto.Escapar.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_customized_dataDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "customized_data;", true);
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
                // Matches on id_customization, so all data rows of that customization come back,
                // whatever their type and index.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "customized_data WHERE id_customization = '" + strId + "' ;", true);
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


        public string insert(ps_customized_dataDTO obNuevo)
        {
            // index is back-quoted because INDEX is a reserved word in MySQL.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "customized_data` (`id_customization`,`type`,`index`,`value`) VALUES('" + obNuevo.Id_customization + "','" + obNuevo.Type + "','" + obNuevo.Index + "','" + SqlTexto.Escapar(obNuevo.Value) + "');";
        }



        public string update(ps_customized_dataDTO obActualizar)
        {
            // The row is picked by id_customization, type and index together, and type and index
            // are written back with those same values, so only value actually changes.
            return "Update `" + Settings.Default.strBDPrefix + "customized_data` set `type`='" + obActualizar.Type + "', `index`='" + obActualizar.Index + "', `value`='" + SqlTexto.Escapar(obActualizar.Value) + "'  where `id_customization`= '" + obActualizar.Id_customization + "' and `type`='" + obActualizar.Type + "' and `index`='" + obActualizar.Index + "';";
        }

    }
}
