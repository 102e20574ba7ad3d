/*
 * Reads and writes rows of the prefixed currency table as ps_currencyDTO objects. Reads go through
 * the inherited ejecutarConsulta and writes through ejecutarComando, and each SQL statement is
 * built as text. The table name is the settings prefix followed by "currency", so settingsService
 * must hold the right prefix before any call. Each value placed in a statement passes through
 * SqlText.Escape and sits inside single quotes. The insert methods turn any exception into a
 * return value of 0, while the update and delete methods let exceptions reach the caller.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCurrencyTable : QueryBD<ps_currencyDTO> , IAccesoDatos<ps_currencyDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix. The prefix is read again on every call instead of being stored
        /// here, so whatever value the settings service holds at call time is the one used.
        /// </summary>
        private ISettingsService settingsService;
        public PsCurrencyTable(ISettingsService settingsService)
            : base()
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Recoge todas las monedas de la tabla currency
        /// </summary>
        public async Task<List<ps_currencyDTO>> Select()
        {

            // With a prefix of "ps_", this sends SELECT * from ps_currency; and returns every row
            // as a DTO list.
            List<ps_currencyDTO> lstCurrency = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "currency;");
            return lstCurrency;
        }

        /// <summary>
        /// Recoge una moneda de la tabla currency por id_currency
        /// </summary>
        public async Task<List<ps_currencyDTO>> Select(string strID)
        {
            // Filters on id_currency. strID is escaped and wrapped in quotes, so an ID of 7 is
            // sent as '7'. The result is still a list, so callers must pick the row out of it.
            List<ps_currencyDTO> lstCurrency = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "currency WHERE id_currency = '" + SqlText.Escape(strID) + "' ;");
            return lstCurrency;
        }


        /// <summary>
        /// Inserta una nueva moneda en prestashop.
        /// </summary>
        public async Task<int> Insert(ps_currencyDTO instance)
        {
            // Any exception raised while building or running the statement ends in the catch
            // below, including one from a null instance.
            try
            {
                // id_currency is left out of the column list, so no value for it is taken from the
                // instance. The ten values must stay in the same order as the ten column names, so
                // adding a column means editing both lists together, and InsertDirectly as well.
                int baseId =await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "currency` (`name`,`iso_code`,`iso_code_num`,`sign`,`blank`,`format`,`decimals`,`conversion_rate`,`deleted`,`active`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Iso_code) + "','" + SqlText.Escape(instance.Iso_code_num) + "','" + SqlText.Escape(instance.Sign) + "','" + SqlText.Escape(instance.Blank) + "','" + SqlText.Escape(instance.Format) + "','" + SqlText.Escape(instance.Decimals) + "','" + SqlText.Escape(instance.Conversion_rate) + "','" + SqlText.Escape(instance.Deleted) + "','" + SqlText.Escape(instance.Active) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Failure is reported as 0 rather than as an exception, so a caller has to treat 0
                // as "not inserted".
                return 0;
            }
        }

        /// <summary>
        /// Inserta una nueva moneda en prestashop.
        /// </summary>
        public async Task<int> InsertDirectly(ps_currencyDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds exactly the same statement as Insert, so any change to the columns must
                // be made in both places.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "currency` (`name`,`iso_code`,`iso_code_num`,`sign`,`blank`,`format`,`decimals`,`conversion_rate`,`deleted`,`active`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Iso_code) + "','" + SqlText.Escape(instance.Iso_code_num) + "','" + SqlText.Escape(instance.Sign) + "','" + SqlText.Escape(instance.Blank) + "','" + SqlText.Escape(instance.Format) + "','" + SqlText.Escape(instance.Decimals) + "','" + SqlText.Escape(instance.Conversion_rate) + "','" + SqlText.Escape(instance.Deleted) +  "','" + SqlText.Escape(instance.Active) + "');");
               return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Actualiza la moneda en la tabla currency.
        /// </summary>
        public async Task Update(ps_currencyDTO instance)
        {
            try
            {
                // Writes all ten columns from the instance and finds the row by Id_currency. Every
                // property must therefore carry its current value, not just the ones being
                // changed, or the stored values are replaced with whatever the DTO holds.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "currency` set `name`='" + SqlText.Escape(instance.Name) + "', `iso_code`='" + SqlText.Escape(instance.Iso_code) + "', `iso_code_num`='" + SqlText.Escape(instance.Iso_code_num) + "', `sign`='" + SqlText.Escape(instance.Sign) + "', `blank`='" + SqlText.Escape(instance.Blank) + "', `format`='" + SqlText.Escape(instance.Format) + "', `decimals`='" + SqlText.Escape(instance.Decimals) + "', `conversion_rate`='" + SqlText.Escape(instance.Conversion_rate) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "', `active`='" + SqlText.Escape(instance.Active) + "'  where `id_currency`= '" + SqlText.Escape(instance.Id_currency) + "';");
                return;
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so the caller sees the database error
                // unchanged.
                throw;
            }
        }


        /// <summary>
        /// Actualiza la moneda en la tabla currency.
        /// </summary>
        public async Task UpdateDirectly(ps_currencyDTO instance, string constant, string tableName)
        {

            try
            {
                // Same statement as Update. It is keyed only by Id_currency.
                int baseId =await ejecutarComando("Update `" + settingsService.strBDPrefix + "currency` set `name`='" + SqlText.Escape(instance.Name) + "', `iso_code`='" + SqlText.Escape(instance.Iso_code) + "', `iso_code_num`='" + SqlText.Escape(instance.Iso_code_num) + "', `sign`='" + SqlText.Escape(instance.Sign) + "', `blank`='" + SqlText.Escape(instance.Blank) + "', `format`='" + SqlText.Escape(instance.Format) + "', `decimals`='" + SqlText.Escape(instance.Decimals) + "', `conversion_rate`='" + SqlText.Escape(instance.Conversion_rate) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "', `active`='" + SqlText.Escape(instance.Active) + "'  where `id_currency`= '" + SqlText.Escape(instance.Id_currency) + "';");

                return ;
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// Borra una moneda en prestashop.
        /// </summary>
        public async Task Delete(ps_currencyDTO instance)
        {
            try
            {
                // Deletes by Id_currency alone; every other property of the instance is ignored.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "currency` WHERE `id_currency` = '" + SqlText.Escape(instance.Id_currency) + "'");
                return;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Borra una moneda en prestashop.
        /// </summary>
        public async Task DeleteDirectly(ps_currencyDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete, keyed by Id_currency.
                int baseId =await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "currency` WHERE `id_currency` = '" + SqlText.Escape(instance.Id_currency) + "'");
                return;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
