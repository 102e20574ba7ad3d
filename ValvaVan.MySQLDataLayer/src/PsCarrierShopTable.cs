/*
 * Reads and writes rows of the prefixed carrier_shop table, each row pairing an id_carrier with an
 * id_shop. It concatenates escaped, single-quoted values into MySQL statements run through the
 * inherited ejecutarConsulta and ejecutarComando. strBDPrefix from the settings service is
 * prepended on every call. Writes address a row by both columns; inserts swallow exceptions and
 * answer 0, while updates and deletes rethrow.
 */
namespace ValvaVan.MySQLDataLayer.Tables
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using ValvaVan.Model.Object;
    using ValvaVan.MySQLDataLayer.BD;
    using ValvaVan.SharedServices.Core.Services;

    #endregion

    public class PsCarrierShopTable : QueryBD<ps_carrier_shopDTO>, IAccesoDatos<ps_carrier_shopDTO>
    {
        #region Attributes y Constants
        /// <summary>
        /// Read on every statement for strBDPrefix; with "ps_", the table is ps_carrier_shop.
        /// </summary>
        private ISettingsService settingsService;
        #endregion
        #region Properties

        #endregion

        #region Methods and Events

        /// <summary>
        /// Stores the service with no null check; a null one fails at the first statement.
        /// </summary>
        public PsCarrierShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_carrier_shopDTO>> Select()
        {
            // Returns every carrier-shop pair in the table, in server order.
            var lstCarrierShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "carrier_shop;");
            return lstCarrierShop;
        }

        public async Task<List<ps_carrier_shopDTO>> Select(string strID)
        {
            // Filters on id_carrier only, giving one row for each shop the carrier is in, or an
            // empty list when it is in none.
            var lstCarrierShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "carrier_shop WHERE id_carrier = '" + SqlText.Escape(strID) + "' ;");
            return lstCarrierShop;
        }
        /**
         * `id_carrier`, `id_shop`
         */
        public async Task<int> Insert(ps_carrier_shopDTO instance)
        {
            try
            {
                // The caller supplies both key columns. Any exception is swallowed below and the
                // method answers 0; otherwise ejecutarComando's int is returned.
                var baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "carrier_shop` (`id_carrier`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_carrier) + "','" + SqlText.Escape(instance.Id_shop) + "');");
                return baseId;
            }
            catch (Exception) { }
            return 0;
        }

        public async Task<int> InsertDirectly(ps_carrier_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Runs the same INSERT as Insert, with the same 0 on failure.
                var baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "carrier_shop` (`id_carrier`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_carrier) + "','" + SqlText.Escape(instance.Id_shop) + "');");
                return baseId;
            }
            catch (Exception) { }
            return 0;
        }

        /// <summary>
        /// The filter uses id_carrier and id_shop, so only that one shop row of the carrier is
        /// touched.
        /// </summary>
        public async Task Update(ps_carrier_shopDTO instance)
        {
            try
            {
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "carrier_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_carrier`= '" + SqlText.Escape(instance.Id_carrier) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task UpdateDirectly(ps_carrier_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same UPDATE as Update and rethrows failures the same way.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "carrier_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_carrier`= '" + SqlText.Escape(instance.Id_carrier) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task Delete(ps_carrier_shopDTO instance)
        {
            try
            {
                // Removes only the row matching both columns, so the carrier stays linked to its
                // other shops.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "carrier_shop` WHERE `id_carrier` = '" + SqlText.Escape(instance.Id_carrier) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task DeleteDirectly(ps_carrier_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same DELETE as Delete.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "carrier_shop` WHERE `id_carrier` = '" + SqlText.Escape(instance.Id_carrier) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception) { throw; }
        }

        #endregion
    }
}
