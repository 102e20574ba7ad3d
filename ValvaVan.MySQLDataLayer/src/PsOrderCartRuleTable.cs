/*
 * Builds MySQL statements as text for the order_cart_rule table, named from strBDPrefix plus
 * "order_cart_rule", and runs them through the inherited ejecutarConsulta and ejecutarComando.
 * Each ps_order_cart_ruleDTO field is escaped by EscapeSql and quoted, and Value and
 * Value_tax_excl are also rewritten from comma decimals to dot decimals. Unlike
 * PsOrderCarrierTable, the amounts are used without ?., so both must be non-null before Insert or
 * Update. Insert hides failures as 0, update and delete pass them on, and each Directly method
 * repeats the SQL of its plain counterpart.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Table access for the prefixed order_cart_rule table, which records the discounts applied to
    /// an order.
    /// </summary>
    public class PsOrderCartRuleTable : QueryBD<ps_order_cart_ruleDTO>, IAccesoDatos<ps_order_cart_ruleDTO>
    {
        /// <summary>
        /// This service is read at every statement to build the prefixed table name, and the
        /// constructor stores it without a null check.
        /// </summary>
        private ISettingsService settingsService;

        public PsOrderCartRuleTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Backslashes are escaped before quotes so the escapes are not doubled. Null gives ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Example: the rule name Client's gift becomes Client\'s gift. Non-string values go
            // through Convert.ToString, so their text depends on their ToString and the current
            // culture.
            return value == null ? string.Empty : Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "\\'");
        }

        public async Task<List<ps_order_cart_ruleDTO>> Select()
        {
            // Returns every row, with no filter or ordering.
            List<ps_order_cart_ruleDTO> lstOrderCartRule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_cart_rule;");
            return lstOrderCartRule;
        }

        /// <summary>
        /// A null strID is sent as ''.
        /// </summary>
        public async Task<List<ps_order_cart_ruleDTO>> Select(string strID)
        {
            // Filters by id_order_cart_rule; rows for a whole order would need id_order.
            List<ps_order_cart_ruleDTO> lstOrderCartRule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_cart_rule WHERE id_order_cart_rule = '" + EscapeSql(strID) + "' ;");
            return lstOrderCartRule;
        }

        /// <summary>
        /// Value_tax_excl has the same rule as Value: if it is null, a NullReferenceException is
        /// thrown and the catch below turns it into 0. Example: a Value of "10,00" and a
        /// Value_tax_excl of "8,26" are sent as '10.00' and '8.26'.
        /// </summary>
        public async Task<int> Insert(ps_order_cart_ruleDTO instance)
        {
            try
            {
                // Value and Value_tax_excl are strings with commas turned into dots, so "12,50" is
                // stored as 12.50. A null Value throws before the query runs, and the catch turns
                // that into a return of 0.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_cart_rule` (`id_order`,`id_cart_rule`,`id_order_invoice`,`name`,`value`,`value_tax_excl`,`free_shipping`) VALUES('" + EscapeSql(instance.Id_order) + "','" + EscapeSql(instance.Id_cart_rule) + "','" + EscapeSql(instance.Id_order_invoice) + "','" + EscapeSql(instance.Name) + "','" + EscapeSql(instance.Value.Replace(',', '.')) + "','" + EscapeSql(instance.Value_tax_excl.Replace(',', '.')) + "','" + EscapeSql(instance.Free_shipping) + "');");
                // The catch also returns 0, so a 0 here does not prove the insert succeeded.
                return baseId;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Same statement as Insert; constant and tableName are ignored.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_cart_ruleDTO instance, string constant, string tableName)
        {
            try
            {
                // This must stay identical to the Insert statement whenever columns change.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_cart_rule` (`id_order`,`id_cart_rule`,`id_order_invoice`,`name`,`value`,`value_tax_excl`,`free_shipping`) VALUES('" + EscapeSql(instance.Id_order) + "','" + EscapeSql(instance.Id_cart_rule) + "','" + EscapeSql(instance.Id_order_invoice) + "','" + EscapeSql(instance.Name) + "','" + EscapeSql(instance.Value.Replace(',', '.')) + "','" + EscapeSql(instance.Value_tax_excl.Replace(',', '.')) + "','" + EscapeSql(instance.Free_shipping) + "');");
                return baseId;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Here the NullReferenceException from a null Value or Value_tax_excl is rethrown to the
        /// caller, whereas Insert would have returned 0.
        /// </summary>
        public async Task Update(ps_order_cart_ruleDTO instance)
        {
            try
            {
                // Uses the same comma-to-dot rewrite as Insert, so a null amount throws before
                // the update runs.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_cart_rule` set `id_order`='" + EscapeSql(instance.Id_order) + "', `id_cart_rule`='" + EscapeSql(instance.Id_cart_rule) + "', `id_order_invoice`='" + EscapeSql(instance.Id_order_invoice) + "', `name`='" + EscapeSql(instance.Name) + "', `value`='" + EscapeSql(instance.Value.Replace(',', '.')) + "', `value_tax_excl`='" + EscapeSql(instance.Value_tax_excl.Replace(',', '.')) + "', `free_shipping`='" + EscapeSql(instance.Free_shipping) + "' " +
                 " where `id_order_cart_rule`= '" + EscapeSql(instance.Id_order_cart_rule) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task UpdateDirectly(ps_order_cart_ruleDTO instance, string constant, string tableName)
        {
            try
            {
                // Same SQL as Update; constant and tableName are ignored.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_cart_rule` set `id_order`='" + EscapeSql(instance.Id_order) + "', `id_cart_rule`='" + EscapeSql(instance.Id_cart_rule) + "', `id_order_invoice`='" + EscapeSql(instance.Id_order_invoice) + "', `name`='" + EscapeSql(instance.Name) + "', `value`='" + EscapeSql(instance.Value.Replace(',', '.')) + "', `value_tax_excl`='" + EscapeSql(instance.Value_tax_excl.Replace(',', '.')) + "', `free_shipping`='" + EscapeSql(instance.Free_shipping) + "' " +
                 " where `id_order_cart_rule`= '" + EscapeSql(instance.Id_order_cart_rule) + "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Only the id is matched, so Id_order and the other fields in the DTO do not need to be
        /// set.
        /// </summary>
        public async Task Delete(ps_order_cart_ruleDTO instance)
        {
            try
            {
                // Deletes one applied rule by its own id. Any exception reaches the caller.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_cart_rule` WHERE `id_order_cart_rule` = '" + EscapeSql(instance.Id_order_cart_rule) + "'");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Runs the same delete as Delete, keyed on Id_order_cart_rule alone.
        /// </summary>
        public async Task DeleteDirectly(ps_order_cart_ruleDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_cart_rule` WHERE `id_order_cart_rule` = '" + EscapeSql(instance.Id_order_cart_rule) + "'");
            }
            catch (Exception) { throw; }
        }

    }
}
