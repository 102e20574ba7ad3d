/*
 * Stores and loads specific_price_rule rows as ps_specific_price_ruleDTO objects, covering each
 * rule's name, its shop, currency, country and group scope, its quantity threshold, price,
 * reduction, and from/to range. SQL is built by string concatenation and executed through the
 * inherited QueryBD helpers, ejecutarConsulta for reads and ejecutarComando for writes. Every
 * quoted value goes through Escape, and the table name is always the configured prefix plus
 * specific_price_rule. Insert converts any exception into 0, while update and delete pass
 * exceptions on.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Services;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Each operation has a plain method and a Directly method that send identical SQL, so a change
    /// to one statement has to be mirrored in its twin.
    /// </summary>
    public class PsSpecificPriceRuleTable : QueryBD<ps_specific_price_ruleDTO>, IAccesoDatos<ps_specific_price_ruleDTO>
    {
		/// <summary>
		/// Supplies strBDPrefix, which is looked up anew for every statement.
		/// </summary>
		private ISettingsService settingsService;
		
        public PsSpecificPriceRuleTable(ISettingsService settingsService)
        {
			this.settingsService = settingsService;
		}

        /// <summary>
        /// Null becomes an empty string, then backslashes and single quotes are each doubled, so a
        /// Name of Summer's sale is sent as 'Summer''s sale'. Text comes from ToString, so Price,
        /// Reduction, From and To are written in the current culture's format for their types.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Reads every rule from the prefixed table.
        /// </summary>
        public async Task<List<ps_specific_price_ruleDTO>> Select()
        {
            List<ps_specific_price_ruleDTO> lstSpecificPriceRule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "specific_price_rule;");

            return lstSpecificPriceRule;
        }

        /// <summary>
        /// Matches id_specific_price_rule against the escaped id written as a string literal, and
        /// returns the list of matches.
        /// </summary>
        public async Task<List<ps_specific_price_ruleDTO>> Select(string strID)
        {
            List<ps_specific_price_ruleDTO> lstSpecificPriceRule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "specific_price_rule WHERE id_specific_price_rule = '" + Escape(strID) + "' ;");

            return lstSpecificPriceRule;
        }


        /// <summary>
        /// The eleven names in the column list line up one-to-one with the eleven escaped values
        /// that follow. from and to are wrapped in backticks because FROM and TO are MySQL keywords
        /// and would otherwise break the statement. Any exception is caught and 0 is returned in
        /// place of ejecutarComando's result.
        /// </summary>
        public async Task<int> Insert(ps_specific_price_ruleDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "specific_price_rule` (`name`,`id_shop`,`id_currency`,`id_country`,`id_group`,`from_quantity`,`price`,`reduction`,`reduction_type`,`from`,`to`) VALUES('" + Escape(instance.Name) + "','" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_currency) + "','" + Escape(instance.Id_country) + "','" + Escape(instance.Id_group) + "','" + Escape(instance.From_quantity) + "','" + Escape(instance.Price) + "','" + Escape(instance.Reduction) + "','" + Escape(instance.Reduction_type) + "','" + Escape(instance.From) + "','" + Escape(instance.To) + "');");

                return baseId;
            }
            catch (System.Exception)
            {
				return 0;
            }
        }

        /// <summary>
        /// Same eleven-column INSERT as Insert, with the same 0-on-exception rule.
        /// </summary>
        public async Task<int> InsertDirectly(ps_specific_price_ruleDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "specific_price_rule` (`name`,`id_shop`,`id_currency`,`id_country`,`id_group`,`from_quantity`,`price`,`reduction`,`reduction_type`,`from`,`to`) VALUES('" + Escape(instance.Name) + "','" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_currency) + "','" + Escape(instance.Id_country) + "','" + Escape(instance.Id_group) + "','" + Escape(instance.From_quantity) + "','" + Escape(instance.Price) + "','" + Escape(instance.Reduction) + "','" + Escape(instance.Reduction_type) + "','" + Escape(instance.From) + "','" + Escape(instance.To) + "');");

                return baseId;
            }
            catch (System.Exception)
            {
				return 0;
            }
        }

        /// <summary>
        /// Every data column is rewritten, so a property left null on the DTO overwrites the stored
        /// value with ''. The target row is chosen by Id_specific_price_rule, and exceptions are
        /// rethrown.
        /// </summary>
        public async Task Update(ps_specific_price_ruleDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "specific_price_rule` set `name`='" + Escape(instance.Name) + "', `id_shop`='" + Escape(instance.Id_shop) + "', `id_currency`='" + Escape(instance.Id_currency) + "', `id_country`='" + Escape(instance.Id_country) + "', `id_group`='" + Escape(instance.Id_group) + "', `from_quantity`='" + Escape(instance.From_quantity) + "', `price`='" + Escape(instance.Price) + "', `reduction`='" + Escape(instance.Reduction) + "', `reduction_type`='" + Escape(instance.Reduction_type) + "', `from`='" + Escape(instance.From) + "', `to`='" + Escape(instance.To) + "'  where `id_specific_price_rule`= '" + Escape(instance.Id_specific_price_rule) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same full-row UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_specific_price_ruleDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "specific_price_rule` set `name`='" + Escape(instance.Name) + "', `id_shop`='" + Escape(instance.Id_shop) + "', `id_currency`='" + Escape(instance.Id_currency) + "', `id_country`='" + Escape(instance.Id_country) + "', `id_group`='" + Escape(instance.Id_group) + "', `from_quantity`='" + Escape(instance.From_quantity) + "', `price`='" + Escape(instance.Price) + "', `reduction`='" + Escape(instance.Reduction) + "', `reduction_type`='" + Escape(instance.Reduction_type) + "', `from`='" + Escape(instance.From) + "', `to`='" + Escape(instance.To) + "'  where `id_specific_price_rule`= '" + Escape(instance.Id_specific_price_rule) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The key is appended unquoted as a number literal, and failures reach the caller.
        /// </summary>
        public async Task Delete(ps_specific_price_ruleDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "specific_price_rule` WHERE `id_specific_price_rule` = " + instance.Id_specific_price_rule);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_specific_price_ruleDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "specific_price_rule` WHERE `id_specific_price_rule` = " + instance.Id_specific_price_rule);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
