/*
 * Reads and writes rows of the prefixed carrier_lang table, keyed by id_carrier, id_shop and
 * id_lang and carrying a delay text. It concatenates escaped, single-quoted values into MySQL
 * statements run through the inherited ejecutarConsulta and ejecutarComando. strBDPrefix from the
 * settings service is prepended on every call. Inserts swallow exceptions and answer 0, while
 * updates and deletes rethrow. Update matches all three key columns, but Delete matches only
 * id_carrier and id_lang.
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

    public class PsCarrierLangTable : QueryBD<ps_carrier_langDTO>, IAccesoDatos<ps_carrier_langDTO>
    {
        #region Attributes y Constants
        /// <summary>
        /// Source of strBDPrefix, read on every statement, so with "ps_" the table is
        /// ps_carrier_lang.
        /// </summary>
        private ISettingsService settingsService;
        #endregion

        #region Properties

        #endregion

        #region Methods and Events

        /// <summary>
        /// Stores the service with no null check; a null one fails at the first statement.
        /// </summary>
        public PsCarrierLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_carrier_langDTO>> Select()
        {
            // Returns the rows of every carrier unordered, since only the single-carrier query
            // below sorts.
            var lstCarrierLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "carrier_lang;");
            return lstCarrierLang;
        }

        /// <summary>
        /// Filters on id_carrier; a null strID escapes to an empty string in the filter.
        /// </summary>
        public async Task<List<ps_carrier_langDTO>> Select(string strID)
        {
            // Returns every language and shop row of the carrier, ordered by language.
            var lstCarrierLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "carrier_lang WHERE id_carrier = '" + SqlText.Escape(strID) + "' ORDER BY id_lang, id_shop ;");
            return lstCarrierLang;
        }
        /**
         * `id_carrier`, `id_shop`, `id_lang`, `delay`
         */
        public async Task<int> Insert(ps_carrier_langDTO instance)
        {
            try
            {
                // All four columns, the whole key included, come from the instance. Delay is
                // escaped, so a quote in it, as in l'envoi, is written as l''envoi. Failures are
                // swallowed, and the method answers 0.
                var baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "carrier_lang` (`id_carrier`,`id_shop`,`id_lang`,`delay`) VALUES('" + SqlText.Escape(instance.Id_carrier) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Delay) + "');");
                return baseId;
            }
            catch (Exception) { }
            return 0;
        }

        public async Task<int> InsertDirectly(ps_carrier_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Runs the same INSERT as Insert, with the same 0 on failure.
                var baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "carrier_lang` (`id_carrier`,`id_shop`,`id_lang`,`delay`) VALUES('" + SqlText.Escape(instance.Id_carrier) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Delay) + "');");
                return baseId;
            }
            catch (Exception) { }
            return 0;
        }

        public async Task Update(ps_carrier_langDTO instance)
        {
            // id_shop and id_lang are set to the very values they are filtered on, so delay is the
            // only column whose value can change here.
            try
            {
                // The filter uses id_carrier, id_shop and id_lang, so only the one translation row
                // of that carrier gets this delay.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "carrier_lang` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `delay`='" + SqlText.Escape(instance.Delay) + "'  where `id_carrier`= '" + SqlText.Escape(instance.Id_carrier) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Same statement as Update, with the same single-row effect.
        /// </summary>
        public async Task UpdateDirectly(ps_carrier_langDTO instance, string constant, string tableName)
        {
            try
            {
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "carrier_lang` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `delay`='" + SqlText.Escape(instance.Delay) + "'  where `id_carrier`= '" + SqlText.Escape(instance.Id_carrier) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task Delete(ps_carrier_langDTO instance)
        {
            try
            {
                // Filters on id_carrier and id_lang but not id_shop, so the language is removed
                // for every shop of the carrier: carrier 3 with language 1 in shops 1 and 2 loses
                // both rows.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "carrier_lang` WHERE `id_carrier` = '" + SqlText.Escape(instance.Id_carrier) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task DeleteDirectly(ps_carrier_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same DELETE as Delete, reaching every shop in the same way.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "carrier_lang` WHERE `id_carrier` = '" + SqlText.Escape(instance.Id_carrier) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception) { throw; }
        }

        #endregion
    }
}
