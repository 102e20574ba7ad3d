using System;
using System.Collections.Generic;
using ValvaVan.MySQLDataLayer.BD;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
	/// <summary>
	/// Reads and writes the features table. Position is the only column that can be edited.
	/// </summary>
	public class PsFeatureTable : QueryBD<ps_featureDTO>, IAccesoDatos<ps_featureDTO>
	{
		ISettingsService settingsService;
		public PsFeatureTable (ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Consulta todos los psFeature.
		/// </summary>
		/// <returns>Una lista de psFeature.</returns>
		public async Task<List<ps_featureDTO>> Select()
		{
			List<ps_featureDTO> lstFeature = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "feature;");
			return lstFeature;
		}

		/// <summary>
		/// Consulta los psFeature con el id indicado.
		/// </summary>
		/// <returns>Una lista de psFeature.</returns>
		public async Task<List<ps_featureDTO>> Select(string strID)
		{
			// Filters on the key id_feature, so the list holds at most one row.
			List<ps_featureDTO> lstFeature = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "feature WHERE id_feature = '" + SqlLiteral.Escape(strID) + "' ;");
			return lstFeature;
		}

		/// <summary>
		/// Inserta un registro en la base de datos; devuelve 0 si falla.
		/// </summary>
		public async Task<int> Insert(ps_featureDTO instance)
		{
			// Any exception becomes a return value of 0.
			try
			{
				// Only position is inserted. The database assigns id_feature.
				int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "feature` (`position`) VALUES('" + SqlLiteral.Escape(instance.Position) + "');");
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
		public async Task<int> InsertDirectly(ps_featureDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "feature` (`position`) VALUES('" + SqlLiteral.Escape(instance.Position) + "');");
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
		public async Task Update(ps_featureDTO instance)
		{
			// Errors reach the caller.
			try
			{
				int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "feature` set `position`='" + SqlLiteral.Escape(instance.Position) + "'  where `id_feature`= '" + SqlLiteral.Escape(instance.Id_feature) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		  public async Task UpdateDirectly(ps_featureDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "feature` set `position`='" + SqlLiteral.Escape(instance.Position) + "'  where `id_feature`= '" + SqlLiteral.Escape(instance.Id_feature) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Elimina un registro de la base de datos.
		/// </summary>
		public async Task Delete(ps_featureDTO instance)
		{
			// Errors reach the caller.
			try
			{
				// Removes the row from this table only. The lang, product, shop and value tables
				// are not changed here.
				int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "feature` WHERE `id_feature` = '" + SqlLiteral.Escape(instance.Id_feature) + "'");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Elimina un registro de la base de datos.
		/// </summary>
		public async Task DeleteDirectly(ps_featureDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "feature` WHERE `id_feature` = '" + SqlLiteral.Escape(instance.Id_feature) + "'");
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
	}
}
