/*
 * Handles rows of the prefixed cart_rule_product_rule_group table, each holding an
 * id_product_rule_group, the id_cart_rule it belongs to, and a quantity. Methods assemble one SQL
 * string from strBDPrefix and values escaped by SqlValue.Escape, then run it via the base class's
 * ejecutarConsulta or ejecutarComando. The keys differ by operation: Select(string) and Update
 * match on id_product_rule_group alone, while Delete also requires id_cart_rule to match. Inserts
 * return 0 on any exception, and updates and deletes rethrow.
 */
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Only the SQL strings are built here; execution and row mapping come from the base class.
    /// </summary>
    public class PsCartRuleProductRuleGroupTable : BD.QueryBD<ps_cart_rule_product_rule_groupDTO>, IAccesoDatos<ps_cart_rule_product_rule_groupDTO>
    {
        private ISettingsService settingsService;
        public PsCartRuleProductRuleGroupTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_cart_rule_product_rule_groupDTO>> Select()
        {
            List<ps_cart_rule_product_rule_groupDTO> lstCartRuleProductRuleGroup = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule_product_rule_group;");
            return lstCartRuleProductRuleGroup;
        }
        public async Task<List<ps_cart_rule_product_rule_groupDTO>> Select(string strID)
        {
            // Unlike the rule-to-country, group, language and shop tables, this filter is
            // id_product_rule_group, not id_cart_rule, so strID must be a group id.
            List<ps_cart_rule_product_rule_groupDTO> lstCartRuleProductRuleGroup = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule_product_rule_group WHERE id_product_rule_group = '" + SqlValue.Escape(strID) + "' ;");
            return lstCartRuleProductRuleGroup;
        }

        public async Task<int> Insert(ps_cart_rule_product_rule_groupDTO instance)
        {
            try
            {
                // Quantity is escaped and quoted like the ids, so a quantity of 2 is sent as '2'.
                // The int from ejecutarComando is returned unchanged.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_product_rule_group` (`id_product_rule_group`,`id_cart_rule`,`quantity`) VALUES('" + SqlValue.Escape(instance.Id_product_rule_group) + "','" + SqlValue.Escape(instance.Id_cart_rule) + "','" + SqlValue.Escape(@instance.Quantity) + "');");

                return baseId;
            }
            catch (Exception)
            {
                // Any exception, a null instance included, becomes 0.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_cart_rule_product_rule_groupDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_product_rule_group` (`id_product_rule_group`,`id_cart_rule`,`quantity`) VALUES('" + SqlValue.Escape(instance.Id_product_rule_group) + "','" + SqlValue.Escape(instance.Id_cart_rule) + "','" + SqlValue.Escape(@instance.Quantity) + "');");

                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task UpdateDirectly(ps_cart_rule_product_rule_groupDTO instance, string constant, string tableName)
        {
            try
            {
                // Same UPDATE as Update, with exceptions rethrown.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_product_rule_group` set `id_cart_rule`='" + SqlValue.Escape(instance.Id_cart_rule) + "', `quantity`='" + SqlValue.Escape(@instance.Quantity) + "'  where `id_product_rule_group`= '" + SqlValue.Escape(instance.Id_product_rule_group) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task Update(ps_cart_rule_product_rule_groupDTO instance)
        {
            // Failures reach the caller.
            try
            {
                // The WHERE clause names only id_product_rule_group, so this call can move a group
                // to another id_cart_rule as well as change its quantity. Every row carrying that
                // group id is updated.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_product_rule_group` set `id_cart_rule`='" + SqlValue.Escape(instance.Id_cart_rule) + "', `quantity`='" + SqlValue.Escape(@instance.Quantity) + "'  where `id_product_rule_group`= '" + SqlValue.Escape(instance.Id_product_rule_group) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_cart_rule_product_rule_groupDTO instance)
        {
         

            try
            {
                // Delete needs id_cart_rule as well as the group id. If the DTO's Id_cart_rule
                // differs from the stored one, nothing is removed.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_product_rule_group` WHERE `id_cart_rule` = '" + SqlValue.Escape(instance.Id_cart_rule) + "' AND `id_product_rule_group`= '" + SqlValue.Escape(@instance.Id_product_rule_group) + "';");

            }
            catch (Exception)
            {
                throw;
            }

        }
        public async Task DeleteDirectly(ps_cart_rule_product_rule_groupDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_product_rule_group` WHERE `id_cart_rule` = '" + SqlValue.Escape(instance.Id_cart_rule) + "' AND `id_product_rule_group`= '" + SqlValue.Escape(@instance.Id_product_rule_group) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
       
    }
}
