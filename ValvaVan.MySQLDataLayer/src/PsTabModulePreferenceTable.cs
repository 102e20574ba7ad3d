/*
 * Reads and writes preference rows that tie an employee and a tab to a module, in the table named
 * by settingsService.strBDPrefix plus tab_module_preference. Each row has its own
 * id_tab_module_preference. The single-row Select, Update and Delete all match on that id rather
 * than on employee or tab. Values are escaped by EscapeValue, quoted, and executed through the
 * inherited QueryBD methods. Inserts turn any exception into 0, while updates and deletes let it
 * reach the caller.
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
	///Clase de acceso para la tabla 'ps_tab_module_preference'.
	///</summary>
	//----------------------------------------------------------------------------------
	public class PsTabModulePreferenceTable : QueryBD<ps_tab_module_preferenceDTO>, IAccesoDatos<ps_tab_module_preferenceDTO>
	{
	

		/// <summary>
		/// Supplies the prefix placed before tab_module_preference in every statement.
		/// </summary>
		private ISettingsService settingsService;

		public PsTabModulePreferenceTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Makes a value safe to place inside single quotes by doubling backslashes and single
		/// quotes. Null becomes an empty string, so a missing Module is stored as ''.
		/// </summary>
		private static string EscapeValue(object value)
		{
			string text = Convert.ToString(value);
			if (text == null)
				return string.Empty;
			return text.Replace("\\", "\\\\").Replace("'", "''");
		}
		
		/// <summary>
		/// Returns every preference row for every employee. Query errors are not caught.
		/// </summary>
		public async Task<List<ps_tab_module_preferenceDTO>> Select()
		{
			List<ps_tab_module_preferenceDTO> lstTabModulePreference = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tab_module_preference;");
			return lstTabModulePreference;
		}

		/// <summary>
		/// Looks up by the preference row's own id, not by id_tab. A caller holding only a tab id
		/// will get no match unless the two ids happen to be equal.
		/// </summary>
		public async Task<List<ps_tab_module_preferenceDTO>> Select(string strID)
		{
			List<ps_tab_module_preferenceDTO> lstTabModulePreference = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tab_module_preference WHERE id_tab_module_preference = '" + EscapeValue(strID) + "' ;");
			return lstTabModulePreference;
		}
		
		/// <summary>
		/// Writes employee, tab and module from the DTO. id_tab_module_preference is not in the
		/// column list, so the table supplies it. Any exception is caught and yields 0.
		/// </summary>
		public async Task<int> Insert(ps_tab_module_preferenceDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tab_module_preference` (`id_employee`,`id_tab`,`module`) VALUES('" + EscapeValue(instance.Id_employee) + "','" + EscapeValue(instance.Id_tab) + "','" + EscapeValue(instance.Module) + "');");
				return baseId;
			}
			catch(Exception) {
				return 0;
			}	
		}

		/// <summary>
		/// Runs the same INSERT as Insert, with 0 returned on failure.
		/// </summary>
		public async Task<int> InsertDirectly(ps_tab_module_preferenceDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tab_module_preference` (`id_employee`,`id_tab`,`module`) VALUES('" + EscapeValue(instance.Id_employee) + "','" + EscapeValue(instance.Id_tab) + "','" + EscapeValue(instance.Module) + "');");
				return baseId;
			}
			catch(Exception) {
				return 0;
			}	
		}


		public async Task Update(ps_tab_module_preferenceDTO instance)
		{
			try {
				// Rewrites the employee, tab and module of one preference row, matched by its own
				// id. Errors reach the caller.
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tab_module_preference` set `id_employee`='" + EscapeValue(instance.Id_employee) + "', `id_tab`='" + EscapeValue(instance.Id_tab) + "', `module`='" + EscapeValue(instance.Module) + "'  where `id_tab_module_preference`= '" + EscapeValue(instance.Id_tab_module_preference) + "';"); ;
			} catch(Exception) {
				throw;
			}
		}
		/// <summary>
		/// Sends the same UPDATE as Update, keyed on id_tab_module_preference.
		/// </summary>
		public async Task UpdateDirectly(ps_tab_module_preferenceDTO instance, string constant, string tableName)
		{
			try {
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tab_module_preference` set `id_employee`='" + EscapeValue(instance.Id_employee) + "', `id_tab`='" + EscapeValue(instance.Id_tab) + "', `module`='" + EscapeValue(instance.Module) + "'  where `id_tab_module_preference`= '" + EscapeValue(instance.Id_tab_module_preference) + "';"); ;
			} catch(Exception) {
				throw;
			}
		}

		/// <summary>
		/// Removes the single preference row with this id. Other preferences of the same employee
		/// or tab are untouched.
		/// </summary>
		public async Task Delete(ps_tab_module_preferenceDTO instance)
		{
			try {
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tab_module_preference` WHERE `id_tab_module_preference` = '" + EscapeValue(instance.Id_tab_module_preference) + "'");
			} catch(Exception) {
				throw;
			}
		}
		/// <summary>
		/// Sends the same DELETE as Delete, and errors reach the caller.
		/// </summary>
		public async Task DeleteDirectly(ps_tab_module_preferenceDTO instance, string constant, string tableName)
		{
             try {
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tab_module_preference` WHERE `id_tab_module_preference` = '" + EscapeValue(instance.Id_tab_module_preference) + "'");
			} catch(Exception) {
				throw;
			}
		}

	}
}
