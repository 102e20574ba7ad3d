/*
 * Maintains the link rows between categories and groups in the prefixed category_group table,
 * where a row is identified by the pair id_category and id_group. Statements are built as text
 * from escaped, quoted values and run through the inherited query and command helpers. Inserts
 * catch failures and return 0; updates and deletes rethrow.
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
	/// Implements IAccesoDatos over QueryBD for category-group links; the table name comes from the
	/// settings prefix on each call.
	/// </summary>
	public class PsCategoryGroupTable : QueryBD<ps_category_groupDTO>, IAccesoDatos<ps_category_groupDTO>
	{
		ISettingsService settingsService;
		public PsCategoryGroupTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// A null value becomes an empty string, and backslashes and quotes are doubled so the
		/// value stays inside its single-quoted literal.
		/// </summary>
		private static string Escape(object value)
		{
			if (value == null)
				return "";
			return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
		}

		public async Task<List<ps_category_groupDTO>> Select()
		{
			List<ps_category_groupDTO> lstCategory = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "category_group;");
			return lstCategory;
		}

		/// <summary>
		/// Filters on id_category, so the result lists every group linked to that category, one DTO
		/// per link.
		/// </summary>
		public async Task<List<ps_category_groupDTO>> Select(string strID)
		{
			List<ps_category_groupDTO> lstCategory = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "category_group WHERE id_category = '" + Escape(strID) + "' ;");
			return lstCategory;
		}

		/// <summary>
		/// Inserts one category-group pair. If the database rejects the pair, for example as a
		/// duplicate key, the exception is caught and 0 is returned.
		/// </summary>
		public async Task<int> Insert(ps_category_groupDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "category_group` (" +
				"`id_category`,`id_group`)" +
				" VALUES(" +
				"'" + Escape(instance.Id_category) + "','" + Escape(instance.Id_group) + "');");
				return baseId;
			}
			catch (Exception exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Builds the same INSERT as Insert and also returns 0 on failure.
		/// </summary>
		public async Task<int> InsertDirectly(ps_category_groupDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "category_group` (" +
				"`id_category`,`id_group`)" +
				" VALUES(" +
				"'" + Escape(instance.Id_category) + "','" + Escape(instance.Id_group) + "');");
				return baseId;
			}
			catch (Exception exception)
			{
				return 0;
			}
		}

		public async Task Update(ps_category_groupDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "category_group` set " +
				"`id_group`='" + Escape(instance.Id_group) + "'" +
				" where `id_category`= '" + Escape(instance.Id_category) + "' AND `id_group`= '" + Escape(instance.Id_group) + "';");
			}
			catch (Exception exception)
			{
				throw;
			}
		}

		public async Task UpdateDirectly(ps_category_groupDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "category_group` set " +
				"`id_group`='" + Escape(instance.Id_group) + "'" +
				" where `id_category`= '" + Escape(instance.Id_category) + "' AND `id_group`= '" + Escape(instance.Id_group) + "';");
			}
			catch (Exception exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Removes only the link named by both ids; other groups linked to the same category
		/// remain.
		/// </summary>
		public async Task Delete(ps_category_groupDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "category_group` WHERE `id_category` = '" + Escape(instance.Id_category) + "' AND `id_group`= '" + Escape(instance.Id_group) + "';");
			}
			catch (Exception exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Issues the same DELETE as Delete, matching on both ids.
		/// </summary>
		public async Task DeleteDirectly(ps_category_groupDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "category_group` WHERE `id_category` = '" + Escape(instance.Id_category) + "' AND `id_group`= '" + Escape(instance.Id_group) + "';");
			}
			catch (Exception exception)
			{
				throw;
			}
		}
	}
}
