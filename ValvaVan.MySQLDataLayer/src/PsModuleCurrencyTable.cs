/*
 * Reads and writes the prefixed module_currency table, in which each row links a module to a
 * currency within a shop. Each method builds one SQL string, with every value escaped by
 * SqlEscaper.Escape and placed in single quotes and the prefix read from the injected settings at
 * call time. The string is run by ejecutarConsulta or ejecutarComando from QueryBD. Select by id
 * filters on id_module and so returns that module's rows across shops and currencies. Inserts hand
 * back 0 on any exception, updates and deletes rethrow, and the Directly methods repeat their
 * plain counterparts' statements.
 */
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// A row is identified only by module, shop and currency together, and Update and both deletes
    /// require all three to match.
    /// </summary>
    public class PsModuleCurrencyTable: QueryBD<ps_module_currencyDTO>, IAccesoDatos<ps_module_currencyDTO>
    {
        private ISettingsService settingsService;

        public PsModuleCurrencyTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        #region IAccesoDatos implementation
        public async Task<List<ps_module_currencyDTO>> Select()
        {
            List<ps_module_currencyDTO> lstModuleCurrency = await ejecutarConsulta(
                "SELECT * from " +
                settingsService.strBDPrefix +
                "module_currency;");

            return lstModuleCurrency;
        }

        public async Task<List<ps_module_currencyDTO>> Select(string strID)
        {
            // strID "4" becomes "WHERE id_module = '4' ;", listing every shop and currency link of
            // module 4.
            List<ps_module_currencyDTO> lstModuleCurrency = await ejecutarConsulta(
                "SELECT * from " +
                settingsService.strBDPrefix +
                "module_currency WHERE id_module = '" +
                SqlEscaper.Escape(strID) +
                "' ;");

            return lstModuleCurrency;
        }

        public async Task<int> Insert(ps_module_currencyDTO instance)
        {
            try
            {
                // The values follow the column order id_module, id_shop, id_currency, and a null
                // id escapes to empty text stored as ''.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +
                   "module_currency` " +
                   "(`id_module`,`id_shop`,`id_currency`) " +
                   "VALUES" +
                   "('" + SqlEscaper.Escape(instance.Id_module) + "','" + SqlEscaper.Escape(instance.Id_shop) + "','" + SqlEscaper.Escape(instance.Id_currency) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // The exception is discarded, and the caller gets 0 rather than an error.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_module_currencyDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Insert, with 0 on any exception.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +
                    "module_currency` " +
                    "(`id_module`,`id_shop`,`id_currency`) " +
                    "VALUES" +
                    "('" + SqlEscaper.Escape(instance.Id_module) + "','" + SqlEscaper.Escape(instance.Id_shop) + "','" + SqlEscaper.Escape(instance.Id_currency) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Matches the one row of that module, shop and currency, so no other row is rewritten.
        /// Errors reach the caller.
        /// </summary>
        public async Task Update(ps_module_currencyDTO instance)
        {
            try
            {
                // id_shop and id_currency are set to the same values they are matched on, so a
                // matched row keeps its contents, and one with no match changes nothing.
                int baseId = await ejecutarComando("Update `" +
                    settingsService.strBDPrefix + "module_currency` set " +
                     "`id_shop`='" + SqlEscaper.Escape(instance.Id_shop) + "', " +
                     "`id_currency`='" + SqlEscaper.Escape(instance.Id_currency) + "'  where " +
                     "`id_module`= '" + SqlEscaper.Escape(instance.Id_module) + "' AND `id_shop`= '" + SqlEscaper.Escape(instance.Id_shop) + "' AND `id_currency`= '" + SqlEscaper.Escape(instance.Id_currency) + "';");
            }
            catch (Exception)
            {
                throw;
            }

        }

        public async Task UpdateDirectly(ps_module_currencyDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Update, rethrowing any exception.
                int baseId = await ejecutarComando("Update `" +
                    settingsService.strBDPrefix + "module_currency` set " +
                     "`id_shop`='" + SqlEscaper.Escape(instance.Id_shop) + "', " +
                     "`id_currency`='" + SqlEscaper.Escape(instance.Id_currency) + "'  where " +
                     "`id_module`= '" + SqlEscaper.Escape(instance.Id_module) + "' AND `id_shop`= '" + SqlEscaper.Escape(instance.Id_shop) + "' AND `id_currency`= '" + SqlEscaper.Escape(instance.Id_currency) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_module_currencyDTO instance)
        {
            try
            {
                // Matches module, currency and shop, so only the one link for that shop is
                // deleted. The catch passes errors on.
                int baseId = await ejecutarComando(
                    "Delete from `" + settingsService.strBDPrefix + "module_currency` WHERE `id_module` = '" + SqlEscaper.Escape(instance.Id_module) + "' AND `id_currency`= '" + SqlEscaper.Escape(instance.Id_currency) + "' AND `id_shop`= '" + SqlEscaper.Escape(instance.Id_shop) + "';"
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the same statement as Delete, and errors reach the caller in the same way.
        /// </summary>
        public async Task DeleteDirectly(ps_module_currencyDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando(
                    "Delete from `" + settingsService.strBDPrefix + "module_currency` WHERE `id_module` = '" + SqlEscaper.Escape(instance.Id_module) + "' AND `id_currency`= '" + SqlEscaper.Escape(instance.Id_currency) + "' AND `id_shop`= '" + SqlEscaper.Escape(instance.Id_shop) + "';"
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
