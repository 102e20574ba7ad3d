/*
 * Maps the prefixed cart_rule_group table, where each row links an id_cart_rule to an id_group,
 * onto ps_cart_rule_groupDTO objects. Reads go through the base class's ejecutarConsulta and
 * writes through ejecutarComando. Each call sends one SQL string assembled from strBDPrefix and
 * values escaped by SqlValue.Escape. Inserts swallow exceptions and return 0, while updates and
 * deletes let them propagate.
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
    /// Both query helpers come from the base class; the methods here differ only in the SQL text
    /// they build.
    /// </summary>
    public class PsCartRuleGroupTable : BD.QueryBD<ps_cart_rule_groupDTO>, IAccesoDatos<ps_cart_rule_groupDTO>
    {
        private ISettingsService settingsService;
        public PsCartRuleGroupTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_cart_rule_groupDTO>> Select()
        {
            // Returns every row of the table, with no filter.
            List<ps_cart_rule_groupDTO> lstCartRuleGroup = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule_group;");
            return lstCartRuleGroup;
        }
        public async Task<List<ps_cart_rule_groupDTO>> Select(string strID)
        {
            // Matches on id_cart_rule alone, so one rule linked to three groups yields three DTOs,
            // and an unknown id matches no rows.
            List<ps_cart_rule_groupDTO> lstCartRuleGroup = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule_group WHERE id_cart_rule = '" + SqlValue.Escape(strID) + "' ;");
            return lstCartRuleGroup;
        }

        public async Task<int> Insert(ps_cart_rule_groupDTO instance)
        {
            try
            {
                // Each value is escaped and quoted separately, so a quote inside a value is
                // doubled instead of ending the literal: a'b is sent as 'a''b'. The int from
                // ejecutarComando is returned as is.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_group` (`id_cart_rule`,`id_group`) VALUES('" + SqlValue.Escape(instance.Id_cart_rule) + "','" +  SqlValue.Escape(@instance.Id_group) + "');");

                return baseId;
            }
            catch (Exception)
            {
                // A null instance throws inside the try and also lands here, giving 0.
                return 0;
            }
        }
        public async Task UpdateDirectly(ps_cart_rule_groupDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_group` set `id_group`='" + SqlValue.Escape(instance.Id_group) + "'  where `id_cart_rule`= '" + SqlValue.Escape(@instance.Id_cart_rule) + "' AND `id_group`= '" + SqlValue.Escape(instance.Id_group) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The match is on id_cart_rule and id_group, so only that one group row of the rule is
        /// touched.
        /// </summary>
        public async Task Update(ps_cart_rule_groupDTO instance)
        {
            // Failures reach the caller.
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_group` set `id_group`='" + SqlValue.Escape(instance.Id_group) + "'  where `id_cart_rule`= '" + SqlValue.Escape(@instance.Id_cart_rule) + "' AND `id_group`= '" + SqlValue.Escape(instance.Id_group) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_cart_rule_groupDTO instance)
        {
            try
            {
                // Needs both id_cart_rule and id_group to match; the rule's other group links are
                // kept.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_group` WHERE `id_cart_rule` = '" + SqlValue.Escape(instance.Id_cart_rule) + "' AND `id_group`= '" + SqlValue.Escape(@instance.Id_group) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task<int> InsertDirectly(ps_cart_rule_groupDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement and same 0-on-exception result as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_group` (`id_cart_rule`,`id_group`) VALUES('" + SqlValue.Escape(instance.Id_cart_rule) + "','" +  SqlValue.Escape(@instance.Id_group) + "');");

                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task DeleteDirectly(ps_cart_rule_groupDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete, with exceptions rethrown.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_group` WHERE `id_cart_rule` = '" + SqlValue.Escape(instance.Id_cart_rule) + "' AND `id_group`= '" + SqlValue.Escape(@instance.Id_group) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
