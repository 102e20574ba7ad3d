/*
 * Reads and writes rows of the prefixed carrier table by concatenating escaped, single-quoted
 * values into MySQL statements. Reads run through the inherited ejecutarConsulta and writes
 * through ejecutarComando. strBDPrefix from the settings service is prepended to the table name on
 * every call. Inserts leave id_carrier to the server, swallow any exception and answer 0; updates
 * and deletes address the row by id_carrier and rethrow failures. No value is converted before
 * escaping, so each column gets its property's ToString text.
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

    public class PsCarrierTable : QueryBD<ps_carrierDTO>, IAccesoDatos<ps_carrierDTO>
    {
        #region Attributes y Constants
        /// <summary>
        /// Source of strBDPrefix, read on every statement; with "ps_", the table is ps_carrier.
        /// </summary>
        private ISettingsService settingsService;
        #endregion
        #region Properties

        #endregion

        #region Methods and Events

        /// <summary>
        /// Stores the service with no null check, so a null service surfaces as a
        /// NullReferenceException at the first statement.
        /// </summary>
        public PsCarrierTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_carrierDTO>> Select()
        {
            // Returns all carriers, with no WHERE, ORDER BY or LIMIT.
            var lstCarrier = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "carrier;");
            return lstCarrier;
        }

        public async Task<List<ps_carrierDTO>> Select(string strID)
        {
            // LIMIT 1 caps the result, so the list holds at most one carrier even though the
            // return type is a list. A null strID escapes to an empty string in the filter.
            var lstCarrier = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "carrier WHERE id_carrier = '" + SqlText.Escape(strID) + "' LIMIT 1 ;");
            return lstCarrier;
        }
        /**
         * `id_carrier`, `id_reference`, `id_tax_rules_group`, `name`, `url`, `active`, `deleted`, `shipping_handling`, `range_behavior`, `is_module`, `is_free`, `shipping_external`, `need_range`, `external_module_name`, `shipping_method`, `position`, `max_width`, `max_height`, `max_depth`, `max_weight`, `grade`
         */
        public async Task<int> Insert(ps_carrierDTO instance)
        {
            // Any exception from building or running the statement is swallowed by the catch
            // below, and the method then answers 0.
            try
            {
                // id_carrier is not in the column list, so its value comes from the column's
                // default on the server, and the twenty columns and twenty values must stay in the
                // same order. Escape accepts any object and writes its ToString text, so a null
                // property becomes '' rather than throwing.
                var baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "carrier` (`id_reference`,`id_tax_rules_group`,`name`,`url`,`active`,`deleted`,`shipping_handling`,`range_behavior`,`is_module`,`is_free`,`shipping_external`,`need_range`,`external_module_name`,`shipping_method`,`position`,`max_width`,`max_height`,`max_depth`,`max_weight`,`grade`) VALUES('" + SqlText.Escape(instance.Id_reference) + "','" + SqlText.Escape(instance.Id_tax_rules_group) + "','" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Url) + "','" + SqlText.Escape(instance.Active) + "','" + SqlText.Escape(instance.Deleted) + "','" + SqlText.Escape(instance.Shipping_handling) + "','" + SqlText.Escape(instance.Range_behavior) + "','" + SqlText.Escape(instance.Is_module) + "','" + SqlText.Escape(instance.Is_free) + "','" + SqlText.Escape(instance.Shipping_external) + "','" + SqlText.Escape(instance.Need_range) + "','" + SqlText.Escape(instance.External_module_name) + "','" + SqlText.Escape(instance.Shipping_method) + "','" + SqlText.Escape(instance.Position) + "','" + SqlText.Escape(instance.Max_width) + "','" + SqlText.Escape(instance.Max_height) + "','" + SqlText.Escape(instance.Max_depth) + "','" + SqlText.Escape(instance.Max_weight) + "','" + SqlText.Escape(instance.Grade) + "');");
                // Passes on ejecutarComando's int unchanged.
                return baseId;
            }
            catch (Exception) { }
            // Reached only when the try block threw.
            return 0;
        }

        public async Task<int> InsertDirectly(ps_carrierDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds and runs exactly the statement Insert builds, with the same 0 on any
                // exception.
                var baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "carrier` (`id_reference`,`id_tax_rules_group`,`name`,`url`,`active`,`deleted`,`shipping_handling`,`range_behavior`,`is_module`,`is_free`,`shipping_external`,`need_range`,`external_module_name`,`shipping_method`,`position`,`max_width`,`max_height`,`max_depth`,`max_weight`,`grade`) VALUES('" + SqlText.Escape(instance.Id_reference) + "','" + SqlText.Escape(instance.Id_tax_rules_group) + "','" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Url) + "','" + SqlText.Escape(instance.Active) + "','" + SqlText.Escape(instance.Deleted) + "','" + SqlText.Escape(instance.Shipping_handling) + "','" + SqlText.Escape(instance.Range_behavior) + "','" + SqlText.Escape(instance.Is_module) + "','" + SqlText.Escape(instance.Is_free) + "','" + SqlText.Escape(instance.Shipping_external) + "','" + SqlText.Escape(instance.Need_range) + "','" + SqlText.Escape(instance.External_module_name) + "','" + SqlText.Escape(instance.Shipping_method) + "','" + SqlText.Escape(instance.Position) + "','" + SqlText.Escape(instance.Max_width) + "','" + SqlText.Escape(instance.Max_height) + "','" + SqlText.Escape(instance.Max_depth) + "','" + SqlText.Escape(instance.Max_weight) + "','" + SqlText.Escape(instance.Grade) + "');");
                return baseId;
            }
            catch (Exception) { }
            return 0;
        }

        public async Task Update(ps_carrierDTO instance)
        {
            // The catch below uses a bare throw;, so the exception reaches the caller with its
            // original stack trace.
            try
            {
                // All twenty non-key columns are overwritten, so any property left null on the
                // instance writes '' into its column. id_carrier appears only in the WHERE clause
                // and so never changes, and a missing row means nothing is changed.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "carrier` set `id_reference`='" + SqlText.Escape(instance.Id_reference) + "', `id_tax_rules_group`='" + SqlText.Escape(instance.Id_tax_rules_group) + "', `name`='" + SqlText.Escape(instance.Name) + "', `url`='" + SqlText.Escape(instance.Url) + "', `active`='" + SqlText.Escape(instance.Active) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "', `shipping_handling`='" + SqlText.Escape(instance.Shipping_handling) + "', `range_behavior`='" + SqlText.Escape(instance.Range_behavior) + "', `is_module`='" + SqlText.Escape(instance.Is_module) + "', `is_free`='" + SqlText.Escape(instance.Is_free) + "', `shipping_external`='" + SqlText.Escape(instance.Shipping_external) + "', `need_range`='" + SqlText.Escape(instance.Need_range) + "', `external_module_name`='" + SqlText.Escape(instance.External_module_name) + "', `shipping_method`='" + SqlText.Escape(instance.Shipping_method) + "', `position`='" + SqlText.Escape(instance.Position) + "', `max_width`='" + SqlText.Escape(instance.Max_width) + "', `max_height`='" + SqlText.Escape(instance.Max_height) + "', `max_depth`='" + SqlText.Escape(instance.Max_depth) + "', `max_weight`='" + SqlText.Escape(instance.Max_weight) + "', `grade`='" + SqlText.Escape(instance.Grade) + "'  where `id_carrier`= '" + SqlText.Escape(instance.Id_carrier) + "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Needs Id_carrier set, as it alone picks the row to rewrite.
        /// </summary>
        public async Task UpdateDirectly(ps_carrierDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same UPDATE as Update and rethrows failures the same way.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "carrier` set `id_reference`='" + SqlText.Escape(instance.Id_reference) + "', `id_tax_rules_group`='" + SqlText.Escape(instance.Id_tax_rules_group) + "', `name`='" + SqlText.Escape(instance.Name) + "', `url`='" + SqlText.Escape(instance.Url) + "', `active`='" + SqlText.Escape(instance.Active) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "', `shipping_handling`='" + SqlText.Escape(instance.Shipping_handling) + "', `range_behavior`='" + SqlText.Escape(instance.Range_behavior) + "', `is_module`='" + SqlText.Escape(instance.Is_module) + "', `is_free`='" + SqlText.Escape(instance.Is_free) + "', `shipping_external`='" + SqlText.Escape(instance.Shipping_external) + "', `need_range`='" + SqlText.Escape(instance.Need_range) + "', `external_module_name`='" + SqlText.Escape(instance.External_module_name) + "', `shipping_method`='" + SqlText.Escape(instance.Shipping_method) + "', `position`='" + SqlText.Escape(instance.Position) + "', `max_width`='" + SqlText.Escape(instance.Max_width) + "', `max_height`='" + SqlText.Escape(instance.Max_height) + "', `max_depth`='" + SqlText.Escape(instance.Max_depth) + "', `max_weight`='" + SqlText.Escape(instance.Max_weight) + "', `grade`='" + SqlText.Escape(instance.Grade) + "'  where `id_carrier`= '" + SqlText.Escape(instance.Id_carrier) + "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Needs Id_carrier set on the instance, since no other property is read.
        /// </summary>
        public async Task Delete(ps_carrierDTO instance)
        {
            try
            {
                // Removes the row itself, matched by id_carrier alone, rather than setting the
                // deleted column.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "carrier` WHERE `id_carrier` = '" + SqlText.Escape(instance.Id_carrier) + "'");
            }
            catch (Exception) { throw; }
        }

        public async Task DeleteDirectly(ps_carrierDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same DELETE as Delete and rethrows failures the same way.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "carrier` WHERE `id_carrier` = '" + SqlText.Escape(instance.Id_carrier) + "'");
            }
            catch (Exception) { throw; }
        }

        #endregion
    }
}
