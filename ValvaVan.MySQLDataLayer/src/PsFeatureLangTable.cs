using System;
using System.Collections.Generic;
using ValvaVan.MySQLDataLayer.BD;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
	/// <summary>
	/// Reads and writes the feature name for each language. A row is identified by id_feature
	/// together with id_lang.
	/// </summary>
	public class PsFeatureLangTable : QueryBD<ps_feature_langDTO>, IAccesoDatos<ps_feature_langDTO>
	{
		ISettingsService settingsService;
		public PsFeatureLangTable (ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Consulta todos los psFeatureLang.
		/// </summary>
		/// <returns>Una lista de psFeatureLang.</returns>
		public async Task<List<ps_feature_langDTO>> Select()
		{
			List<ps_feature_langDTO> lstFeatureLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "feature_lang;");
			return lstFeatureLang;
		}

		/// <summary>
		/// Consulta los psFeatureLang con el id indicado.
		/// </summary>
		/// <returns>Una lista de psFeatureLang.</returns>
		public async Task<List<ps_feature_langDTO>> Select(string strID)
		{
			// Filters on id_feature only, so the list holds one row for each language of that
			// feature.
			List<ps_feature_langDTO> lstFeatureLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "feature_lang WHERE id_feature = '" + SqlLiteral.Escape(strID) + "' ;");
			return lstFeatureLang;
		}

		/// <summary>
		/// Inserta un registro en la base de datos; devuelve 0 si falla.
		/// </summary>
		public async Task<int> Insert(ps_feature_langDTO instance)
		{
			// Any exception becomes a return value of 0.
			try
			{
				// All three columns come from the instance, so the caller must provide both
				// id_feature and id_lang.
				int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "feature_lang` (`id_feature`,`id_lang`,`name`) VALUES('" + SqlLiteral.Escape(instance.Id_feature) + "','" + SqlLiteral.Escape(instance.Id_lang) + "','" + SqlLiteral.Escape(instance.Name) + "');");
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
		public async Task<int> InsertDirectly(ps_feature_langDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "feature_lang` (`id_feature`,`id_lang`,`name`) VALUES('" + SqlLiteral.Escape(instance.Id_feature) + "','" + SqlLiteral.Escape(instance.Id_lang) + "','" + SqlLiteral.Escape(instance.Name) + "');");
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
		public async Task Update(ps_feature_langDTO instance)
		{
			// Errors reach the caller.
			try
			{
				// The WHERE clause matches both id_feature and id_lang, so only the row for that
				// language receives the new name.
				int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "feature_lang` set `id_lang`='" + SqlLiteral.Escape(instance.Id_lang) +"', `name`='" + SqlLiteral.Escape(instance.Name) + "'  where `id_feature`= '" + SqlLiteral.Escape(instance.Id_feature) + "' AND `id_lang`= '" + SqlLiteral.Escape(instance.Id_lang) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		  public async Task UpdateDirectly(ps_feature_langDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "feature_lang` set `id_lang`='" + SqlLiteral.Escape(instance.Id_lang) +"', `name`='" + SqlLiteral.Escape(instance.Name) + "'  where `id_feature`= '" + SqlLiteral.Escape(instance.Id_feature) + "' AND `id_lang`= '" + SqlLiteral.Escape(instance.Id_lang) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Elimina un registro de la base de datos.
		/// </summary>
		public async Task Delete(ps_feature_langDTO instance)
		{
			// Errors reach the caller.
			try
			{
				// Deletes only the row for the given language, because the statement matches both
				// id_feature and id_lang.
				int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "feature_lang` WHERE `id_feature` = '" + SqlLiteral.Escape(instance.Id_feature) + "' AND `id_lang`= '" + SqlLiteral.Escape(instance.Id_lang) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Elimina un registro de la base de datos.
		/// </summary>
		public async Task DeleteDirectly(ps_feature_langDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "feature_lang` WHERE `id_feature` = '" + SqlLiteral.Escape(instance.Id_feature) + "' AND `id_lang`= '" + SqlLiteral.Escape(instance.Id_lang) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
	}
}
