/*
 * Reads and writes the specific_price_rule_condition table through
 * ps_specific_price_rule_conditionDTO objects. Each method builds SQL text and hands it to
 * QueryBD: ejecutarConsulta for reads, which returns a list, and ejecutarComando for writes. Every
 * condition row carries its group key plus a type and a value, and the same three columns appear
 * in both the INSERT and the UPDATE. Values inside quotes are escaped by Escape, and the table
 * name gets the configured prefix. Insert failures come back as 0, while update and delete
 * failures are thrown.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Services;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// The plain and Directly methods come in pairs that emit identical SQL, so a change to one
    /// statement has to be mirrored in its twin.
    /// </summary>
    public class PsSpecificPriceRuleConditionTable : QueryBD<ps_specific_price_rule_conditionDTO>, IAccesoDatos<ps_specific_price_rule_conditionDTO>
    {
		/// <summary>
		/// Source of strBDPrefix, which is read at the moment each query string is assembled.
		/// </summary>
		private ISettingsService settingsService;
		
        public PsSpecificPriceRuleConditionTable(ISettingsService settingsService)
        {
			this.settingsService = settingsService;
		}

        /// <summary>
        /// Null becomes an empty string. Backslashes are then doubled and single quotes doubled, so
        /// a Value of 5'a\b is sent as '5''a\\b'. ToString supplies the text, so non-string values
        /// use their default string form.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns all condition rows from the prefixed table, unfiltered.
        /// </summary>
        public async Task<List<ps_specific_price_rule_conditionDTO>> Select()
        {
            List<ps_specific_price_rule_conditionDTO> lstSpecificPriceRuleCondition = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "specific_price_rule_condition;");

            return lstSpecificPriceRuleCondition;
        }

        /// <summary>
        /// Filters on id_specific_price_rule_condition using the escaped id as a string literal.
        /// Several matches, or none, all come back as the list ejecutarConsulta yields.
        /// </summary>
        public async Task<List<ps_specific_price_rule_conditionDTO>> Select(string strID)
        {
            List<ps_specific_price_rule_conditionDTO> lstSpecificPriceRuleCondition = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "specific_price_rule_condition WHERE id_specific_price_rule_condition = '" + Escape(strID) + "' ;");

            return lstSpecificPriceRuleCondition;
        }


        /// <summary>
        /// The column list and the VALUES list must stay in the same order: group key, type, value.
        /// Adding a column means inserting it at the same position in both lists. The int from
        /// ejecutarComando is returned as is, and any exception is swallowed and turned into 0.
        /// </summary>
        public async Task<int> Insert(ps_specific_price_rule_conditionDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "specific_price_rule_condition` (`id_specific_price_rule_condition_group`,`type`,`value`) VALUES('" + Escape(instance.Id_specific_price_rule_condition_group) + "','" + Escape(instance.Type) + "','" + Escape(instance.Value) + "');");

                return baseId;
            }
            catch (System.Exception)
            {
				return 0;
            }
        }

        /// <summary>
        /// Same INSERT and the same exception-to-0 rule as Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_specific_price_rule_conditionDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "specific_price_rule_condition` (`id_specific_price_rule_condition_group`,`type`,`value`) VALUES('" + Escape(instance.Id_specific_price_rule_condition_group) + "','" + Escape(instance.Type) + "','" + Escape(instance.Value) + "');");

                return baseId;
            }
            catch (System.Exception)
            {
				return 0;
            }
        }

        /// <summary>
        /// Overwrites all three data columns of the row keyed by Id_specific_price_rule_condition,
        /// so a null property blanks that column to ''. Exceptions are rethrown unchanged.
        /// </summary>
        public async Task Update(ps_specific_price_rule_conditionDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "specific_price_rule_condition` set `id_specific_price_rule_condition_group`='" + Escape(instance.Id_specific_price_rule_condition_group) + "', `type`='" + Escape(instance.Type) + "', `value`='" + Escape(instance.Value) + "'  where `id_specific_price_rule_condition`= '" + Escape(instance.Id_specific_price_rule_condition) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same UPDATE as Update, with exceptions rethrown.
        /// </summary>
        public async Task UpdateDirectly(ps_specific_price_rule_conditionDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "specific_price_rule_condition` set `id_specific_price_rule_condition_group`='" + Escape(instance.Id_specific_price_rule_condition_group) + "', `type`='" + Escape(instance.Type) + "', `value`='" + Escape(instance.Value) + "'  where `id_specific_price_rule_condition`= '" + Escape(instance.Id_specific_price_rule_condition) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The key is concatenated unquoted, so MySQL compares it as a number; errors propagate.
        /// </summary>
        public async Task Delete(ps_specific_price_rule_conditionDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "specific_price_rule_condition` WHERE `id_specific_price_rule_condition` = " + instance.Id_specific_price_rule_condition);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_specific_price_rule_conditionDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "specific_price_rule_condition` WHERE `id_specific_price_rule_condition` = " + instance.Id_specific_price_rule_condition);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
