/*
 * Reads and writes the prefixed tax_rules_group table as ps_tax_rules_groupDTO objects, each
 * holding a name and an active value keyed by id_tax_rules_group. Each method builds one SQL
 * string from escaped, single-quoted DTO values and hands it to the inherited ejecutarConsulta or
 * ejecutarComando. Inserts report any failure as 0; updates and deletes let the exception
 * propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsTaxRulesGroupTable: QueryBD<Model.Object.ps_tax_rules_groupDTO>, IAccesoDatos<Model.Object.ps_tax_rules_groupDTO>
    {

        private ISettingsService settingsService;

        public PsTaxRulesGroupTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<Model.Object.ps_tax_rules_groupDTO>> Select()
        {
            // Reads the whole table with no filter or ordering, so the list comes back in whatever
            // order the server returns.
            List<Model.Object.ps_tax_rules_groupDTO> lstTaxRulesGroup = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tax_rules_group;");
            return lstTaxRulesGroup;
        }

        public async Task<List<Model.Object.ps_tax_rules_groupDTO>> Select(string strID)
        {
          // The ID goes in as a quoted literal; a null strID escapes to an empty string instead of
          // throwing.
          List<Model.Object.ps_tax_rules_groupDTO> lstTaxRulesGroup = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tax_rules_group WHERE id_tax_rules_group = '" + SqlText.Escape(strID) + "' ;");
          return lstTaxRulesGroup;
        }

  		public async Task<int> Insert(Model.Object.ps_tax_rules_groupDTO instance)
  		{
             try
              {
                // id_tax_rules_group is not supplied, so its value comes from the table
                // definition. Active is turned into text by ToString and quoted, so its text form
                // must be one the active column accepts.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tax_rules_group` (`name`,`active`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Active) + "');");
                return baseId;
              }
               catch (Exception ex)
              {
                   // Failure returns 0 instead of throwing, so 0 must be treated as no usable
                   // result.
                   return 0;
              }
        }

        public async Task<int> InsertDirectly(Model.Object.ps_tax_rules_groupDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tax_rules_group` (`name`,`active`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Active) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

   		public async Task Update(Model.Object.ps_tax_rules_groupDTO instance)
   		{
              try
                 {
                   // Rewrites name and active on the row whose id_tax_rules_group matches; the ID
                   // itself is never changed by this statement.
                   int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tax_rules_group` set `name`='" + SqlText.Escape(instance.Name) + "', `active`='" + SqlText.Escape(instance.Active) + "'  where `id_tax_rules_group`= '" + SqlText.Escape(instance.Id_tax_rules_group) + "';");
                 }
                 catch (Exception ex)
                {
                    // The bare throw keeps the original stack trace for the caller.
                    throw;
                }
        }

        public async Task UpdateDirectly(Model.Object.ps_tax_rules_groupDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tax_rules_group` set `name`='" + SqlText.Escape(instance.Name) + "', `active`='" + SqlText.Escape(instance.Active) + "'  where `id_tax_rules_group`= '" + SqlText.Escape(instance.Id_tax_rules_group) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(Model.Object.ps_tax_rules_groupDTO instance)
        {
            try
            {
                // Deletes from tax_rules_group only; rows in tax_rules_group_shop carrying the
                // same ID are not touched by this statement.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tax_rules_group` WHERE `id_tax_rules_group` = '" + SqlText.Escape(instance.Id_tax_rules_group) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(Model.Object.ps_tax_rules_groupDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tax_rules_group` WHERE `id_tax_rules_group` = '" + SqlText.Escape(instance.Id_tax_rules_group) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

  }
}
