using System;
using System.Collections.Generic;
using ValvaVan.MySQLDataLayer.BD;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
	/// <summary>
	/// Links products to feature values. A row is identified by id_feature together with
	/// id_product.
	/// </summary>
	public class PsFeatureProductTable : QueryBD<ps_feature_productDTO>, IAccesoDatos<ps_feature_productDTO>
	{
		ISettingsService settingsService;
		public PsFeatureProductTable (ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Consulta todos los psFeatureProduct.
		/// </summary>
		/// <returns>Una lista de psFeatureProduct.</returns>
		public async Task<List<ps_feature_productDTO>> Select()
		{
			List<ps_feature_productDTO> lstFeatureProduct = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "feature_product;");
			return lstFeatureProduct;
		}

		/// <summary>
		/// Consulta los psFeatureProduct con el id indicado.
		/// </summary>
		/// <returns>Una lista de psFeatureProduct.</returns>
		public async Task<List<ps_feature_productDTO>> Select(string strID)
		{
			// Filters on id_feature, so the list holds one row for each product that uses that
			// feature.
			List<ps_feature_productDTO> lstFeatureProduct = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "feature_product WHERE id_feature = '" + SqlLiteral.Escape(strID) + "' ;");
			return lstFeatureProduct;
		}

		/// <summary>
		/// Inserta un registro en la base de datos; devuelve 0 si falla.
		/// </summary>
		public async Task<int> Insert(ps_feature_productDTO instance)
		{
			// Any exception becomes a return value of 0.
			try
			{
				int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "feature_product` (`id_feature`,`id_product`,`id_feature_value`) VALUES('" + SqlLiteral.Escape(instance.Id_feature) + "','" + SqlLiteral.Escape(instance.Id_product) + "','" + SqlLiteral.Escape(instance.Id_feature_value) + "');");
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
		public async Task<int> InsertDirectly(ps_feature_productDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "feature_product` (`id_feature`,`id_product`,`id_feature_value`) VALUES('" + SqlLiteral.Escape(instance.Id_feature) + "','" + SqlLiteral.Escape(instance.Id_product) + "','" + SqlLiteral.Escape(instance.Id_feature_value) + "');");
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
		public async Task Update(ps_feature_productDTO instance)
		{
			// Errors reach the caller.
			try
			{
				// The WHERE clause matches both id_feature and id_product, so only one
				// product's row receives the new id_feature_value.
				int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "feature_product` set `id_product`='" + SqlLiteral.Escape(instance.Id_product) +"', `id_feature_value`='" + SqlLiteral.Escape(instance.Id_feature_value) + "'  where `id_feature`= '" + SqlLiteral.Escape(instance.Id_feature) + "' AND `id_product`= '" + SqlLiteral.Escape(instance.Id_product) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		  public async Task UpdateDirectly(ps_feature_productDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "feature_product` set `id_product`='" + SqlLiteral.Escape(instance.Id_product) +"', `id_feature_value`='" + SqlLiteral.Escape(instance.Id_feature_value) + "'  where `id_feature`= '" + SqlLiteral.Escape(instance.Id_feature) + "' AND `id_product`= '" + SqlLiteral.Escape(instance.Id_product) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Elimina un registro de la base de datos.
		/// </summary>
		public async Task Delete(ps_feature_productDTO instance)
		{
			// Errors reach the caller.
			try
			{
				// Matches both id_feature and id_product, so only one product's link is removed.
				int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "feature_product` WHERE `id_feature` = '" + SqlLiteral.Escape(instance.Id_feature) + "' AND `id_product`= '" + SqlLiteral.Escape(instance.Id_product) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Elimina un registro de la base de datos.
		/// </summary>
		public async Task DeleteDirectly(ps_feature_productDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "feature_product` WHERE `id_feature` = '" + SqlLiteral.Escape(instance.Id_feature) + "' AND `id_product`= '" + SqlLiteral.Escape(instance.Id_product) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
	}
}
