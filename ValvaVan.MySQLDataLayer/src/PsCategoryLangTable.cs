/*
 * Handles the per-language, per-shop text of categories in the prefixed category_lang table, such
 * as the name, description, link_rewrite and meta fields. Updates match a row by id_category,
 * id_shop and id_lang, but deletes match by id_category and id_lang only. Values are escaped and
 * quoted into MySQL text run by the inherited helpers. Inserts turn exceptions into 0, and the
 * other writes rethrow.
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
	/// Implements IAccesoDatos over QueryBD for category translations, keyed by category, shop and
	/// language.
	/// </summary>
	public class PsCategoryLangTable : QueryBD<ps_category_langDTO>, IAccesoDatos<ps_category_langDTO>
	{
		ISettingsService settingsService;
		public PsCategoryLangTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Null becomes an empty string, and backslashes and quotes are doubled, so Men's is sent
		/// as Men''s.
		/// </summary>
		private static string Escape(object value)
		{
			if (value == null)
				return "";
			return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
		}

		public async Task<List<ps_category_langDTO>> Select()
		{
			List<ps_category_langDTO> lstCategoryLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "category_lang;");
			return lstCategoryLang;
		}

		/// <summary>
		/// Selects by id_category only, so one category returns a DTO for each shop and language
		/// combination stored for it.
		/// </summary>
		public async Task<List<ps_category_langDTO>> Select(string strID)
		{
			List<ps_category_langDTO> lstCategoryLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "category_lang WHERE id_category = '" + Escape(strID) + "' ;");
			return lstCategoryLang;
		}

		/// <summary>
		/// Writes all nine columns, including the three key columns, so the caller must supply
		/// id_category, id_shop and id_lang. Any failure returns 0.
		/// </summary>
		public async Task<int> Insert(ps_category_langDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "category_lang` (" +
				"`id_category`,`id_shop`,`id_lang`,`name`,`description`,`link_rewrite`,`meta_title`,`meta_keywords`,`meta_description`)" +
				" VALUES(" +
				"'" + Escape(instance.Id_category) + "','" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_lang) + "','" + Escape(instance.Name) + "','" + Escape(instance.Description) + "','" + Escape(instance.Link_rewrite) + "','" + Escape(instance.Meta_title) + "','" + Escape(instance.Meta_keywords) + "','" + Escape(instance.Meta_description) + "');");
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
		public async Task<int> InsertDirectly(ps_category_langDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "category_lang` (" +
				"`id_category`,`id_shop`,`id_lang`,`name`,`description`,`link_rewrite`,`meta_title`,`meta_keywords`,`meta_description`)" +
				" VALUES(" +
				"'" + Escape(instance.Id_category) + "','" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_lang) + "','" + Escape(instance.Name) + "','" + Escape(instance.Description) + "','" + Escape(instance.Link_rewrite) + "','" + Escape(instance.Meta_title) + "','" + Escape(instance.Meta_keywords) + "','" + Escape(instance.Meta_description) + "');");
				return baseId;
			}
			catch (Exception exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Changes only the six text columns; the three key columns appear only in the WHERE
		/// clause, so this cannot move a translation to another category, shop or language. Null
		/// text fields are stored as empty strings, and exceptions propagate.
		/// </summary>
		public async Task Update(ps_category_langDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "category_lang` set " +
				"`name`='" + Escape(instance.Name) + "',`description`='" + Escape(instance.Description) + "',`link_rewrite`='" + Escape(instance.Link_rewrite) + "',`meta_title`='" + Escape(instance.Meta_title) + "',`meta_keywords`='" + Escape(instance.Meta_keywords) + "',`meta_description`='" + Escape(instance.Meta_description) + "'" +
				" where `id_category`= '" + Escape(instance.Id_category) + "' AND `id_shop`='" + Escape(instance.Id_shop) + "' AND `id_lang`='" + Escape(instance.Id_lang) + "';");
			}
			catch (Exception exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Sends the same UPDATE as Update, matched on all three key columns.
		/// </summary>
		public async Task UpdateDirectly(ps_category_langDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "category_lang` set " +
				"`name`='" + Escape(instance.Name) + "',`description`='" + Escape(instance.Description) + "',`link_rewrite`='" + Escape(instance.Link_rewrite) + "',`meta_title`='" + Escape(instance.Meta_title) + "',`meta_keywords`='" + Escape(instance.Meta_keywords) + "',`meta_description`='" + Escape(instance.Meta_description) + "'" +
				" where `id_category`= '" + Escape(instance.Id_category) + "' AND `id_shop`='" + Escape(instance.Id_shop) + "' AND `id_lang`='" + Escape(instance.Id_lang) + "';");
			}
			catch (Exception exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Matches on id_category and id_lang without id_shop, so the text for that language is
		/// removed in every shop at once. For example, category 3 in language 1 is deleted for
		/// shops 1 and 2 alike.
		/// </summary>
		public async Task Delete(ps_category_langDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "category_lang` WHERE `id_category` = '" + Escape(instance.Id_category) + "' AND `id_lang`= '" + Escape(instance.Id_lang) + "';");
			}
			catch (Exception exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Issues the same DELETE as Delete, also ignoring the shop.
		/// </summary>
		public async Task DeleteDirectly(ps_category_langDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "category_lang` WHERE `id_category` = '" + Escape(instance.Id_category) + "' AND `id_lang`= '" + Escape(instance.Id_lang) + "';");
			}
			catch (Exception exception)
			{
				throw;
			}
		}
	}
}
