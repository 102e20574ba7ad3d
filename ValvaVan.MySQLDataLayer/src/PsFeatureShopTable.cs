using System;
using System.Collections.Generic;
using ValvaVan.MySQLDataLayer.BD;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
	/// <summary>
	/// Assigns features to shops. A row is identified by id_feature together with id_shop.
	/// </summary>
	public class PsFeatureShopTable : QueryBD<ps_feature_shopDTO>, IAccesoDatos<ps_feature_shopDTO>
	{
		ISettingsService settingsService;
		public PsFeatureShopTable (ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Consulta todos los psFeatureShop.
		/// </summary>
		/// <returns>Una lista de psFeatureShop.</returns>
		public async Task<List<ps_feature_shopDTO>> Select()
		{
			List<ps_feature_shopDTO> lstFeatureShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "feature_shop;");
			return lstFeatureShop;
		}

		/// <summary>
		/// Consulta los psFeatureShop con el id indicado.
		/// </summary>
		/// <returns>Una lista de psFeatureShop.</returns>
		public async Task<List<ps_feature_shopDTO>> Select(string strID)
		{
			// Filters on id_feature, so the list holds one row for each shop that the feature is
			// assigned to.
			List<ps_feature_shopDTO> lstFeatureShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "feature_shop WHERE id_feature = '" + SqlLiteral.Escape(strID) + "' ;");
			return lstFeatureShop;
		}

		/// <summary>
		/// Inserta un registro en la base de datos; devuelve 0 si falla.
		/// </summary>
		public async Task<int> Insert(ps_feature_shopDTO instance)
		{
			// Any exception becomes a return value of 0.
			try
			{
				int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "feature_shop` (`id_feature`,`id_shop`) VALUES('" + SqlLiteral.Escape(instance.Id_feature) + "','" + SqlLiteral.Escape(instance.Id_shop) + "');");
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
		public async Task<int> InsertDirectly(ps_feature_shopDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "feature_shop` (`id_feature`,`id_shop`) VALUES('" + SqlLiteral.Escape(instance.Id_feature) + "','" + SqlLiteral.Escape(instance.Id_shop) + "');");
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
		public async Task Update(ps_feature_shopDTO instance)
		{
			// Errors reach the caller.
			try
			{
				// The WHERE clause matches both id_feature and id_shop, so only the identified row
				// is touched.
				int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "feature_shop` set `id_shop`='" + SqlLiteral.Escape(instance.Id_shop) + "'  where `id_feature`= '" + SqlLiteral.Escape(instance.Id_feature) + "' AND `id_shop`= '" + SqlLiteral.Escape(instance.Id_shop) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		  public async Task UpdateDirectly(ps_feature_shopDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "feature_shop` set `id_shop`='" + SqlLiteral.Escape(instance.Id_shop) + "'  where `id_feature`= '" + SqlLiteral.Escape(instance.Id_feature) + "' AND `id_shop`= '" + SqlLiteral.Escape(instance.Id_shop) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Elimina un registro de la base de datos.
		/// </summary>
		public async Task Delete(ps_feature_shopDTO instance)
		{
			// Errors reach the caller.
			try
			{
				// Matches both id_feature and id_shop, so the feature stays assigned to its other
				// shops.
				int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "feature_shop` WHERE `id_feature` = '" + SqlLiteral.Escape(instance.Id_feature) + "' AND `id_shop`= '" + SqlLiteral.Escape(instance.Id_shop) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Elimina un registro de la base de datos.
		/// </summary>
		public async Task DeleteDirectly(ps_feature_shopDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "feature_shop` WHERE `id_feature` = '" + SqlLiteral.Escape(instance.Id_feature) + "' AND `id_shop`= '" + SqlLiteral.Escape(instance.Id_shop) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
	}
}
