using System;
using System.Collections.Generic;
using ValvaVan.MySQLDataLayer.BD;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
	/// <summary>
	/// Reads and writes the text of each feature value for each language. A row is identified by
	/// id_feature_value together with id_lang.
	/// </summary>
	public class PsFeatureValueLangTable : QueryBD<ps_feature_value_langDTO>, IAccesoDatos<ps_feature_value_langDTO>
	{
		ISettingsService settingsService;
		public PsFeatureValueLangTable (ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Consulta todos los psFeatureValueLang.
		/// </summary>
		/// <returns>Una lista de psFeatureValueLang.</returns>
		public async Task<List<ps_feature_value_langDTO>> Select()
		{
			List<ps_feature_value_langDTO> lstFeatureValueLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "feature_value_lang;");
			return lstFeatureValueLang;
		}

		/// <summary>
		/// Consulta los psFeatureValueLang con el id indicado.
		/// </summary>
		/// <returns>Una lista de psFeatureValueLang.</returns>
		public async Task<List<ps_feature_value_langDTO>> Select(string strID)
		{
			// Filters on id_feature_value, so the list holds one row for each language of that
			// value.
			List<ps_feature_value_langDTO> lstFeatureValueLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "feature_value_lang WHERE id_feature_value = '" + SqlLiteral.Escape(strID) + "' ;");
			return lstFeatureValueLang;
		}

		/// <summary>
		/// Inserta un registro en la base de datos; devuelve 0 si falla.
		/// </summary>
		public async Task<int> Insert(ps_feature_value_langDTO instance)
		{
			// Any exception becomes a return value of 0.
			try
			{
				// The caller must provide both id_feature_value and id_lang.
				int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "feature_value_lang` (`id_feature_value`,`id_lang`,`value`) VALUES('" + SqlLiteral.Escape(instance.Id_feature_value) + "','" + SqlLiteral.Escape(instance.Id_lang) + "','" + SqlLiteral.Escape(instance.Value) + "');");
				return baseId;
			}
			catch (Exception ex)
			{
				return 0;
			}


		}

		/// <summary>
		/// Inserta un registro en la base de datos; devuelve 0 si falla.
		/// </summary>
		public async Task<int> InsertDirectly(ps_feature_value_langDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "feature_value_lang` (`id_feature_value`,`id_lang`,`value`) VALUES('" + SqlLiteral.Escape(instance.Id_feature_value) + "','" + SqlLiteral.Escape(instance.Id_lang) + "','" + SqlLiteral.Escape(instance.Value) + "');");
				return baseId;
			}
			catch (Exception ex)
			{
				return 0;
			}
		}

		/// <summary>
		/// Actualiza el registro indicado con los datos de la instancia.
		/// </summary>
		public async Task Update(ps_feature_value_langDTO instance)
		{
			// Errors reach the caller.
			try
			{
				// The WHERE clause uses id_feature_value together with id_lang, so only one
				// translation is changed.
				int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "feature_value_lang` set `id_lang`='" + SqlLiteral.Escape(instance.Id_lang) +"', `value`='" + SqlLiteral.Escape(instance.Value) + "'  where `id_feature_value`= '" + SqlLiteral.Escape(instance.Id_feature_value) + "' AND `id_lang`= '" + SqlLiteral.Escape(instance.Id_lang) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		  public async Task UpdateDirectly(ps_feature_value_langDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "feature_value_lang` set `id_lang`='" + SqlLiteral.Escape(instance.Id_lang) +"', `value`='" + SqlLiteral.Escape(instance.Value) + "'  where `id_feature_value`= '" + SqlLiteral.Escape(instance.Id_feature_value) + "' AND `id_lang`= '" + SqlLiteral.Escape(instance.Id_lang) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Elimina un registro de la base de datos.
		/// </summary>
		public async Task Delete(ps_feature_value_langDTO instance)
		{
			// Errors reach the caller.
			try
			{
				// Matches both id_feature_value and id_lang, so only one translation is removed.
				int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "feature_value_lang` WHERE `id_feature_value` = '" + SqlLiteral.Escape(instance.Id_feature_value) + "' AND `id_lang`= '" + SqlLiteral.Escape(instance.Id_lang) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Elimina un registro de la base de datos.
		/// </summary>
		public async Task DeleteDirectly(ps_feature_value_langDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "feature_value_lang` WHERE `id_feature_value` = '" + SqlLiteral.Escape(instance.Id_feature_value) + "' AND `id_lang`= '" + SqlLiteral.Escape(instance.Id_lang) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
	}
}
