/*
 * Manages the placement of products in categories through the prefixed category_product table,
 * where each row pairs id_category with id_product and carries a position. Statements are text
 * built from escaped, quoted values and run by the inherited helpers. Inserts return 0 on any
 * exception, while updates and deletes rethrow.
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
	/// Implements IAccesoDatos over QueryBD for product-category links.
	/// </summary>
	public class PsCategoryProductTable : QueryBD<ps_category_productDTO>, IAccesoDatos<ps_category_productDTO>
	{
		ISettingsService settingsService;
		public PsCategoryProductTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Null becomes an empty string, and backslashes and quotes are doubled so the value stays
		/// inside its quoted literal.
		/// </summary>
		private static string Escape(object value)
		{
			if (value == null)
				return "";
			return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
		}

		public async Task<List<ps_category_productDTO>> Select()
		{
			List<ps_category_productDTO> lstCategoyProduct = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "category_product;");
			return lstCategoyProduct;
		}

		/// <summary>
		/// Filters on id_product, so the result lists every category the product belongs to, each
		/// with its position.
		/// </summary>
		public async Task<List<ps_category_productDTO>> Select(string strID)
		{
			List<ps_category_productDTO> lstCategoyProduct = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "category_product WHERE id_product = '" + Escape(strID) + "' ;");
			return lstCategoyProduct;
		}

		/// <summary>
		/// Adds one product to one category at the given position, written as a quoted literal for
		/// MySQL to convert. If the database rejects the row, the caller gets 0.
		/// </summary>
		public async Task<int> Insert(ps_category_productDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "category_product` (" +
				"`id_category`,`id_product`,`position`)" +
				" VALUES(" +
				"'" + Escape(instance.Id_category) + "','" + Escape(instance.Id_product) + "','" + Escape(instance.Position) + "');");
				return baseId;
			}
			catch (Exception exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Builds the same INSERT as Insert, with the same 0-on-failure result.
		/// </summary>
		public async Task<int> InsertDirectly(ps_category_productDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "category_product` (" +
				"`id_category`,`id_product`,`position`)" +
				" VALUES(" +
				"'" + Escape(instance.Id_category) + "','" + Escape(instance.Id_product) + "','" + Escape(instance.Position) + "');");
				return baseId;
			}
			catch (Exception exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Matches the row by both ids and writes back the id_product it already has, so in effect
		/// only position changes; for example, product 10 in category 4 moves to position 2.
		/// Exceptions propagate.
		/// </summary>
		public async Task Update(ps_category_productDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "category_product` set " +
				"`id_product`='" + Escape(instance.Id_product) + "',`position`='" + Escape(instance.Position) + "'" +
				" where `id_category`= '" + Escape(instance.Id_category) + "' AND `id_product`= '" + Escape(instance.Id_product) + "';");
			}
			catch (Exception exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Sends the same UPDATE as Update, so only position changes in effect.
		/// </summary>
		public async Task UpdateDirectly(ps_category_productDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "category_product` set " +
				"`id_product`='" + Escape(instance.Id_product) + "',`position`='" + Escape(instance.Position) + "'" +
				" where `id_category`= '" + Escape(instance.Id_category) + "' AND `id_product`= '" + Escape(instance.Id_product) + "';");
			}
			catch (Exception exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Removes the product from this one category only; its links to other categories stay.
		/// </summary>
		public async Task Delete(ps_category_productDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "category_product` WHERE `id_category` = '" + Escape(instance.Id_category) + "' AND `id_product`= '" + Escape(instance.Id_product) + "';");
			}
			catch (Exception exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Issues the same DELETE as Delete, matching on both ids.
		/// </summary>
		public async Task DeleteDirectly(ps_category_productDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "category_product` WHERE `id_category` = '" + Escape(instance.Id_category) + "' AND `id_product`= '" + Escape(instance.Id_product) + "';");
			}
			catch (Exception exception)
			{
				throw;
			}
		}
	}
}
