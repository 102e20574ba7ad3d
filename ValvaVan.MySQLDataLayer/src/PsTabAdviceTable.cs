/*
 * Reads and writes rows that link a tab to an advice, in the table named by
 * settingsService.strBDPrefix plus tab_advice. A row is identified by the pair of id_tab and
 * id_advice. Update and Delete match on both, while Select(strID) filters on id_tab alone. Values
 * go through EscapeValue into quoted SQL text, which the QueryBD methods then execute. Insert
 * turns any failure into 0, and the other writes rethrow.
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
	///Clase de acceso para la tabla 'ps_tab_advice'.
	///</summary>
	//----------------------------------------------------------------------------------
	public class PsTabAdviceTable : QueryBD<ps_tab_adviceDTO>, IAccesoDatos<ps_tab_adviceDTO>
	{
	

		/// <summary>
		/// Supplies the table prefix, which is read on every call.
		/// </summary>
		private ISettingsService settingsService;

		public PsTabAdviceTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Doubles backslashes and single quotes so the text fits inside '...', so it's becomes
		/// it''s. A null value becomes an empty string.
		/// </summary>
		private static string EscapeValue(object value)
		{
			string text = Convert.ToString(value);
			if (text == null)
				return string.Empty;
			return text.Replace("\\", "\\\\").Replace("'", "''");
		}
		
		/// <summary>
		/// Returns every link row. Errors from ejecutarConsulta reach the caller.
		/// </summary>
		public async Task<List<ps_tab_adviceDTO>> Select()
		{
			List<ps_tab_adviceDTO> lstTabAdvice = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tab_advice;");
			return lstTabAdvice;
		}

		/// <summary>
		/// Filters on id_tab only, so every advice linked to that tab comes back in the list.
		/// </summary>
		public async Task<List<ps_tab_adviceDTO>> Select(string strID)
		{
			List<ps_tab_adviceDTO> lstTabAdvice = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tab_advice WHERE id_tab = '" + EscapeValue(strID) + "' ;");
			return lstTabAdvice;
		}
		
		/// <summary>
		/// Both id columns come from the DTO, so nothing here is left for the table to assign. Any
		/// exception is caught and yields 0.
		/// </summary>
		public async Task<int> Insert(ps_tab_adviceDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tab_advice` (`id_tab`,`id_advice`) VALUES('" + EscapeValue(instance.Id_tab) + "','" + EscapeValue(instance.Id_advice) + "');");
				return baseId;
			}
			catch(Exception) {
				return 0;
			}	
		}

		/// <summary>
		/// Runs the same INSERT as Insert, with the same 0 result on failure.
		/// </summary>
		public async Task<int> InsertDirectly(ps_tab_adviceDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tab_advice` (`id_tab`,`id_advice`) VALUES('" + EscapeValue(instance.Id_tab) + "','" + EscapeValue(instance.Id_advice) + "');");
				return baseId;
			}
			catch(Exception) {
				return 0;
			}	
		}


		public async Task Update(ps_tab_adviceDTO instance)
		{
			try {
				// The WHERE clause uses id_tab and id_advice, so only that one advice row is
				// touched.
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tab_advice` set `id_advice`='" + EscapeValue(instance.Id_advice) + "'  where `id_tab`= '" + EscapeValue(instance.Id_tab) + "' AND `id_advice`= '" + EscapeValue(instance.Id_advice) + "';"); ;
			} catch(Exception) {
				throw;
			}
		}
		/// <summary>
		/// Sends the same UPDATE as Update, matched on the same pair.
		/// </summary>
		public async Task UpdateDirectly(ps_tab_adviceDTO instance, string constant, string tableName)
		{
			try {
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tab_advice` set `id_advice`='" + EscapeValue(instance.Id_advice) + "'  where `id_tab`= '" + EscapeValue(instance.Id_tab) + "' AND `id_advice`= '" + EscapeValue(instance.Id_advice) + "';"); ;
			} catch(Exception) {
				throw;
			}
		}

		/// <summary>
		/// Removes only the row with both this id_tab and this id_advice, so other advices of the
		/// same tab stay.
		/// </summary>
		public async Task Delete(ps_tab_adviceDTO instance)
		{
			try {
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tab_advice` WHERE `id_tab` = '" + EscapeValue(instance.Id_tab) + "' AND `id_advice`= '" + EscapeValue(instance.Id_advice) + "';");
			} catch(Exception) {
				throw;
			}
		}
		/// <summary>
		/// Sends the same DELETE as Delete, and errors reach the caller.
		/// </summary>
		public async Task DeleteDirectly(ps_tab_adviceDTO instance, string constant, string tableName)
		{
             try {
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tab_advice` WHERE `id_tab` = '" + EscapeValue(instance.Id_tab) + "' AND `id_advice`= '" + EscapeValue(instance.Id_advice) + "';");
			} catch(Exception) {
				throw;
			}
		}

	}
}
