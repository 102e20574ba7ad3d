using System;
using System.Collections.Generic;
using ValvaVan.MySQLDataLayer.BD;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
	/// <summary>
	/// Reads and writes the feature values table. Each value belongs to one feature through
	/// id_feature.
	/// </summary>
	public class PsFeatureValueTable : QueryBD<ps_feature_valueDTO>, IAccesoDatos<ps_feature_valueDTO>
	{
		ISettingsService settingsService;
		public PsFeatureValueTable (ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Consulta todos los psFeatureValue.
		/// </summary>
		/// <returns>Una lista de psFeatureValue.</returns>
		public async Task<List<ps_feature_valueDTO>> Select()
		{
			List<ps_feature_valueDTO> lstFeatureValue = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "feature_value;");
			return lstFeatureValue;
		}

		/// <summary>
		/// Consulta los psFeatureValue con el id indicado.
		/// </summary>
		/// <returns>Una lista de psFeatureValue.</returns>
		public async Task<List<ps_feature_valueDTO>> Select(string strID)
		{
			// Filters on the key id_feature_value, so the list holds at most one row.
			List<ps_feature_valueDTO> lstFeatureValue = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "feature_value WHERE id_feature_value = '" + SqlLiteral.Escape(strID) + "' ;");
			return lstFeatureValue;
		}

		/// <summary>
		/// Inserta un registro en la base de datos; devuelve 0 si falla.
		/// </summary>
		public async Task<int> Insert(ps_feature_valueDTO instance)
		{
			// Any exception becomes a return value of 0.
			try
			{
				// id_feature_value is left out of the column list, so the database assigns it.
				int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "feature_value` (`id_feature`,`custom`) VALUES('" + SqlLiteral.Escape(instance.Id_feature) + "','" + SqlLiteral.Escape(instance.Custom) + "');");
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
		public async Task<int> InsertDirectly(ps_feature_valueDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "feature_value` (`id_feature`,`custom`) VALUES('" + SqlLiteral.Escape(instance.Id_feature) + "','" + SqlLiteral.Escape(instance.Custom) + "');");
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
		public async Task Update(ps_feature_valueDTO instance)
		{
			// Errors reach the caller.
			try
			{
				// Both id_feature and custom are rewritten. Changing id_feature moves the value to
				// another feature.
				int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "feature_value` set `id_feature`='" + SqlLiteral.Escape(instance.Id_feature) +"', `custom`='" + SqlLiteral.Escape(instance.Custom) + "'  where `id_feature_value`= '" + SqlLiteral.Escape(instance.Id_feature_value) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		  public async Task UpdateDirectly(ps_feature_valueDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "feature_value` set `id_feature`='" + SqlLiteral.Escape(instance.Id_feature) +"', `custom`='" + SqlLiteral.Escape(instance.Custom) + "'  where `id_feature_value`= '" + SqlLiteral.Escape(instance.Id_feature_value) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Elimina un registro de la base de datos.
		/// </summary>
		public async Task Delete(ps_feature_valueDTO instance)
		{
			// Errors reach the caller.
			try
			{
				// Removes this row only. Translations in feature_value_lang and links in
				// feature_product are not changed here.
				int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "feature_value` WHERE `id_feature_value` = '" + SqlLiteral.Escape(instance.Id_feature_value) + "'");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Elimina un registro de la base de datos.
		/// </summary>
		public async Task DeleteDirectly(ps_feature_valueDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "feature_value` WHERE `id_feature_value` = '" + SqlLiteral.Escape(instance.Id_feature_value) + "'");
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
	}
}
