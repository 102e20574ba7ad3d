/*
 * Maps the prefixed tax_rule table to ps_tax_ruleDTO objects through the QueryBD base, building
 * every statement as one string. Reads go through the inherited ejecutarConsulta and writes
 * through ejecutarComando. Each DTO value is passed through SqlText.Escape and wrapped in single
 * quotes, and the table name is strBDPrefix followed by tax_rule. Insert methods turn any
 * exception into a 0 result, while Update and Delete rethrow, so callers must handle failure
 * differently for each operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Implements IAccesoDatos for ps_tax_ruleDTO; each Directly method builds exactly the same SQL
    /// text as its plain counterpart.
    /// </summary>
    public class PsTaxRuleTable: QueryBD<Model.Object.ps_tax_ruleDTO>, IAccesoDatos<Model.Object.ps_tax_ruleDTO>
    {

        /// <summary>
        /// Supplies strBDPrefix, which is read again on every call rather than stored here, so each
        /// statement uses whatever prefix the service returns at that moment.
        /// </summary>
        private ISettingsService settingsService;

        public PsTaxRuleTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<Model.Object.ps_tax_ruleDTO>> Select()
        {
            // With a prefix of ps_ this becomes SELECT * from ps_tax_rule; the prefix is
            // concatenated without escaping, so it has to be a plain table-name fragment.
            List<Model.Object.ps_tax_ruleDTO> lstTaxRule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tax_rule;");
            return lstTaxRule;
        }

        public async Task<List<Model.Object.ps_tax_ruleDTO>> Select(string strID)
        {
          // The ID is escaped and quoted, so a null strID becomes id_tax_rule = '' rather than an
          // error, and the result is always handed back as a list, even for a single ID.
          List<Model.Object.ps_tax_ruleDTO> lstTaxRule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tax_rule WHERE id_tax_rule = '" + SqlText.Escape(strID) + "' ;");
          return lstTaxRule;
        }

  		public async Task<int> Insert(Model.Object.ps_tax_ruleDTO instance)
  		{
             try
              {
                // id_tax_rule is not in the column list, so its value comes from the table's own
                // definition. Quotes are escaped, so a description of O'Brien is sent as
                // 'O\'Brien'. The int returned is whatever ejecutarComando reports.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tax_rule` (`id_tax_rules_group`,`id_country`,`id_state`,`zipcode_from`,`zipcode_to`,`id_tax`,`behavior`,`description`) VALUES('" + SqlText.Escape(instance.Id_tax_rules_group) + "','" + SqlText.Escape(instance.Id_country) + "','" + SqlText.Escape(instance.Id_state) + "','" + SqlText.Escape(instance.Zipcode_from) + "','" + SqlText.Escape(instance.Zipcode_to) + "','" + SqlText.Escape(instance.Id_tax) + "','" + SqlText.Escape(instance.Behavior) + "','" + SqlText.Escape(instance.Description) + "');");
                return baseId;
              }
               catch (Exception ex)
              {
                   // Every exception is swallowed here, so a caller cannot tell a failed insert
                   // from a command that reported 0.
                   return 0;
              }
        }

        public async Task<int> InsertDirectly(Model.Object.ps_tax_ruleDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tax_rule` (`id_tax_rules_group`,`id_country`,`id_state`,`zipcode_from`,`zipcode_to`,`id_tax`,`behavior`,`description`) VALUES('" + SqlText.Escape(instance.Id_tax_rules_group) + "','" + SqlText.Escape(instance.Id_country) + "','" + SqlText.Escape(instance.Id_state) + "','" + SqlText.Escape(instance.Zipcode_from) + "','" + SqlText.Escape(instance.Zipcode_to) + "','" + SqlText.Escape(instance.Id_tax) + "','" + SqlText.Escape(instance.Behavior) + "','" + SqlText.Escape(instance.Description) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

   		public async Task Update(Model.Object.ps_tax_ruleDTO instance)
   		{
              try
                 {
                   // Overwrites every column except id_tax_rule, which only selects the row; a
                   // null Id_tax_rule escapes to '' in the WHERE clause.
                   int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tax_rule` set `id_tax_rules_group`='" + SqlText.Escape(instance.Id_tax_rules_group) + "', `id_country`='" + SqlText.Escape(instance.Id_country) + "', `id_state`='" + SqlText.Escape(instance.Id_state) + "', `zipcode_from`='" + SqlText.Escape(instance.Zipcode_from) + "', `zipcode_to`='" + SqlText.Escape(instance.Zipcode_to) + "', `id_tax`='" + SqlText.Escape(instance.Id_tax) + "', `behavior`='" + SqlText.Escape(instance.Behavior) + "', `description`='" + SqlText.Escape(instance.Description) + "'  where `id_tax_rule`= '" + SqlText.Escape(instance.Id_tax_rule) + "';");
                 }
                 catch (Exception ex)
                {
                    // The bare throw keeps the original stack trace, so Update failures reach the
                    // caller unchanged.
                    throw;
                }
        }

        public async Task UpdateDirectly(Model.Object.ps_tax_ruleDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tax_rule` set `id_tax_rules_group`='" + SqlText.Escape(instance.Id_tax_rules_group) + "', `id_country`='" + SqlText.Escape(instance.Id_country) + "', `id_state`='" + SqlText.Escape(instance.Id_state) + "', `zipcode_from`='" + SqlText.Escape(instance.Zipcode_from) + "', `zipcode_to`='" + SqlText.Escape(instance.Zipcode_to) + "', `id_tax`='" + SqlText.Escape(instance.Id_tax) + "', `behavior`='" + SqlText.Escape(instance.Behavior) + "', `description`='" + SqlText.Escape(instance.Description) + "'  where `id_tax_rule`= '" + SqlText.Escape(instance.Id_tax_rule) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(Model.Object.ps_tax_ruleDTO instance)
        {
            try
            {
                // Only Id_tax_rule is read from the instance, so the other fields may be left
                // unset when deleting.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tax_rule` WHERE `id_tax_rule` = '" + SqlText.Escape(instance.Id_tax_rule) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(Model.Object.ps_tax_ruleDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tax_rule` WHERE `id_tax_rule` = '" + SqlText.Escape(instance.Id_tax_rule) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

  }
}
