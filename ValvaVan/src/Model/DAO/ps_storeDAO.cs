using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    /// <summary>Read access to the store table (physical shops with address and hours).</summary>
    public class ps_storeDAO : Accesobd
    {
        private DataTable consultar(string strSql, params object[] valores)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta(conexion, strSql, valores);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        public DataTable select()
        {
            return consultar("SELECT * FROM `" + Settings.Default.strBDPrefix + "store`;");
        }

        public DataTable select(string strIdStore)
        {
            return consultar("SELECT * FROM `" + Settings.Default.strBDPrefix + "store` WHERE `id_store` = :p0;", strIdStore);
        }
    }
}
