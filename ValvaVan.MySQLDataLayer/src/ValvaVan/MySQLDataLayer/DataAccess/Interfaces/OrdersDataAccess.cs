/*
 * Order data access on AccesoBD, holding table objects for orders and order details and a list and
 * current item of OrderDetailEntity, with no operations of its own. The constructor copies the
 * direct connection settings from ISettingsService but not isTunnel or urlTienda, which keep their
 * defaults, so abrirConexion would take the socket route.
 */
using DataLayer.BD;
using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.Model.Entities;
using ValvaVan.SharedServices.Core.Services;
using System.Collections.Generic;

namespace ValvaVan.MySQLDataLayer.DataAccess.Interfaces
{
    public class OrdersDataAccess : AccesoBD
    {
        private PsOrdersTable psOrdersTable;
        private PsOrderDetailTable psOrderDetailTable;
        private List<OrderDetailEntity> ordersDetailEntity;
        private OrderDetailEntity thisOrderDetailEntity;
        private ISettingsService settingsService;

        public List<OrderDetailEntity> OrdersDetailEntity
        {
            get { return this.ordersDetailEntity; }
            set { this.ordersDetailEntity = value; }
        }

        public OrderDetailEntity ThisEntity
        {
            get { return this.thisOrderDetailEntity; }
            set { this.thisOrderDetailEntity = value; }
        }

        /// <summary>
        /// Starts with an empty detail list, so OrdersDetailEntity is not null until a caller sets
        /// it.
        /// </summary>
        public OrdersDataAccess(ISettingsService settingsService)
        {
            this.settingsService = settingsService;

            psOrdersTable = new PsOrdersTable(settingsService);
            psOrderDetailTable = new PsOrderDetailTable(settingsService);

            ordersDetailEntity = new List<OrderDetailEntity>();

            server = settingsService.strServer;
            user = settingsService.strUser;
            password = settingsService.strPassword;
            port = settingsService.strBDPort;
            bdName = settingsService.strBD;
            isEmbedded = settingsService.blIsEmbedded;
        }
    }
}
