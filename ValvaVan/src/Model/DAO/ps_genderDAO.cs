/*
 * Reads the prefixed gender table and builds SQL for inserting and updating its rows. The two
 * selects open a connection, run the query and close the connection in finally, returning null
 * after a MessageBox on error. insert and update only return SQL text for the caller to execute.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_genderDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "gender;", true);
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
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "gender WHERE id_gender = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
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
        public string insert(ps_genderDTO obNuevo)
        {
            // id_gender is written from the DTO rather than left to the database, so the caller
            // supplies it.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "gender` (`id_gender`,`type`) VALUES('" + obNuevo.Id_gender + "','" + obNuevo.Type + "');";
        }
        public string update(ps_genderDTO obActualizar)
        {
            // Only type changes; the row is found by id_gender.
            return "Update `" + Settings.Default.strBDPrefix + "gender` set `type`='" + obActualizar.Type + "'  where `id_gender`= '" + obActualizar.Id_gender + "';";
        }
    }
}
