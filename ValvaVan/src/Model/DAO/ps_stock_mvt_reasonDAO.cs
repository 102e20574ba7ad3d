using ValvaVan.Model.BD;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    /// <summary>Stock movement reasons (stock_mvt_reason).</summary>
    public class ps_stock_mvt_reasonDAO : Accesobd
    {
        /// <summary>True when a reason with that id exists and is not deleted.</summary>
        public bool exists(string id_stock_mvt_reason)
        {
            abrirConexion();
            return ejecutarConsulta(conexion, "SELECT `id_stock_mvt_reason` FROM `" + Settings.Default.strBDPrefix + "stock_mvt_reason` WHERE `id_stock_mvt_reason` = :p0 AND `deleted` = 0", id_stock_mvt_reason).Rows.Count > 0;
        }
    }
}
