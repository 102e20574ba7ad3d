/*
 * Reads and writes tags, each with a language and a name, in the table named by
 * settingsService.strBDPrefix plus tag. id_tag identifies a row for the single-row Select, Update
 * and Delete. Values are escaped and quoted by EscapeValue, then executed through the QueryBD
 * methods. Insert reports any failure as 0, while Update and Delete rethrow.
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
	///Clase de acceso para la tabla 'ps_tag'.
	///</summary>
	//----------------------------------------------------------------------------------
	public class PsTagTable : QueryBD<ps_tagDTO>, IAccesoDatos<ps_tagDTO>
	{
	

		/// <summary>
		/// Supplies the prefix placed before tag, which is read on every call.
		/// </summary>
		private ISettingsService settingsService;

		public PsTagTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Doubles backslashes and single quotes so a tag such as rock'n'roll is sent as
		/// rock''n''roll. Null becomes an empty string.
		/// </summary>
		private static string EscapeValue(object value)
		{
			string text = Convert.ToString(value);
			if (text == null)
				return string.Empty;
			return text.Replace("\\", "\\\\").Replace("'", "''");
		}
		
		/// <summary>
		/// Returns every tag in every language. Errors are not caught.
		/// </summary>
		public async Task<List<ps_tagDTO>> Select()
		{
			List<ps_tagDTO> lstTag = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tag;");
			return lstTag;
		}

		/// <summary>
		/// Filters on id_tag and returns the matches as a list.
		/// </summary>
		public async Task<List<ps_tagDTO>> Select(string strID)
		{
			List<ps_tagDTO> lstTag = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tag WHERE id_tag = '" + EscapeValue(strID) + "' ;");
			return lstTag;
		}
		
		/// <summary>
		/// Writes id_lang and name. id_tag is not in the column list, so the table supplies it. Any
		/// exception is caught and yields 0.
		/// </summary>
		public async Task<int> Insert(ps_tagDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tag` (`id_lang`,`name`) VALUES('" + EscapeValue(instance.Id_lang) + "','" + EscapeValue(instance.Name) + "');");
				return baseId;
			}
			catch(Exception) {
				return 0;
			}	
		}

		/// <summary>
		/// Runs the same INSERT as Insert, returning 0 on failure.
		/// </summary>
		public async Task<int> InsertDirectly(ps_tagDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tag` (`id_lang`,`name`) VALUES('" + EscapeValue(instance.Id_lang) + "','" + EscapeValue(instance.Name) + "');");
				return baseId;
			}
			catch(Exception) {
				return 0;
			}	
		}


		public async Task Update(ps_tagDTO instance)
		{
			try {
				// Changes the language and name of the tag with this id. Errors reach the caller.
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tag` set `id_lang`='" + EscapeValue(instance.Id_lang) + "', `name`='" + EscapeValue(instance.Name) + "'  where `id_tag`= '" + EscapeValue(instance.Id_tag) + "';"); ;
			} catch(Exception) {
				throw;
			}
		}
		/// <summary>
		/// Sends the same UPDATE as Update, keyed on id_tag.
		/// </summary>
		public async Task UpdateDirectly(ps_tagDTO instance, string constant, string tableName)
		{
			try {
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tag` set `id_lang`='" + EscapeValue(instance.Id_lang) + "', `name`='" + EscapeValue(instance.Name) + "'  where `id_tag`= '" + EscapeValue(instance.Id_tag) + "';"); ;
			} catch(Exception) {
				throw;
			}
		}

		/// <summary>
		/// Removes the tag with this id_tag. Only the id is read from the DTO.
		/// </summary>
		public async Task Delete(ps_tagDTO instance)
		{
			try {
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tag` WHERE `id_tag` = '" + EscapeValue(instance.Id_tag) + "'");
			} catch(Exception) {
				throw;
			}
		}
		/// <summary>
		/// Sends the same DELETE as Delete, and errors reach the caller.
		/// </summary>
		public async Task DeleteDirectly(ps_tagDTO instance, string constant, string tableName)
		{
             try {
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tag` WHERE `id_tag` = '" + EscapeValue(instance.Id_tag) + "'");
			} catch(Exception) {
				throw;
			}
		}

	}
}
