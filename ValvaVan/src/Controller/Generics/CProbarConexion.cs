/*
 * Checks that the database answers, and reads the shop name and URL from the shop query of
 * ps_shopDAO.
 */
using System.Data;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;

namespace ValvaVan.Controller.Generics
    {
    class CProbarConexion : Accesobd
    {
        // DAO
        private probarConexionDAO obProbarConexionDAO = null;
        private ps_shopDAO obShopDAO = null;

        public CProbarConexion()
        {
            obProbarConexionDAO = new probarConexionDAO();
            obShopDAO = new ps_shopDAO();
        }

        public bool probar()
        {
            // The result comes straight from probarConexionDAO.select().
            return obProbarConexionDAO.select();
        }

        /// <summary>
        /// CARGA EL NOMBRE DE LA TIENDA
        /// </summary>
        /// <returns></returns>
        public string nombreTienda()
        {
            string strName = "";
            DataTable result = obShopDAO.selectNombreTienda();
            if (result != null && result.Rows.Count > 0)
            {
                // Only the first column of the first row is used; an empty string is returned when
                // no shop row is found.
                strName = result.Rows[0].ItemArray[0].ToString();
            }
            return strName;
        }

        /// <summary>
        /// CARGAR LA URL TIENDA
        /// </summary>
        /// <returns></returns>
        public string urlTienda()
        {
            string strUrl = "";
            DataTable result = obShopDAO.selectNombreTienda();
            if (result != null && result.Rows.Count > 0)
            {
                // Joins columns 1 and 2 of the same row that nombreTienda reads, with nothing
                // placed between them.
                strUrl = result.Rows[0].ItemArray[1].ToString()+ result.Rows[0].ItemArray[2].ToString();
            }
            return strUrl;
        }
    }
}
