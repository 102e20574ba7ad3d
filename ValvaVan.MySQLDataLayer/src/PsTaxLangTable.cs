/*
 * Reads and writes the per-language names of taxes, in the table named by
 * settingsService.strBDPrefix plus tax_lang. A row is addressed by id_tax together with id_lang.
 * Select(strID) filters on id_tax alone, and Update changes only the name. Values go through
 * EscapeValue into quoted SQL that the QueryBD methods execute. Insert gives 0 on failure, while
 * Update and Delete rethrow.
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
	///Clase de acceso para la tabla 'ps_tax_lang'.
	///</summary>
	//----------------------------------------------------------------------------------
	public class PsTaxLangTable : QueryBD<ps_tax_langDTO>, IAccesoDatos<ps_tax_langDTO>
	{
	

		/// <summary>
		/// Supplies the prefix placed before tax_lang, which is read on every call.
		/// </summary>
		private ISettingsService settingsService;

		public PsTaxLangTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Doubles backslashes and single quotes so the name stays inside its quotes. Null becomes
		/// an empty string.
		/// </summary>
		private static string EscapeValue(object value)
		{
			string text = Convert.ToString(value);
			if (text == null)
				return string.Empty;
			return text.Replace("\\", "\\\\").Replace("'", "''");
		}
		
		/// <summary>
		/// Returns every tax name in every language. Query errors reach the caller.
		/// </summary>
		public async Task<List<ps_tax_langDTO>> Select()
		{
			List<ps_tax_langDTO> lstTaxLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tax_lang;");
			return lstTaxLang;
		}

		/// <summary>
		/// Filters on id_tax only, so a tax named in two languages returns two rows.
		/// </summary>
		public async Task<List<ps_tax_langDTO>> Select(string strID)
		{
			List<ps_tax_langDTO> lstTaxLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tax_lang WHERE id_tax = '" + EscapeValue(strID) + "' ;");
			return lstTaxLang;
		}
		
		/// <summary>
		/// Writes id_tax, id_lang and name exactly as given in the DTO. Any exception is caught and
		/// returns 0.
		/// </summary>
		public async Task<int> Insert(ps_tax_langDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tax_lang` (`id_tax`,`id_lang`,`name`) VALUES('" + EscapeValue(instance.Id_tax) + "','" + EscapeValue(instance.Id_lang) + "','" + EscapeValue(instance.Name) + "');");
				return baseId;
			}
			catch(Exception) {
				return 0;
			}	
		}

		/// <summary>
		/// Runs the same INSERT as Insert, also returning 0 on failure.
		/// </summary>
		public async Task<int> InsertDirectly(ps_tax_langDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tax_lang` (`id_tax`,`id_lang`,`name`) VALUES('" + EscapeValue(instance.Id_tax) + "','" + EscapeValue(instance.Id_lang) + "','" + EscapeValue(instance.Name) + "');");
				return baseId;
			}
			catch(Exception) {
				return 0;
			}	
		}


		/// <summary>
		/// Only name is rewritten. id_tax and id_lang serve purely as the match, so one language's
		/// name changes and the others stay.
		/// </summary>
		public async Task Update(ps_tax_langDTO instance)
		{
			try {
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tax_lang` set  `name`='" + EscapeValue(instance.Name) + "'  where `id_tax`= '" + EscapeValue(instance.Id_tax) + "'AND `id_lang`='" + EscapeValue(instance.Id_lang) + "';"); ;
			} catch(Exception) {
				throw;
			}
		}
		/// <summary>
		/// Sends the same UPDATE as Update, changing only the name.
		/// </summary>
		public async Task UpdateDirectly(ps_tax_langDTO instance, string constant, string tableName)
		{
			try {
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tax_lang` set  `name`='" + EscapeValue(instance.Name) + "'  where `id_tax`= '" + EscapeValue(instance.Id_tax) + "'AND `id_lang`='" + EscapeValue(instance.Id_lang) + "';"); ;
			} catch(Exception) {
				throw;
			}
		}

		/// <summary>
		/// Removes the name in one language only, matched on both id_tax and id_lang.
		/// </summary>
		public async Task Delete(ps_tax_langDTO instance)
		{
			try {
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tax_lang` WHERE `id_tax` = '" + EscapeValue(instance.Id_tax) + "' AND `id_lang`= '" + EscapeValue(instance.Id_lang) + "';");
			} catch(Exception) {
				throw;
			}
		}
		/// <summary>
		/// Sends the same DELETE as Delete, and exceptions reach the caller.
		/// </summary>
		public async Task DeleteDirectly(ps_tax_langDTO instance, string constant, string tableName)
		{
             try {
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tax_lang` WHERE `id_tax` = '" + EscapeValue(instance.Id_tax) + "' AND `id_lang`= '" + EscapeValue(instance.Id_lang) + "';");
			} catch(Exception) {
				throw;
			}
		}

	}
}
