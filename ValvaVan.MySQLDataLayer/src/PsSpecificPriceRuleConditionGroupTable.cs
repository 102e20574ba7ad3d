/*
 * Maps rows of the specific_price_rule_condition_group table to
 * ps_specific_price_rule_condition_groupDTO objects. Each method builds a SQL string and passes it
 * to a helper inherited from QueryBD: ejecutarConsulta for reads, which yields a list of DTOs, and
 * ejecutarComando for writes, which yields an int. The table name is always
 * settingsService.strBDPrefix followed by the bare table name, and every quoted value passes
 * through Escape first. Inserts turn any exception into a return value of 0, while updates and
 * deletes let exceptions reach the caller. The only state kept is the settings service, so the
 * methods can be called in any order.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Services;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Each Directly method below sends exactly the same statement as its plain counterpart, so
    /// both paths hit the same prefixed table.
    /// </summary>
    public class PsSpecificPriceRuleConditionGroupTable : QueryBD<ps_specific_price_rule_condition_groupDTO>, IAccesoDatos<ps_specific_price_rule_condition_groupDTO>
    {
		/// <summary>
		/// Used only for strBDPrefix, which is read again each time a statement is built rather
		/// than copied once in the constructor.
		/// </summary>
		private ISettingsService settingsService;
		
        public PsSpecificPriceRuleConditionGroupTable(ISettingsService settingsService)
        {
			this.settingsService = settingsService;
		}

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal. Null becomes the empty string, each
        /// backslash is doubled, and each single quote is doubled, so O'Brien\a becomes
        /// O''Brien\\a. Because null turns into '' rather than NULL, a missing value reaches the
        /// database as an empty string literal.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// With a prefix of ps_, this reads every row of ps_specific_price_rule_condition_group
        /// with no filter or ordering.
        /// </summary>
        public async Task<List<ps_specific_price_rule_condition_groupDTO>> Select()
        {
            List<ps_specific_price_rule_condition_groupDTO> lstSpecificPriceRuleConditionGroup = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "specific_price_rule_condition_group;");

            return lstSpecificPriceRuleConditionGroup;
        }

        /// <summary>
        /// The key is compared as a quoted, escaped string, and the matches come back as a list
        /// rather than a single DTO.
        /// </summary>
        public async Task<List<ps_specific_price_rule_condition_groupDTO>> Select(string strID)
        {
            List<ps_specific_price_rule_condition_groupDTO> lstSpecificPriceRuleConditionGroup = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "specific_price_rule_condition_group WHERE id_specific_price_rule_condition_group = '" + Escape(strID) + "' ;");

            return lstSpecificPriceRuleConditionGroup;
        }


        /// <summary>
        /// Only id_specific_price_rule is listed, so the group key column is left out of the
        /// INSERT. The result is whatever int ejecutarComando returns. Any exception, such as a
        /// lost connection or a constraint failure, is caught and reported as 0, so a caller sees 0
        /// for both.
        /// </summary>
        public async Task<int> Insert(ps_specific_price_rule_condition_groupDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "specific_price_rule_condition_group` (`id_specific_price_rule`) VALUES('" + Escape(instance.Id_specific_price_rule) + "');");

                return baseId;
            }
            catch (System.Exception)
            {
				return 0;
            }
        }

        /// <summary>
        /// Follows the same rule as Insert: the same INSERT is sent, and any exception yields 0.
        /// </summary>
        public async Task<int> InsertDirectly(ps_specific_price_rule_condition_groupDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "specific_price_rule_condition_group` (`id_specific_price_rule`) VALUES('" + Escape(instance.Id_specific_price_rule) + "');");

                return baseId;
            }
            catch (System.Exception)
            {
				return 0;
            }
        }

        /// <summary>
        /// Rewrites id_specific_price_rule on the row whose key equals
        /// Id_specific_price_rule_condition_group. The catch only rethrows, so failures propagate
        /// unchanged, unlike in the insert methods.
        /// </summary>
        public async Task Update(ps_specific_price_rule_condition_groupDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "specific_price_rule_condition_group` set `id_specific_price_rule`='" + Escape(instance.Id_specific_price_rule) + "'  where `id_specific_price_rule_condition_group`= '" + Escape(instance.Id_specific_price_rule_condition_group) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the same UPDATE as Update and likewise lets exceptions propagate.
        /// </summary>
        public async Task UpdateDirectly(ps_specific_price_rule_condition_groupDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "specific_price_rule_condition_group` set `id_specific_price_rule`='" + Escape(instance.Id_specific_price_rule) + "'  where `id_specific_price_rule_condition_group`= '" + Escape(instance.Id_specific_price_rule_condition_group) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The key is appended as its ToString text without surrounding quotes, so MySQL reads it
        /// as a number literal; errors propagate to the caller.
        /// </summary>
        public async Task Delete(ps_specific_price_rule_condition_groupDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "specific_price_rule_condition_group` WHERE `id_specific_price_rule_condition_group` = " + instance.Id_specific_price_rule_condition_group);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_specific_price_rule_condition_groupDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "specific_price_rule_condition_group` WHERE `id_specific_price_rule_condition_group` = " + instance.Id_specific_price_rule_condition_group);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
