/*
 * Keeps ps_dateofdelivery_carrier_ruleDTO objects in step with the prefixed
 * dateofdelivery_carrier_rule table. It composes SQL statements whose values are quoted through
 * EscapeSql, and QueryBD's ejecutarConsulta and ejecutarComando run them. id_carrier_rule is
 * written explicitly on insert and is the key for updates. Deletes combine it with id_carrier, so
 * both must match. Inserts return 0 on any exception, while updates and deletes rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsDateofdeliveryCarrierRuleTable : QueryBD<ps_dateofdelivery_carrier_ruleDTO>, IAccesoDatos<ps_dateofdelivery_carrier_ruleDTO>
    {
        /// <summary>
        /// Provides strBDPrefix, read on every call to form the table name.
        /// </summary>
        private ISettingsService settingsService;

        public PsDateofdeliveryCarrierRuleTable(ISettingsService settingsService) {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Null becomes an empty string, so a missing field is sent as '' rather than NULL.
        /// Otherwise backslashes and single quotes are doubled so the value stays inside its quoted
        /// literal.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null) return "";
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_dateofdelivery_carrier_ruleDTO>> Select() {
            // Returns every carrier rule, with no filter.
            var lstDateofdeliveryCarrierRule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "dateofdelivery_carrier_rule;");
            return lstDateofdeliveryCarrierRule;
        }
        public async Task<List<ps_dateofdelivery_carrier_ruleDTO>> Select(string strID)
        {
            // Filters by id_carrier_rule alone, whatever carrier the rule belongs to.
            var lstDateofdeliveryCarrierRule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "dateofdelivery_carrier_rule WHERE id_carrier_rule = '"+ EscapeSql(strID) +"' ;"); 
            return lstDateofdeliveryCarrierRule;
        }
        public async Task<int> Insert(ps_dateofdelivery_carrier_ruleDTO instance)
        {
            try { 
            // All six columns come from the DTO, including id_carrier_rule, so the caller chooses
            // the rule id. The delivery_saturday and delivery_sunday values are rendered by
            // ToString inside quotes like every other value.
            int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "dateofdelivery_carrier_rule` (`id_carrier_rule`,`id_carrier`,`minimal_time`,`maximal_time`,`delivery_saturday`,`delivery_sunday`) VALUES('" + EscapeSql(instance.Id_carrier_rule) + "','" + EscapeSql(instance.Id_carrier) + "','" + EscapeSql(instance.Minimal_time) + "','" + EscapeSql(instance.Maximal_time) + "','" + EscapeSql(instance.Delivery_saturday) + "','" + EscapeSql(instance.Delivery_sunday) + "');");
            return baseId;
            }   catch (Exception e)    {
                // Any exception from building or running the statement ends here as 0.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_dateofdelivery_carrier_ruleDTO instance, string constant, string tableName)
        {
            try { 
            // Same INSERT and same 0-on-failure handling as Insert.
            int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "dateofdelivery_carrier_rule` (`id_carrier_rule`,`id_carrier`,`minimal_time`,`maximal_time`,`delivery_saturday`,`delivery_sunday`) VALUES('" + EscapeSql(instance.Id_carrier_rule) + "','" + EscapeSql(instance.Id_carrier) + "','" + EscapeSql(instance.Minimal_time) + "','" + EscapeSql(instance.Maximal_time) + "','" + EscapeSql(instance.Delivery_saturday) + "','" + EscapeSql(instance.Delivery_sunday) + "');");
            return baseId;
            }   catch (Exception e)    {
                return 0;
            }
        }
        public async Task Update(ps_dateofdelivery_carrier_ruleDTO instance)
        {
            try { 
            // Every column except id_carrier_rule is overwritten, including id_carrier, so a rule
            // can be moved to another carrier. The row is found by id_carrier_rule alone.
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "dateofdelivery_carrier_rule` set `id_carrier`='" + EscapeSql(instance.Id_carrier) + "', `minimal_time`='" + EscapeSql(instance.Minimal_time) + "', `maximal_time`='" + EscapeSql(instance.Maximal_time) + "', `delivery_saturday`='" + EscapeSql(instance.Delivery_saturday) + "', `delivery_sunday`='" + EscapeSql(instance.Delivery_sunday) + "'  where `id_carrier_rule`= '" + EscapeSql(instance.Id_carrier_rule) + "';");
            }   catch (Exception e)    {
                // Rethrows with the original stack trace.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_dateofdelivery_carrier_ruleDTO instance, string constant, string tableName)
        {
            try { 
            // Same statement and error handling as Update.
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "dateofdelivery_carrier_rule` set `id_carrier`='" + EscapeSql(instance.Id_carrier) + "', `minimal_time`='" + EscapeSql(instance.Minimal_time) + "', `maximal_time`='" + EscapeSql(instance.Maximal_time) + "', `delivery_saturday`='" + EscapeSql(instance.Delivery_saturday) + "', `delivery_sunday`='" + EscapeSql(instance.Delivery_sunday) + "'  where `id_carrier_rule`= '" + EscapeSql(instance.Id_carrier_rule) + "';");
            }   catch (Exception e)    {
                throw;
            }
        }
        public async Task Delete(ps_dateofdelivery_carrier_ruleDTO instance)
        {
            try { 
            // Both id_carrier and id_carrier_rule must match, so a DTO whose Id_carrier differs
            // from the stored row deletes nothing. For example, rule 5 stored under carrier 2 is
            // not removed by a DTO holding carrier 3.
            int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "dateofdelivery_carrier_rule` WHERE `id_carrier` = '" + EscapeSql(instance.Id_carrier) + "' AND `id_carrier_rule`= '" + EscapeSql(instance.Id_carrier_rule) + "';");
            }   catch (Exception e)    {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_dateofdelivery_carrier_ruleDTO instance, string constant, string tableName)
        {
            try { 
            // Same two-key statement as Delete.
            int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "dateofdelivery_carrier_rule` WHERE `id_carrier` = '" + EscapeSql(instance.Id_carrier) + "' AND `id_carrier_rule`= '" + EscapeSql(instance.Id_carrier_rule) + "';");
            }   catch (Exception e)    {
                throw;
            }
        }
    }
}
