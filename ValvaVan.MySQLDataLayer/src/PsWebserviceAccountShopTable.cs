/*
 * Reads and writes the prefixed webservice_account_shop link table, where each row pairs an
 * account id with a shop id, through the QueryBD base. Select(strID) filters on the account id
 * alone, so an account linked to three shops returns three rows. Update and Delete match on both
 * ids. Values are escaped by SqlText.Escape and quoted. Insert failures come back as 0, while
 * errors from selects, updates and deletes propagate.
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
    /// PsWebserviceAccountShopTable
    /// </summary>

    public class PsWebserviceAccountShopTable : QueryBD<ps_webservice_account_shopDTO>, IAccesoDatos<ps_webservice_account_shopDTO>
    {
        /// <summary>
        /// Provides strBDPrefix for every statement, so a prefix of "x_" gives
        /// x_webservice_account_shop.
        /// </summary>
        private ISettingsService settingsService;
        public PsWebserviceAccountShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns every link for every account and shop, unfiltered.
        /// </summary>
        public async Task<List<ps_webservice_account_shopDTO>> Select()
        {

            List<ps_webservice_account_shopDTO> lstWebserviceAccountShop = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "webservice_account_shop;");

            return lstWebserviceAccountShop;
        }
        /// <summary>
        /// Only id_webservice_account is matched and the shop column is not filtered, so the list
        /// can hold several rows for one id.
        /// </summary>
        public async Task<List<ps_webservice_account_shopDTO>> Select(string strID)
        {

            List<ps_webservice_account_shopDTO> lstWebserviceAccountShop = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "webservice_account_shop WHERE id_webservice_account = '" + SqlText.Escape(strID) + "' ;");

            return lstWebserviceAccountShop;

        }
        public async Task<int> Insert(ps_webservice_account_shopDTO instance)
        {
            try
            {
                // Writes both key columns from the DTO. A null id is escaped to '' and never sent
                // as SQL NULL.
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "webservice_account_shop` (`id_webservice_account`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_webservice_account) + "','" + SqlText.Escape(instance.Id_shop) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                // Every exception is caught and mapped to 0. On success, the value from
                // ejecutarComando is returned as is.
                return 0;
            }

        }
        public async Task<int> InsertDirectly(ps_webservice_account_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same INSERT as Insert, with the same rule of returning 0 on an
                // exception.
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "webservice_account_shop` (`id_webservice_account`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_webservice_account) + "','" + SqlText.Escape(instance.Id_shop) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Both account and shop ids must match, so only that one link is touched. Errors reach
        /// the caller.
        /// </summary>
        public async Task Update(ps_webservice_account_shopDTO instance)
        {
            try
            {
                // Each id is escaped separately and quoted, so a DTO with a null Id_shop compares
                // that column against ''.
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "webservice_account_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_webservice_account`= '" + SqlText.Escape(instance.Id_webservice_account) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }

        }
        public async Task UpdateDirectly(ps_webservice_account_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same UPDATE as Update and rethrows in the same way.
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "webservice_account_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_webservice_account`= '" + SqlText.Escape(instance.Id_webservice_account) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        public async Task Delete(ps_webservice_account_shopDTO instance)
        {
            try
            {
                // Only the row for this account-shop pair is deleted, so the same account stays
                // linked to its other shops.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "webservice_account_shop` WHERE `id_webservice_account` = '" + SqlText.Escape(instance.Id_webservice_account) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        /// <summary>
        /// Sends the same DELETE as Delete, with the same two-id condition.
        /// </summary>
        public async Task DeleteDirectly(ps_webservice_account_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "webservice_account_shop` WHERE `id_webservice_account` = '" + SqlText.Escape(instance.Id_webservice_account) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }

        }

    }
}
