/*
 * Keeps the prefixed cart_rule_product_rule_value table, which lists the id_item values attached
 * to each id_product_rule. Each call builds a single SQL string from strBDPrefix and values passed
 * through SqlValue.Escape. It runs that string through the base class's ejecutarConsulta or
 * ejecutarComando. Reads filter on id_product_rule, while updates and deletes match the
 * id_product_rule and id_item pair. Inserts turn any exception into 0, and the other writes
 * rethrow.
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
    /// Statement text is built here; running it and mapping rows to
    /// ps_cart_rule_product_rule_valueDTO fall to the base class.
    /// </summary>
    public class PsCartRuleProductRuleValueTable: BD.QueryBD<ps_cart_rule_product_rule_valueDTO>, IAccesoDatos<ps_cart_rule_product_rule_valueDTO>
    {
        private ISettingsService settingsService;
        public PsCartRuleProductRuleValueTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_cart_rule_product_rule_valueDTO>> Select()
        {
            // Returns every item row of every product rule.
            List<ps_cart_rule_product_rule_valueDTO> lstCartRuleProductRuleValue = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule_product_rule_value;");
            return lstCartRuleProductRuleValue;
        }
        public async Task<List<ps_cart_rule_product_rule_valueDTO>> Select(string strID)
        {
            // A product rule holding five items returns five DTOs; a rule with none matches no
            // rows.
            List<ps_cart_rule_product_rule_valueDTO> lstCartRuleProductRuleValue = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule_product_rule_value WHERE id_product_rule = '" + SqlValue.Escape(strID) + "' ;");
            return lstCartRuleProductRuleValue;
        }

        public async Task<int> Insert(ps_cart_rule_product_rule_valueDTO instance)
        {
            try
            {
                // Writes id_product_rule, then id_item, each escaped and quoted; the int from
                // ejecutarComando is returned as is.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_product_rule_value` (`id_product_rule`,`id_item`) VALUES('" + SqlValue.Escape(instance.Id_product_rule) + "','" +  SqlValue.Escape(@instance.Id_item) + "');");

                return baseId;
            }
            catch (Exception)
            {
                // Both a null instance and a database error end here with 0.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_cart_rule_product_rule_valueDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_product_rule_value` (`id_product_rule`,`id_item`) VALUES('" + SqlValue.Escape(instance.Id_product_rule) + "','" + SqlValue.Escape(@instance.Id_item) + "');");

                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task UpdateDirectly(ps_cart_rule_product_rule_valueDTO instance, string constant, string tableName)
        {
            try
            {
                // Same UPDATE as Update, with exceptions rethrown.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_product_rule_value` set `id_item`='" + SqlValue.Escape(@instance.Id_item) + "'  where `id_product_rule`= '" + SqlValue.Escape(instance.Id_product_rule) + "' AND `id_item`= '" + SqlValue.Escape(instance.Id_item) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The match is on id_product_rule and id_item, so only that one item row of the rule is
        /// touched.
        /// </summary>
        public async Task Update(ps_cart_rule_product_rule_valueDTO instance)
        {
            // Failures reach the caller.
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_product_rule_value` set `id_item`='" + SqlValue.Escape(@instance.Id_item) + "'  where `id_product_rule`= '" + SqlValue.Escape(instance.Id_product_rule) + "' AND `id_item`= '" + SqlValue.Escape(instance.Id_item) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_cart_rule_product_rule_valueDTO instance)
        {
            

            try
            {
                // The WHERE clause lists id_item before id_product_rule, and that order has no
                // effect. Both must match, so only that item is detached from that rule.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_product_rule_value` WHERE `id_item` = '" + SqlValue.Escape(instance.Id_item) + "' AND `id_product_rule`= '" + SqlValue.Escape(@instance.Id_product_rule) + "';");

            }
            catch (Exception)
            {
                throw;
            }

        }

        public async Task DeleteDirectly(ps_cart_rule_product_rule_valueDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_product_rule_value` WHERE `id_item` = '" + SqlValue.Escape(instance.Id_item) + "' AND `id_product_rule`= '" + SqlValue.Escape(@instance.Id_product_rule) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
       
       

    }
}
