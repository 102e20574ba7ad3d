/*
 * Reads and writes rows of the prefixed cart table, one ps_cartDTO per row. It concatenates
 * escaped, quoted values into MySQL statements and runs them through the inherited
 * ejecutarConsulta and ejecutarComando. The id_cart column picks the row for lookup, update and
 * delete, and the insert never writes it. Insert methods turn any exception into a 0 result;
 * update and delete methods pass exceptions on.
 */
using System;
using ValvaVan.MySQLDataLayer.BD;
using System.Collections.Generic;
using ValvaVan.Model.Object;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
	/// <summary>
	/// Implements IAccesoDatos over QueryBD for carts; the only field is the settings service that
	/// supplies the table prefix.
	/// </summary>
	public class PsCartTable : QueryBD<ps_cartDTO>, IAccesoDatos<ps_cartDTO>
	{
		ISettingsService settingsService;
		public PsCartTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Prepares a value for a single-quoted literal: null becomes an empty string, backslashes
		/// are doubled and each quote is doubled, so it's is sent as it''s.
		/// </summary>
		private static string Escape(object value)
		{
			if (value == null)
				return "";
			return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Returns every cart; the table name is the prefix followed by cart.
		/// </summary>
		public async Task<List<ps_cartDTO>> Select()
		{
			List<ps_cartDTO> lstCart = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart;");
			return lstCart;
		}

		/// <summary>
		/// Fetches the carts whose id_cart equals the escaped id, compared as a quoted string.
		/// </summary>
		public async Task<List<ps_cartDTO>> Select(string strID)
		{
			List<ps_cartDTO> lstCart = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart WHERE id_cart = '" + Escape(strID) + "' ;");
			return lstCart;
		}

		/// <summary>
		/// Adds a cart from the DTO's 18 fields in the column order shown and leaves id_cart to the
		/// table default. Text such as Secure_key and Gift_message is escaped, so a quote inside a
		/// gift message is stored as a quote. Returns ejecutarComando's int, or 0 if anything
		/// throws.
		/// </summary>
		public async Task<int> Insert(ps_cartDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart` (" +
				"`id_shop_group`,`id_shop`,`id_carrier`,`delivery_option`,`id_lang`,`id_address_delivery`,`id_address_invoice`,`id_currency`,`id_customer`,`id_guest`,`secure_key`,`recyclable`,`gift`,`gift_message`,`mobile_theme`,`allow_seperated_package`,`date_add`,`date_upd`)" +
				" VALUES(" +
				"'" + Escape(instance.Id_shop_group) + "','" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_carrier) + "','" + Escape(instance.Delivery_option) + "','" + Escape(instance.Id_lang) + "','" + Escape(instance.Id_address_delivery) + "','" + Escape(instance.Id_address_invoice) + "','" + Escape(instance.Id_currency) + "','" + Escape(instance.Id_customer) + "','" + Escape(instance.Id_guest) + "','" + Escape(instance.Secure_key) + "','" + Escape(instance.Recyclable) + "','" + Escape(instance.Gift) + "','" + Escape(instance.Gift_message) + "','" + Escape(instance.Mobile_theme) + "','" + Escape(instance.Allow_seperated_package) + "','" + Escape(instance.Date_add) + "','" + Escape(instance.Date_upd) + "');");
				return baseId;
			}
			catch (Exception exception)
			{
				// Every failure is reported as 0 instead of being thrown.
				return 0;
			}
		}

		/// <summary>
		/// Builds the same INSERT as Insert and reports failure the same way.
		/// </summary>
		public async Task<int> InsertDirectly(ps_cartDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart` (" +
				"`id_shop_group`,`id_shop`,`id_carrier`,`delivery_option`,`id_lang`,`id_address_delivery`,`id_address_invoice`,`id_currency`,`id_customer`,`id_guest`,`secure_key`,`recyclable`,`gift`,`gift_message`,`mobile_theme`,`allow_seperated_package`,`date_add`,`date_upd`)" +
				" VALUES(" +
				"'" + Escape(instance.Id_shop_group) + "','" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_carrier) + "','" + Escape(instance.Delivery_option) + "','" + Escape(instance.Id_lang) + "','" + Escape(instance.Id_address_delivery) + "','" + Escape(instance.Id_address_invoice) + "','" + Escape(instance.Id_currency) + "','" + Escape(instance.Id_customer) + "','" + Escape(instance.Id_guest) + "','" + Escape(instance.Secure_key) + "','" + Escape(instance.Recyclable) + "','" + Escape(instance.Gift) + "','" + Escape(instance.Gift_message) + "','" + Escape(instance.Mobile_theme) + "','" + Escape(instance.Allow_seperated_package) + "','" + Escape(instance.Date_add) + "','" + Escape(instance.Date_upd) + "');");
				return baseId;
			}
			catch (Exception exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Rewrites all 18 data columns of the cart matched by id_cart, with null fields stored as
		/// empty strings. No comma-to-point conversion is applied to any value here. Exceptions
		/// propagate, and the command result is discarded.
		/// </summary>
		public async Task Update(ps_cartDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart` set " +
				"`id_shop_group`='" + Escape(instance.Id_shop_group) + "',`id_shop`='" + Escape(instance.Id_shop) + "',`id_carrier`='" + Escape(instance.Id_carrier) + "',`delivery_option`='" + Escape(instance.Delivery_option) + "',`id_lang`='" + Escape(instance.Id_lang) + "',`id_address_delivery`='" + Escape(instance.Id_address_delivery) + "',`id_address_invoice`='" + Escape(instance.Id_address_invoice) + "',`id_currency`='" + Escape(instance.Id_currency) + "',`id_customer`='" + Escape(instance.Id_customer) + "',`id_guest`='" + Escape(instance.Id_guest) + "',`secure_key`='" + Escape(instance.Secure_key) + "',`recyclable`='" + Escape(instance.Recyclable) + "',`gift`='" + Escape(instance.Gift) + "',`gift_message`='" + Escape(instance.Gift_message) + "',`mobile_theme`='" + Escape(instance.Mobile_theme) + "',`allow_seperated_package`='" + Escape(instance.Allow_seperated_package) + "',`date_add`='" + Escape(instance.Date_add) + "',`date_upd`='" + Escape(instance.Date_upd) + "' " +
				" where `id_cart`= '" + Escape(instance.Id_cart) + "';");
			}
			catch (Exception exception)
			{
				// Rethrows with the original stack trace.
				throw;
			}
		}

		/// <summary>
		/// Sends the same UPDATE as Update, with the same failure behaviour.
		/// </summary>
		public async Task UpdateDirectly(ps_cartDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart` set " +
				"`id_shop_group`='" + Escape(instance.Id_shop_group) + "',`id_shop`='" + Escape(instance.Id_shop) + "',`id_carrier`='" + Escape(instance.Id_carrier) + "',`delivery_option`='" + Escape(instance.Delivery_option) + "',`id_lang`='" + Escape(instance.Id_lang) + "',`id_address_delivery`='" + Escape(instance.Id_address_delivery) + "',`id_address_invoice`='" + Escape(instance.Id_address_invoice) + "',`id_currency`='" + Escape(instance.Id_currency) + "',`id_customer`='" + Escape(instance.Id_customer) + "',`id_guest`='" + Escape(instance.Id_guest) + "',`secure_key`='" + Escape(instance.Secure_key) + "',`recyclable`='" + Escape(instance.Recyclable) + "',`gift`='" + Escape(instance.Gift) + "',`gift_message`='" + Escape(instance.Gift_message) + "',`mobile_theme`='" + Escape(instance.Mobile_theme) + "',`allow_seperated_package`='" + Escape(instance.Allow_seperated_package) + "',`date_add`='" + Escape(instance.Date_add) + "',`date_upd`='" + Escape(instance.Date_upd) + "' " +
				" where `id_cart`= '" + Escape(instance.Id_cart) + "';");
			}
			catch (Exception exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by id_cart alone; it reads only Id_cart from the DTO and lets exceptions reach
		/// the caller.
		/// </summary>
		public async Task Delete(ps_cartDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart` WHERE `id_cart` = '" + Escape(instance.Id_cart) + "'");
			}
			catch (Exception exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Issues the same DELETE as Delete, so both remove the cart matched by Id_cart.
		/// </summary>
		public async Task DeleteDirectly(ps_cartDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart` WHERE `id_cart` = '" + Escape(instance.Id_cart) + "'");
			}
			catch (Exception exception)
			{
				throw;
			}
		}
	}
}
