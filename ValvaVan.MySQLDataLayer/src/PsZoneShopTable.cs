/*
 * Reads and writes the prefixed zone_shop link table, which pairs a zone id with a shop id, using
 * the QueryBD helpers ejecutarConsulta and ejecutarComando. Reads filter on the zone alone, while
 * updates and deletes match on both ids. Every id is escaped with SqlText.Escape and quoted, so a
 * null id becomes ''. Inserts return 0 on any exception, and all other methods let errors reach
 * the caller.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using Devart.Data.MySql;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// PsZoneShopTable
    /// </summary>

    public class PsZoneShopTable : QueryBD<ps_zone_shopDTO>, IAccesoDatos<ps_zone_shopDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, so a prefix of "x_" gives x_zone_shop in every statement.
        /// </summary>
        private ISettingsService settingsService;
        public PsZoneShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns every zone-shop link, unfiltered.
        /// </summary>
        public async Task<List<ps_zone_shopDTO>> Select()
        {

            List<ps_zone_shopDTO> lstZoneShop = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "zone_shop;");

            return lstZoneShop;
        }
        public async Task<List<ps_zone_shopDTO>> Select(string strID)
        {

            // Filters on id_zone only, so a zone assigned to three shops yields three rows.
            List<ps_zone_shopDTO> lstZoneShop = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "zone_shop WHERE id_zone = '" + SqlText.Escape(strID) + "' ;");

            return lstZoneShop;

        }
        public async Task<int> Insert(ps_zone_shopDTO instance)
        {
            try
            {
                // Inserts the pair exactly as the DTO holds it. Both ids are escaped and quoted.
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "zone_shop` (`id_zone`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_zone) + "','" + SqlText.Escape(instance.Id_shop) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                // Any exception is caught and mapped to 0. On success, the value from
                // ejecutarComando is passed through.
                return 0;
            }

        }
        public async Task<int> InsertDirectly(ps_zone_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same INSERT as Insert, with the same 0-on-exception result.
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "zone_shop` (`id_zone`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_zone) + "','" + SqlText.Escape(instance.Id_shop) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Both ids must match, so only that one zone-shop link is touched; errors reach the
        /// caller.
        /// </summary>
        public async Task Update(ps_zone_shopDTO instance)
        {
            try
            {
                // Each id is escaped separately, so a DTO with a null Id_zone compares id_zone
                // against ''.
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "zone_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_zone`= '" + SqlText.Escape(instance.Id_zone) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the original exception with its stack trace.
                throw;
            }

        }
        public async Task UpdateDirectly(ps_zone_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same UPDATE as Update. Errors propagate the same way.
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "zone_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_zone`= '" + SqlText.Escape(instance.Id_zone) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        public async Task Delete(ps_zone_shopDTO instance)
        {
            try
            {
                // Only this zone-shop pair is removed, so the zone stays linked to its other
                // shops.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "zone_shop` WHERE `id_zone` = '" + SqlText.Escape(instance.Id_zone) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        /// <summary>
        /// Sends the same DELETE as Delete, with the same two-id condition.
        /// </summary>
        public async Task DeleteDirectly(ps_zone_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "zone_shop` WHERE `id_zone` = '" + SqlText.Escape(instance.Id_zone) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }

        }

    }
}
