/*
 * Stores per-shop counters for each referrer in the referrer_shop table, keyed by the pair
 * id_referrer and id_shop, using the QueryBD helpers for every statement. Statements are
 * concatenated from the settings prefix and the DTO values, which pass through SqlText.Escape and
 * single quotes everywhere except the deletes. The select by id returns every shop row of one
 * referrer. Updates and deletes locate a row by both key columns. Insert exceptions are turned
 * into 0, and the rest are rethrown.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsReferrerShopTable : QueryBD<ps_referrer_shopDTO>, IAccesoDatos<ps_referrer_shopDTO>
    {
        /// <summary>
        /// Provides strBDPrefix for every statement; assigned only in the constructor.
        /// </summary>
        ISettingsService settingsService;

        public PsReferrerShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_referrer_shopDTO>> Select()
        {
            // Returns all referrer and shop pairs with their cache_* values.
            List<ps_referrer_shopDTO> lstReferrerShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "referrer_shop;");
            return lstReferrerShop;
        }

        public async Task<List<ps_referrer_shopDTO>> Select(string strID)
        {
            // Filters on id_referrer only, so a referrer present in two shops returns two rows,
            // one per id_shop.
            List<ps_referrer_shopDTO> lstReferrerShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "referrer_shop WHERE id_referrer = '" + SqlText.Escape(strID) + "' ;");
            return lstReferrerShop;
        }

        public async Task<int> Insert(ps_referrer_shopDTO instance)
        {
            try
            {
                // Writes the key pair and the eight cache_* columns in one fixed order; the values
                // reach MySQL as quoted strings, which it converts to numeric column types.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "referrer_shop` (`id_referrer`,`id_shop`,`cache_visitors`,`cache_visits`,`cache_pages`,`cache_registrations`,`cache_orders`,`cache_sales`,`cache_reg_rate`,`cache_order_rate`) VALUES('" + SqlText.Escape(instance.Id_referrer) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Cache_visitors) + "','" + SqlText.Escape(instance.Cache_visits) + "','" + SqlText.Escape(instance.Cache_pages) + "','" + SqlText.Escape(instance.Cache_registrations) + "','" + SqlText.Escape(instance.Cache_orders) + "','" + SqlText.Escape(instance.Cache_sales) + "','" + SqlText.Escape(instance.Cache_reg_rate) + "','" + SqlText.Escape(instance.Cache_order_rate) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Any exception yields 0, so a 0 result has to be read as a failure.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_referrer_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert; a change to the column list must be made in both.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "referrer_shop` (`id_referrer`,`id_shop`,`cache_visitors`,`cache_visits`,`cache_pages`,`cache_registrations`,`cache_orders`,`cache_sales`,`cache_reg_rate`,`cache_order_rate`) VALUES('" + SqlText.Escape(instance.Id_referrer) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Cache_visitors) + "','" + SqlText.Escape(instance.Cache_visits) + "','" + SqlText.Escape(instance.Cache_pages) + "','" + SqlText.Escape(instance.Cache_registrations) + "','" + SqlText.Escape(instance.Cache_orders) + "','" + SqlText.Escape(instance.Cache_sales) + "','" + SqlText.Escape(instance.Cache_reg_rate) + "','" + SqlText.Escape(instance.Cache_order_rate) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_referrer_shopDTO instance)
        {
            try
            {
                // id_shop appears in SET and WHERE with the same value, so only the cache_*
                // columns change and a row cannot move to another shop through this method.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "referrer_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `cache_visitors`='" + SqlText.Escape(instance.Cache_visitors) + "', `cache_visits`='" + SqlText.Escape(instance.Cache_visits) + "', `cache_pages`='" + SqlText.Escape(instance.Cache_pages) + "', `cache_registrations`='" + SqlText.Escape(instance.Cache_registrations) + "', `cache_orders`='" + SqlText.Escape(instance.Cache_orders) + "', `cache_sales`='" + SqlText.Escape(instance.Cache_sales) + "', `cache_reg_rate`='" + SqlText.Escape(instance.Cache_reg_rate) + "', `cache_order_rate`='" + SqlText.Escape(instance.Cache_order_rate) + "'  where `id_referrer`= '" + SqlText.Escape(instance.Id_referrer) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception)
            {
                // Rethrows, keeping the original stack trace for the caller.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_referrer_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "referrer_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `cache_visitors`='" + SqlText.Escape(instance.Cache_visitors) + "', `cache_visits`='" + SqlText.Escape(instance.Cache_visits) + "', `cache_pages`='" + SqlText.Escape(instance.Cache_pages) + "', `cache_registrations`='" + SqlText.Escape(instance.Cache_registrations) + "', `cache_orders`='" + SqlText.Escape(instance.Cache_orders) + "', `cache_sales`='" + SqlText.Escape(instance.Cache_sales) + "', `cache_reg_rate`='" + SqlText.Escape(instance.Cache_reg_rate) + "', `cache_order_rate`='" + SqlText.Escape(instance.Cache_order_rate) + "'  where `id_referrer`= '" + SqlText.Escape(instance.Id_referrer) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_referrer_shopDTO instance)
        {
            try
            {
                // Both ids are appended unquoted; with referrer 2 and shop 1 the condition reads
                // id_referrer = 2 AND id_shop= 1, removing only that shop's row.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "referrer_shop` WHERE `id_referrer` = " + instance.Id_referrer + " AND `id_shop`= " + instance.Id_shop + ";");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_referrer_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete; keep them in step.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "referrer_shop` WHERE `id_referrer` = " + instance.Id_referrer + " AND `id_shop`= " + instance.Id_shop + ";");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
