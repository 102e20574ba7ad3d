/*
 * Reads and writes the per-language names of tabs, in the table named by
 * settingsService.strBDPrefix plus tab_lang. A row is keyed in these statements by id_tab together
 * with id_lang. Select(strID) filters on id_tab alone, while Update and Delete match both columns.
 * Every value is escaped by EscapeValue, quoted, and executed through the QueryBD methods. Insert
 * turns any failure into 0, and Update and Delete rethrow.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Numerics;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using Devart.Data.MySql;

using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables{
	//----------------------------------------------------------------------------------
	///<summary>
	///Clase de acceso para la tabla 'ps_tab_lang'.
	///</summary>
	//----------------------------------------------------------------------------------
	public class PsTabLangTable : QueryBD<ps_tab_langDTO>, IAccesoDatos<ps_tab_langDTO>
	{
	

		/// <summary>
		/// Supplies the table prefix, which is read each time a statement is built.
		/// </summary>
		private ISettingsService settingsService;

		public PsTabLangTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Doubles backslashes and single quotes so the value stays inside its quotes, so l'onglet
		/// becomes l''onglet. A null value is written as an empty string.
		/// </summary>
		private static string EscapeValue(object value)
		{
			string text = Convert.ToString(value);
			if (text == null)
				return string.Empty;
			return text.Replace("\\", "\\\\").Replace("'", "''");
		}
		
		/// <summary>
		/// Returns all name rows for all tabs and languages. Query errors are not caught.
		/// </summary>
		public async Task<List<ps_tab_langDTO>> Select()
		{
			List<ps_tab_langDTO> lstTabLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tab_lang;");
			return lstTabLang;
		}

		/// <summary>
		/// Filters by id_tab only, so a tab with names in three languages returns three rows.
		/// </summary>
		public async Task<List<ps_tab_langDTO>> Select(string strID)
		{
			List<ps_tab_langDTO> lstTabLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tab_lang WHERE id_tab = '" + EscapeValue(strID) + "' ;");
			return lstTabLang;
		}
		
		/// <summary>
		/// Writes id_tab, id_lang and name exactly as given in the DTO. Any exception is caught and
		/// gives 0; otherwise the result comes from ejecutarComando.
		/// </summary>
		public async Task<int> Insert(ps_tab_langDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tab_lang` (`id_tab`,`id_lang`,`name`) VALUES('" + EscapeValue(instance.Id_tab) + "','" + EscapeValue(instance.Id_lang) + "','" + EscapeValue(instance.Name) + "');");
				return baseId;
			}
			catch(Exception) {
				return 0;
			}	
		}

		/// <summary>
		/// Issues the same INSERT as Insert and also returns 0 on failure.
		/// </summary>
		public async Task<int> InsertDirectly(ps_tab_langDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tab_lang` (`id_tab`,`id_lang`,`name`) VALUES('" + EscapeValue(instance.Id_tab) + "','" + EscapeValue(instance.Id_lang) + "','" + EscapeValue(instance.Name) + "');");
				return baseId;
			}
			catch(Exception) {
				return 0;
			}	
		}


		public async Task Update(ps_tab_langDTO instance)
		{
			try {
				// The match is on id_tab and id_lang, so only that language row gets this
				// name.
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tab_lang` set `id_lang`='" + EscapeValue(instance.Id_lang) + "', `name`='" + EscapeValue(instance.Name) + "'  where `id_tab`= '" + EscapeValue(instance.Id_tab) + "' AND `id_lang`= '" + EscapeValue(instance.Id_lang) + "';"); ;
			} catch(Exception) {
				throw;
			}
		}
		/// <summary>
		/// Sends the same UPDATE as Update, changing the name for one tab and language pair.
		/// </summary>
		public async Task UpdateDirectly(ps_tab_langDTO instance, string constant, string tableName)
		{
			try {
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tab_lang` set `id_lang`='" + EscapeValue(instance.Id_lang) + "', `name`='" + EscapeValue(instance.Name) + "'  where `id_tab`= '" + EscapeValue(instance.Id_tab) + "' AND `id_lang`= '" + EscapeValue(instance.Id_lang) + "';"); ;
			} catch(Exception) {
				throw;
			}
		}

		/// <summary>
		/// Deletes only the name in this language, so the tab's names in other languages remain.
		/// </summary>
		public async Task Delete(ps_tab_langDTO instance)
		{
			try {
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tab_lang` WHERE `id_tab` = '" + EscapeValue(instance.Id_tab) + "' AND `id_lang`= '" + EscapeValue(instance.Id_lang) + "';");
			} catch(Exception) {
				throw;
			}
		}
		/// <summary>
		/// Sends the same DELETE as Delete, and exceptions reach the caller.
		/// </summary>
		public async Task DeleteDirectly(ps_tab_langDTO instance, string constant, string tableName)
		{
             try {
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tab_lang` WHERE `id_tab` = '" + EscapeValue(instance.Id_tab) + "' AND `id_lang`= '" + EscapeValue(instance.Id_lang) + "';");
			} catch(Exception) {
				throw;
			}
		}

	}
}
