/*
 * Data access on AccesoBD for the PsTpvTempTicketTable table object, with no operations of its
 * own; the constructor copies every connection setting from ISettingsService, the tunnel ones
 * included.
 */
using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.SharedServices.Core.Services;
using DataLayer.BD;

namespace ValvaVan.MySQLDataLayer.DataAccess
{
    public class TpvDataAccess : AccesoBD
    {
        private PsTpvTempTicketTable psTpvTempTicketTable;
        private ISettingsService settingsService;

        public TpvDataAccess(ISettingsService settingsService)
        {
            this.settingsService = settingsService;

            psTpvTempTicketTable = new PsTpvTempTicketTable(settingsService);

            server = settingsService.strServer;
            user = settingsService.strUser;
            password = settingsService.strPassword;
            port = settingsService.strBDPort;
            bdName = settingsService.strBD;
            isEmbedded = settingsService.blIsEmbedded;
            isTunnel = settingsService.blTunelHttp;
            urlTienda = settingsService.strUrlShop;
        }
    }
}
