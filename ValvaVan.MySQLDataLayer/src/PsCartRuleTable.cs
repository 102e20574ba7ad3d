/*
 * Reads and writes rows of the cart_rule table, whose name carries a configurable prefix, by
 * building SQL text and handing it to the query and command helpers inherited from QueryBD. Each
 * statement is put together by string concatenation. The prefix is read from the injected settings
 * service at the moment of each call, and every column value passes through Escape and is wrapped
 * in single quotes. Selects return the list the query helper yields. Inserts turn any exception
 * into a return of 0, while updates and deletes pass exceptions on to the caller. Each Directly
 * method sends the same statement as its plain counterpart.
 */
using System;
using ValvaVan.MySQLDataLayer.BD;
using System.Collections.Generic;
using ValvaVan.Model.Object;
using System.Threading.Tasks;
using Devart.Data.MySql;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
	/// <summary>
	/// Implements IAccesoDatos for ps_cart_ruleDTO on top of QueryBD, which is typed to the same
	/// DTO so query results come back as ps_cart_ruleDTO lists.
	/// </summary>
	public class PsCartRuleTable : QueryBD<ps_cart_ruleDTO>, IAccesoDatos<ps_cart_ruleDTO>
	{
		/// <summary>
		/// Supplies strBDPrefix, which is read again in every statement, so the prefix in force at
		/// call time names the table; for example, a prefix of "ps_" gives ps_cart_rule.
		/// </summary>
		ISettingsService settingsService;
		public PsCartRuleTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Prepares a value to sit inside a single-quoted SQL literal. The value is turned to text,
		/// then each backslash is doubled and each single quote is doubled.
		/// </summary>
		private static string Escape(object value)
		{
			// A null value becomes the empty string, so a null property is written as '' and not
			// as NULL.
			if (value == null)
				return "";
			// Example: the text it's\ok becomes it''s\\ok, which the surrounding quotes then
			// enclose as 'it''s\\ok'.
			return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Returns every row of the table as mapped by the inherited query helper.
		/// </summary>
		public async Task<List<ps_cart_ruleDTO>> Select()
		{
			List<ps_cart_ruleDTO> lstCartRule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule;");
			return lstCartRule;
		}

		/// <summary>
		/// Looks up rows by id_cart_rule, comparing it with the id as a quoted literal. The result
		/// is still a list, holding whatever rows match, possibly none.
		/// </summary>
		public async Task<List<ps_cart_ruleDTO>> Select(string strID)
		{
			List<ps_cart_ruleDTO> lstCartRule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule WHERE id_cart_rule = '" + Escape(strID) + "' ;");
			return lstCartRule;
		}

		/// <summary>
		/// Adds one row. id_cart_rule is not in the column list, so no value for it is supplied by
		/// this statement.
		/// </summary>
		public async Task<int> Insert(ps_cart_ruleDTO instance)
		{
			try
			{
				// The column list and the VALUES list are in the same order, so a new column must
				// be added at the same position in both, or values land in the wrong columns.
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule` (" +
				"`id_customer`,`date_from`,`date_to`,`description`,`quantity`,`quantity_per_user`,`priority`,`partial_use`,`code`,`minimum_amount`,`minimum_amount_tax`,`minimum_amount_currency`,`minimum_amount_shipping`,`country_restriction`,`carrier_restriction`,`group_restriction`,`cart_rule_restriction`,`product_restriction`,`shop_restriction`,`free_shipping`,`reduction_percent`,`reduction_amount`,`reduction_tax`,`reduction_currency`,`reduction_product`,`gift_product`,`gift_product_attribute`,`highlight`,`active`,`date_add`,`date_upd`)" +
				" VALUES(" +
				"'" + Escape(instance.Id_customer) + "','" + Escape(instance.Date_from) + "','" + Escape(instance.Date_to) + "','" + Escape(instance.Description) + "','" + Escape(instance.Quantity) + "','" + Escape(instance.Quantity_per_user) + "','" + Escape(instance.Priority) + "','" + Escape(instance.Partial_use) + "','" + Escape(instance.Code) + "','" + Escape(instance.Minimum_amount) + "','" + Escape(instance.Minimum_amount_tax) + "','" + Escape(instance.Minimum_amount_currency) + "','" + Escape(instance.Minimum_amount_shipping) + "','" + Escape(instance.Country_restriction) + "','" + Escape(instance.Carrier_restriction) + "','" + Escape(instance.Group_restriction) + "','" + Escape(instance.Cart_rule_restriction) + "','" + Escape(instance.Product_restriction) + "','" + Escape(instance.Shop_restriction) + "','" + Escape(instance.Free_shipping) + "','" + Escape(instance.Reduction_percent) + "','" + Escape(instance.Reduction_amount) + "','" + Escape(instance.Reduction_tax) + "','" + Escape(instance.Reduction_currency) + "','" + Escape(instance.Reduction_product) + "','" + Escape(instance.Gift_product) + "','" + Escape(instance.Gift_product_attribute) + "','" + Escape(instance.Highlight) + "','" + Escape(instance.Active) + "','" + Escape(instance.Date_add) + "','" + Escape(instance.Date_upd) + "');");
				return baseId;
			}
			catch (Exception exception)
			{
				// Any failure yields 0, including a null instance, whose property reads throw
				// inside the try. Callers therefore see 0 rather than an exception and cannot tell
				// a failed insert from a command that reported 0.
				return 0;
			}
		}

		/// <summary>
		/// Sends the same INSERT as Insert, with the same handling of failures.
		/// </summary>
		public async Task<int> InsertDirectly(ps_cart_ruleDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule` (" +
				"`id_customer`,`date_from`,`date_to`,`description`,`quantity`,`quantity_per_user`,`priority`,`partial_use`,`code`,`minimum_amount`,`minimum_amount_tax`,`minimum_amount_currency`,`minimum_amount_shipping`,`country_restriction`,`carrier_restriction`,`group_restriction`,`cart_rule_restriction`,`product_restriction`,`shop_restriction`,`free_shipping`,`reduction_percent`,`reduction_amount`,`reduction_tax`,`reduction_currency`,`reduction_product`,`gift_product`,`gift_product_attribute`,`highlight`,`active`,`date_add`,`date_upd`)" +
				" VALUES(" +
				"'" + Escape(instance.Id_customer) + "','" + Escape(instance.Date_from) + "','" + Escape(instance.Date_to) + "','" + Escape(instance.Description) + "','" + Escape(instance.Quantity) + "','" + Escape(instance.Quantity_per_user) + "','" + Escape(instance.Priority) + "','" + Escape(instance.Partial_use) + "','" + Escape(instance.Code) + "','" + Escape(instance.Minimum_amount) + "','" + Escape(instance.Minimum_amount_tax) + "','" + Escape(instance.Minimum_amount_currency) + "','" + Escape(instance.Minimum_amount_shipping) + "','" + Escape(instance.Country_restriction) + "','" + Escape(instance.Carrier_restriction) + "','" + Escape(instance.Group_restriction) + "','" + Escape(instance.Cart_rule_restriction) + "','" + Escape(instance.Product_restriction) + "','" + Escape(instance.Shop_restriction) + "','" + Escape(instance.Free_shipping) + "','" + Escape(instance.Reduction_percent) + "','" + Escape(instance.Reduction_amount) + "','" + Escape(instance.Reduction_tax) + "','" + Escape(instance.Reduction_currency) + "','" + Escape(instance.Reduction_product) + "','" + Escape(instance.Gift_product) + "','" + Escape(instance.Gift_product_attribute) + "','" + Escape(instance.Highlight) + "','" + Escape(instance.Active) + "','" + Escape(instance.Date_add) + "','" + Escape(instance.Date_upd) + "');");
				return baseId;
			}
			catch (Exception exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Overwrites every column except id_cart_rule in the row whose id_cart_rule matches the
		/// instance. If no row matches, the statement changes nothing, and no error is raised here.
		/// </summary>
		public async Task Update(ps_cart_ruleDTO instance)
		{
			try
			{
				// Minimum_amount, Minimum_amount_shipping, Reduction_percent and Reduction_amount
				// have each comma replaced by a point before escaping, so "12,50" is sent as
				// '12.50'. These four must be non-null strings, because Replace runs before Escape
				// could turn null into empty text.
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule` set " +
				"`id_customer`='" + Escape(instance.Id_customer) + "',`date_from`='" + Escape(instance.Date_from) + "',`date_to`='" + Escape(instance.Date_to) + "',`description`='" + Escape(instance.Description) + "',`quantity`='" + Escape(instance.Quantity) + "',`quantity_per_user`='" + Escape(instance.Quantity_per_user) + "',`priority`='" + Escape(instance.Priority) + "',`partial_use`='" + Escape(instance.Partial_use) + "',`code`='" + Escape(instance.Code) + "',`minimum_amount`='" + Escape(instance.Minimum_amount.Replace(',', '.')) + "',`minimum_amount_tax`='" + Escape(instance.Minimum_amount_tax) + "',`minimum_amount_currency`='" + Escape(instance.Minimum_amount_currency) + "',`minimum_amount_shipping`='" + Escape(instance.Minimum_amount_shipping.Replace(',', '.')) + "',`country_restriction`='" + Escape(instance.Country_restriction) + "',`carrier_restriction`='" + Escape(instance.Carrier_restriction) + "',`group_restriction`='" + Escape(instance.Group_restriction) + "',`cart_rule_restriction`='" + Escape(instance.Cart_rule_restriction) + "',`product_restriction`='" + Escape(instance.Product_restriction) + "',`shop_restriction`='" + Escape(instance.Shop_restriction) + "',`free_shipping`='" + Escape(instance.Free_shipping) + "',`reduction_percent`='" + Escape(instance.Reduction_percent.Replace(',', '.')) + "',`reduction_amount`='" + Escape(instance.Reduction_amount.Replace(',', '.')) + "',`reduction_tax`='" + Escape(instance.Reduction_tax) + "',`reduction_currency`='" + Escape(instance.Reduction_currency) + "',`reduction_product`='" + Escape(instance.Reduction_product) + "',`gift_product`='" + Escape(instance.Gift_product) + "',`gift_product_attribute`='" + Escape(instance.Gift_product_attribute) + "',`highlight`='" + Escape(instance.Highlight) + "',`active`='" + Escape(instance.Active) + "',`date_add`='" + Escape(instance.Date_add) + "',`date_upd`='" + Escape(instance.Date_upd) + "' " +
				" where `id_cart_rule`= '" + Escape(instance.Id_cart_rule) + "';");
			}
			catch (Exception exception)
			{
				// Rethrows with the original stack trace, so callers see the failure unchanged.
				throw;
			}
		}

		/// <summary>
		/// Sends the same UPDATE as Update, with the same comma-to-point conversion and the same
		/// need for non-null amount fields.
		/// </summary>
		public async Task UpdateDirectly(ps_cart_ruleDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule` set " +
				"`id_customer`='" + Escape(instance.Id_customer) + "',`date_from`='" + Escape(instance.Date_from) + "',`date_to`='" + Escape(instance.Date_to) + "',`description`='" + Escape(instance.Description) + "',`quantity`='" + Escape(instance.Quantity) + "',`quantity_per_user`='" + Escape(instance.Quantity_per_user) + "',`priority`='" + Escape(instance.Priority) + "',`partial_use`='" + Escape(instance.Partial_use) + "',`code`='" + Escape(instance.Code) + "',`minimum_amount`='" + Escape(instance.Minimum_amount.Replace(',', '.')) + "',`minimum_amount_tax`='" + Escape(instance.Minimum_amount_tax) + "',`minimum_amount_currency`='" + Escape(instance.Minimum_amount_currency) + "',`minimum_amount_shipping`='" + Escape(instance.Minimum_amount_shipping.Replace(',', '.')) + "',`country_restriction`='" + Escape(instance.Country_restriction) + "',`carrier_restriction`='" + Escape(instance.Carrier_restriction) + "',`group_restriction`='" + Escape(instance.Group_restriction) + "',`cart_rule_restriction`='" + Escape(instance.Cart_rule_restriction) + "',`product_restriction`='" + Escape(instance.Product_restriction) + "',`shop_restriction`='" + Escape(instance.Shop_restriction) + "',`free_shipping`='" + Escape(instance.Free_shipping) + "',`reduction_percent`='" + Escape(instance.Reduction_percent.Replace(',', '.')) + "',`reduction_amount`='" + Escape(instance.Reduction_amount.Replace(',', '.')) + "',`reduction_tax`='" + Escape(instance.Reduction_tax) + "',`reduction_currency`='" + Escape(instance.Reduction_currency) + "',`reduction_product`='" + Escape(instance.Reduction_product) + "',`gift_product`='" + Escape(instance.Gift_product) + "',`gift_product_attribute`='" + Escape(instance.Gift_product_attribute) + "',`highlight`='" + Escape(instance.Highlight) + "',`active`='" + Escape(instance.Active) + "',`date_add`='" + Escape(instance.Date_add) + "',`date_upd`='" + Escape(instance.Date_upd) + "' " +
				" where `id_cart_rule`= '" + Escape(instance.Id_cart_rule) + "';");
			}
			catch (Exception exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Removes the row whose id_cart_rule equals the instance's. Only that one field of the
		/// instance is read.
		/// </summary>
		public async Task Delete(ps_cart_ruleDTO instance)
		{
			try
			{
				// A missing row is not reported; the helper's result is stored but not checked.
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule` WHERE `id_cart_rule` = '" + Escape(instance.Id_cart_rule) + "'");
			}
			catch (Exception exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Sends the same DELETE as Delete, and exceptions from the command likewise reach the
		/// caller.
		/// </summary>
		public async Task DeleteDirectly(ps_cart_ruleDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule` WHERE `id_cart_rule` = '" + Escape(instance.Id_cart_rule) + "'");
			}
			catch (Exception exception)
			{
				throw;
			}
		}
	}
}
