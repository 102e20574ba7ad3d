using System;
using System.Collections.Generic;
using ValvaVan.MySQLDataLayer.BD;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
	/// <summary>
	/// Reads and writes the favourite products table. Its name is the configured prefix followed by
	/// favorite_product.
	/// </summary>
	public class PsFavoriteProductTable : QueryBD<ps_favorite_productDTO>, IAccesoDatos<ps_favorite_productDTO>
	{
		ISettingsService settingsService;
		public PsFavoriteProductTable (ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Consulta todos los psFavoriteProduct.
		/// </summary>
		/// <returns>Una lista de psFavoriteProduct.</returns>
		public async Task<List<ps_favorite_productDTO>> Select()
		{
			// The prefix is added to the SQL text without escaping, so it must hold only
			// characters that are valid in a table name.
			List<ps_favorite_productDTO> lstFavoriteProduct = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "favorite_product;");
			return lstFavoriteProduct;
		}

		/// <summary>
		/// Consulta los psFavoriteProduct con el id indicado.
		/// </summary>
		/// <returns>Una lista de psFavoriteProduct.</returns>
		public async Task<List<ps_favorite_productDTO>> Select(string strID)
		{
			// The id is compared as a quoted string, so MySQL converts it to the column type. Any
			// result list may be empty.
			List<ps_favorite_productDTO> lstFavoriteProduct = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "favorite_product WHERE id_favorite_product = '" + SqlLiteral.Escape(strID) + "' ;");
			return lstFavoriteProduct;
		}

		/// <summary>
		/// Inserta un registro en la base de datos; devuelve 0 si falla.
		/// </summary>
		public async Task<int> Insert(ps_favorite_productDTO instance)
		{
			// Any exception is caught and turned into a return value of 0. Callers must therefore
			// treat 0 as a failure and not as a valid id.
			try
			{
				// id_favorite_product is not listed in the column list, so the database assigns
				// it. baseId is whatever ejecutarComando returns for this statement.
				int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "favorite_product` (`id_product`,`id_customer`,`id_shop`,`date_add`,`date_upd`) VALUES('" + SqlLiteral.Escape(instance.Id_product) + "','" + SqlLiteral.Escape(instance.Id_customer) + "','" + SqlLiteral.Escape(instance.Id_shop) + "','" + SqlLiteral.Escape(instance.Date_add) + "','" + SqlLiteral.Escape(instance.Date_upd) + "');");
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
		public async Task<int> InsertDirectly(ps_favorite_productDTO instance, string constant, string tableName)
		{
			try
			{
				// The SQL and the 0-on-error rule are the same as in Insert.
				int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "favorite_product` (`id_product`,`id_customer`,`id_shop`,`date_add`,`date_upd`) VALUES('" + SqlLiteral.Escape(instance.Id_product) + "','" + SqlLiteral.Escape(instance.Id_customer) + "','" + SqlLiteral.Escape(instance.Id_shop) + "','" + SqlLiteral.Escape(instance.Date_add) + "','" + SqlLiteral.Escape(instance.Date_upd) + "');");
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
		public async Task Update(ps_favorite_productDTO instance)
		{
			// Errors reach the caller through the returned task.
			try
			{
				// Every column is rewritten, including date_add. An instance loaded without its
				// dates will overwrite the stored dates with ''.
				int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "favorite_product` set `id_product`='" + SqlLiteral.Escape(instance.Id_product) +"', `id_customer`='" + SqlLiteral.Escape(instance.Id_customer) +"', `id_shop`='" + SqlLiteral.Escape(instance.Id_shop) +"', `date_add`='" + SqlLiteral.Escape(instance.Date_add) +"', `date_upd`='" + SqlLiteral.Escape(instance.Date_upd) + "'  where `id_favorite_product`= '" + SqlLiteral.Escape(instance.Id_favorite_product) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		  /// <summary>
		  /// Runs the same statement as Update and follows the same error rule.
		  /// </summary>
		  public async Task UpdateDirectly(ps_favorite_productDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "favorite_product` set `id_product`='" + SqlLiteral.Escape(instance.Id_product) +"', `id_customer`='" + SqlLiteral.Escape(instance.Id_customer) +"', `id_shop`='" + SqlLiteral.Escape(instance.Id_shop) +"', `date_add`='" + SqlLiteral.Escape(instance.Date_add) +"', `date_upd`='" + SqlLiteral.Escape(instance.Date_upd) + "'  where `id_favorite_product`= '" + SqlLiteral.Escape(instance.Id_favorite_product) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Elimina un registro de la base de datos.
		/// </summary>
		public async Task Delete(ps_favorite_productDTO instance)
		{
			// Errors reach the caller. A missing row is not an error.
			try
			{
				// The row is matched on id_favorite_product only. The other fields of the instance
				// are ignored.
				int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "favorite_product` WHERE `id_favorite_product` = '" + SqlLiteral.Escape(instance.Id_favorite_product) + "'");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Elimina un registro de la base de datos.
		/// </summary>
		public async Task DeleteDirectly(ps_favorite_productDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "favorite_product` WHERE `id_favorite_product` = '" + SqlLiteral.Escape(instance.Id_favorite_product) + "'");
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
	}
}
