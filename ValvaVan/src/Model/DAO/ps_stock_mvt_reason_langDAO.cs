using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    /// <summary>Names of the stock movement reasons (stock_mvt_reason_lang).</summary>
    public class ps_stock_mvt_reason_langDAO : Accesobd
    {
        /// <summary>Id, name and sign of every reason not deleted, in the session language.</summary>
        public DataTable selectResume()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta(conexion, "SELECT r.`id_stock_mvt_reason`, l.`name`, r.`sign` FROM `" + Settings.Default.strBDPrefix + "stock_mvt_reason` r INNER JOIN `"
                    + Settings.Default.strBDPrefix + "stock_mvt_reason_lang` l ON l.`id_stock_mvt_reason` = r.`id_stock_mvt_reason` AND l.`id_lang` = :p0 WHERE r.`deleted` = 0 ORDER BY r.`id_stock_mvt_reason`", Settings.Default.strIdLang);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
    }
}
