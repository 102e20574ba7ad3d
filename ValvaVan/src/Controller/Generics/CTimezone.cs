/*
 * Exposes the timezone summary through cargarResumen, which returns ps_timezoneDAO.selectResume()
 * unchanged. The public obTimezoneDTO starts as an empty DTO created in the constructor.
 */
using System.Data;
// PERSONALES
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.Properties;

namespace ValvaVan.Controller.Generics
{
    /// <summary>
    /// CLASE DE Timezone
    /// </summary>
    class CTimezone : Accesobd
    {
        // VARIABLES
        public ps_timezoneDTO obTimezoneDTO = null;
        private ps_timezoneDAO obTimezoneDAO = null;

        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public CTimezone()
        {
            obTimezoneDAO = new ps_timezoneDAO();
            obTimezoneDTO = new ps_timezoneDTO();
        }

        /// <summary>
        /// METODO PARA CARGAR RESUMEN
        /// </summary>
        /// <returns></returns>
        public DataTable cargarResumen()
        {
            return obTimezoneDAO.selectResume();
        }
    }
}
