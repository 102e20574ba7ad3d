/*
 * Covers the prefixed cart_rule_product_rule table, whose rows carry an id_product_rule, the
 * id_product_rule_group it sits in, and a type. Each query and command method concatenates the
 * table prefix and escaped values into one statement for the base class's ejecutarConsulta or
 * ejecutarComando. Select(string) and Update key on id_product_rule alone, while Delete keys on
 * both id_product_rule and id_product_rule_group. Insert errors are caught and reported as 0,
 * while update and delete errors propagate.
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
    /// The base class runs the statements; this class only supplies their text for
    /// ps_cart_rule_productDTO rows.
    /// </summary>
    public class PsCartRuleProductRuleTable: BD.QueryBD<ps_cart_rule_product_ruleDTO>, IAccesoDatos<ps_cart_rule_product_ruleDTO>
    {
        private ISettingsService settingsService;
        public PsCartRuleProductRuleTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_cart_rule_product_ruleDTO>> Select()
        {
            // No filter: every product rule of every group is returned.
            List<ps_cart_rule_product_ruleDTO> lstCartRuleProductRule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule_product_rule;");
            return lstCartRuleProductRule;
        }
        public async Task<List<ps_cart_rule_product_ruleDTO>> Select(string strID)
        {
            // strID is compared with id_product_rule, so only rows with that id come back; a null
            // strID is sent as ''.
            List<ps_cart_rule_product_ruleDTO> lstCartRuleProductRule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule_product_rule WHERE id_product_rule = '" + SqlValue.Escape(strID) + "' ;");
            return lstCartRuleProductRule;
        }

        public async Task<int> Insert(ps_cart_rule_product_ruleDTO instance)
        {
            try
            {
                // Values go in column order id_product_rule, id_product_rule_group, type. A null
                // Type is written as '' rather than NULL.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_product_rule` (`id_product_rule`,`id_product_rule_group`,`type`) VALUES('" + SqlValue.Escape(instance.Id_product_rule) + "','" + SqlValue.Escape(instance.Id_product_rule_group)  + "','" + SqlValue.Escape(@instance.Type) + "');");

                return baseId;
            }
            catch (Exception)
            {
                // Exceptions, including one from a null instance, yield 0.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_cart_rule_product_ruleDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_product_rule` (`id_product_rule`,`id_product_rule_group`,`type`) VALUES('" + SqlValue.Escape(instance.Id_product_rule) + "','" + SqlValue.Escape(instance.Id_product_rule_group) + "','" + SqlValue.Escape(@instance.Type) + "');");

                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task UpdateDirectly(ps_cart_rule_product_ruleDTO instance, string constant, string tableName)
        {
            try
            {
                // Same UPDATE as Update, with exceptions rethrown.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_product_rule` set `id_product_rule_group`='" + SqlValue.Escape(instance.Id_product_rule_group) + "', `type`='" + SqlValue.Escape(@instance.Type) + "'  where `id_product_rule`= '" + SqlValue.Escape(instance.Id_product_rule) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task Update(ps_cart_rule_product_ruleDTO instance)
        {
            // Exceptions reach the caller.
            try
            {
                // Matching on id_product_rule only lets one statement move a rule to another group
                // and change its type.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_product_rule` set `id_product_rule_group`='" + SqlValue.Escape(instance.Id_product_rule_group) + "', `type`='" + SqlValue.Escape(@instance.Type) + "'  where `id_product_rule`= '" + SqlValue.Escape(instance.Id_product_rule) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_cart_rule_product_ruleDTO instance)
        {
           

            try
            {
                // Both ids must match, so a DTO whose Id_product_rule_group differs from the
                // stored row deletes nothing.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_product_rule` WHERE `id_product_rule` = '" + SqlValue.Escape(instance.Id_product_rule) + "' AND `id_product_rule_group`= '" + SqlValue.Escape(@instance.Id_product_rule_group) + "';");

            }
            catch (Exception)
            {
                throw;
            }

        }
        public async Task DeleteDirectly(ps_cart_rule_product_ruleDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_product_rule` WHERE `id_product_rule` = '" + SqlValue.Escape(instance.Id_product_rule) + "' AND `id_product_rule_group`= '" + SqlValue.Escape(@instance.Id_product_rule_group) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
       
       

    }
}
