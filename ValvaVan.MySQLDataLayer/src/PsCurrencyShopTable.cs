/*
 * Reads and writes the currency_shop table, which stores a conversion rate for each pair of
 * id_currency and id_shop. The table name is strBDPrefix from the settings service plus
 * "currency_shop". Each method builds one SQL string and runs it through QueryBD's
 * ejecutarConsulta or ejecutarComando. Here every value, including the keys in the deletes, goes
 * through SqlText.Escape and is single-quoted. Directly methods repeat their plain counterparts,
 * inserts return 0 on any exception, and updates and deletes rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCurrencyShopTable : QueryBD<ps_currency_shopDTO>, IAccesoDatos<ps_currency_shopDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, which is read again on every statement.
        /// </summary>
        private ISettingsService settingsService;
        public PsCurrencyShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_currency_shopDTO>> Select()
        {
            // Returns every currency and shop pair together with its rate.
            List<ps_currency_shopDTO> lstCurrencyShop = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "currency_shop;");
            return lstCurrencyShop;
        }
        public async Task<List<ps_currency_shopDTO>> Select(string strID)
        {
            // Filters on id_currency only, so the list holds one entry, with its own
            // conversion_rate, for each shop using that currency.
            List<ps_currency_shopDTO> lstCurrencyShop = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "currency_shop WHERE id_currency = '" + SqlText.Escape(strID) + "' ;");
            return lstCurrencyShop;
        }

        public async Task<int> Insert(ps_currency_shopDTO instance)
        {
            try
            {
                // conversion_rate is sent as quoted escaped text, so its textual form, such as
                // "1.000000", is what the database receives; any exception becomes a 0 result.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "currency_shop` (`id_currency`,`id_shop`,`conversion_rate`) VALUES('" + SqlText.Escape(instance.Id_currency) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Conversion_rate) + "');");
                return baseId;
            }
            catch(Exception ederr)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_currency_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement and 0 on failure as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "currency_shop` (`id_currency`,`id_shop`,`conversion_rate`) VALUES('" + SqlText.Escape(instance.Id_currency) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Conversion_rate) + "');");
                return baseId;
            }
            catch (Exception ederr)
            {
                return 0;
            }
        }

        public async Task Update(ps_currency_shopDTO instance)
        {
            try
            {
                 // The row is matched by both keys and id_shop is written back unchanged, so in
                 // effect only conversion_rate is updated for that currency and shop.
                 int baseId =  await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "currency_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `conversion_rate`='" + SqlText.Escape(instance.Conversion_rate) + "'  where `id_currency`= '" + SqlText.Escape(instance.Id_currency)  + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop)  + "';");
            }
            catch (Exception ederr)
            {
                // Rethrows, keeping the stack trace.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_currency_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "currency_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `conversion_rate`='" + SqlText.Escape(instance.Conversion_rate) + "'  where `id_currency`= '" + SqlText.Escape(instance.Id_currency) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }

        public async Task Delete(ps_currency_shopDTO instance)
        {
            try
            {
                // Unlike the delete methods in the other tables, both keys here are escaped and
                // quoted, matching the style of the update; it removes the single pair given.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "currency_shop` WHERE `id_currency` = '" + SqlText.Escape(instance.Id_currency) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_currency_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "currency_shop` WHERE `id_currency` = '" + SqlText.Escape(instance.Id_currency) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }

    }
}
