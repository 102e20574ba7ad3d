/*
 * Reads the prefixed profile table, either every row or the row for one id_profile, and also
 * returns INSERT and UPDATE text for it without executing anything. Reads open a connection
 * through Accesobd, show any exception in a message box, return null, and close the connection in
 * finally.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_profileDAO : Accesobd
    {
        /// <summary>
        /// On failure this returns null rather than an empty table, so callers need to check for
        /// null before using the result.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "profile;", true);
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
        /// strId is compared as a quoted literal against id_profile.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "profile WHERE id_profile = '" + strId + "' ;", true);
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

        public string insert(ps_profileDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "profile` " +
                                        "() " +
                                        "VALUES();";
        }

        public string update(ps_profileDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "profile` set " +
                                         " where `id_profile`= '" + obActualizar.Id_profile + "';";
        }

    }
}
