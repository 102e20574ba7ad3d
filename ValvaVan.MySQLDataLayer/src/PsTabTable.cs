/*
 * Reads and writes rows of the tab table, named by settingsService.strBDPrefix plus tab, where
 * each row carries a parent, class name, module, position and active flag. id_tab identifies a row
 * for the single-row Select, Update and Delete. Values are turned into escaped, quoted text by
 * EscapeValue and run through the QueryBD methods. Insert returns 0 on any exception, while Update
 * and Delete rethrow.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Numerics;
using System.Collections.Generic;
using System.Reflection ;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using Devart.Data.MySql;

using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables{
	//----------------------------------------------------------------------------------
	///<summary>
	///Clase de acceso para la tabla 'ps_tab'.
	///</summary>
	//----------------------------------------------------------------------------------
	public class PsTabTable : QueryBD<ps_tabDTO>, IAccesoDatos<ps_tabDTO>
	{
	

		/// <summary>
		/// Supplies the prefix placed before tab, which is read on every call.
		/// </summary>
		private ISettingsService settingsService;

		public PsTabTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Doubles backslashes and single quotes and turns null into an empty string. Numbers and
		/// flags such as Position and Active are sent as their text form inside quotes.
		/// </summary>
		private static string EscapeValue(object value)
		{
			string text = Convert.ToString(value);
			if (text == null)
				return string.Empty;
			return text.Replace("\\", "\\\\").Replace("'", "''");
		}
		
		/// <summary>
		/// Returns all tab rows. Errors from ejecutarConsulta reach the caller.
		/// </summary>
		public async Task<List<ps_tabDTO>> Select()
		{
			List<ps_tabDTO> lstTab = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tab;");
			return lstTab;
		}

		/// <summary>
		/// Filters on id_tab, the same column the other id-based statements in this class use.
		/// </summary>
		public async Task<List<ps_tabDTO>> Select(string strID)
		{
			List<ps_tabDTO> lstTab = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tab WHERE id_tab = '" + EscapeValue(strID) + "' ;");
			return lstTab;
		}
		
		/// <summary>
		/// Writes the five data columns from the DTO. id_tab is not in the column list, so the
		/// table assigns it. Any exception is caught and turns into 0.
		/// </summary>
		public async Task<int> Insert(ps_tabDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tab` (`id_parent`,`class_name`,`module`,`position`,`active`) VALUES('" + EscapeValue(instance.Id_parent) + "','" + EscapeValue(instance.Class_name) + "','" + EscapeValue(instance.Module) + "','" + EscapeValue(instance.Position) + "','" + EscapeValue(instance.Active) + "');");
				return baseId;
			}
			catch(Exception) {
				return 0;
			}	
		}

		/// <summary>
		/// Runs the same INSERT as Insert, with the same 0 on failure.
		/// </summary>
		public async Task<int> InsertDirectly(ps_tabDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tab` (`id_parent`,`class_name`,`module`,`position`,`active`) VALUES('" + EscapeValue(instance.Id_parent) + "','" + EscapeValue(instance.Class_name) + "','" + EscapeValue(instance.Module) + "','" + EscapeValue(instance.Position) + "','" + EscapeValue(instance.Active) + "');");
				return baseId;
			}
			catch(Exception) {
				return 0;
			}	
		}


		public async Task Update(ps_tabDTO instance)
		{
			try {
				// Overwrites parent, class, module, position and active for the row with this
				// id_tab. Errors reach the caller.
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tab` set `id_parent`='" + EscapeValue(instance.Id_parent) + "', `class_name`='" + EscapeValue(instance.Class_name) + "', `module`='" + EscapeValue(instance.Module) + "', `position`='" + EscapeValue(instance.Position) + "', `active`='" + EscapeValue(instance.Active) + "'  where `id_tab`= '" + EscapeValue(instance.Id_tab) + "';"); ;
			} catch(Exception) {
				throw;
			}
		}
		/// <summary>
		/// Sends the same UPDATE as Update, overwriting all five columns.
		/// </summary>
		public async Task UpdateDirectly(ps_tabDTO instance, string constant, string tableName)
		{
			try {
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tab` set `id_parent`='" + EscapeValue(instance.Id_parent) + "', `class_name`='" + EscapeValue(instance.Class_name) + "', `module`='" + EscapeValue(instance.Module) + "', `position`='" + EscapeValue(instance.Position) + "', `active`='" + EscapeValue(instance.Active) + "'  where `id_tab`= '" + EscapeValue(instance.Id_tab) + "';"); ;
			} catch(Exception) {
				throw;
			}
		}

		/// <summary>
		/// Deletes only from the tab table. Rows elsewhere that carry this id_tab, such as names or
		/// advice links, are not touched by this statement.
		/// </summary>
		public async Task Delete(ps_tabDTO instance)
		{
			try {
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tab` WHERE `id_tab` = '" + EscapeValue(instance.Id_tab) + "'");
			} catch(Exception) {
				throw;
			}
		}
		/// <summary>
		/// Sends the same DELETE as Delete, and errors reach the caller.
		/// </summary>
		public async Task DeleteDirectly(ps_tabDTO instance, string constant, string tableName)
		{
             try {
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tab` WHERE `id_tab` = '" + EscapeValue(instance.Id_tab) + "'");
			} catch(Exception) {
				throw;
			}
		}

	}
}
