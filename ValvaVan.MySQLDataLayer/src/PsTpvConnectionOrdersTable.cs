/*
 * Links orders to connections through the prefixed tpv_connection_orders table, whose rows hold
 * only an id_tpv_connection and id_order pair. The pair identifies a row: Update and Delete match
 * both values, while Select(strID) returns every link of one connection. SQL is built by
 * concatenation, with SqlText.Escape applied to each quoted value. Insert maps any exception to 0,
 * and the other writes rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;

namespace ValvaVan.MySQLDataLayer.Tables
{
   public class PsTpvConnectionOrdersTable : QueryBD<ps_tpv_connection_ordersDTO>, IAccesoDatos<ps_tpv_connection_ordersDTO>
		{
			/// <summary>
			/// Source of strBDPrefix, read whenever a statement is built.
			/// </summary>
			private ISettingsService settingsService;
			
			public PsTpvConnectionOrdersTable(ISettingsService settingsService) {
				this.settingsService = settingsService;
			}
			/// <summary>
			/// Unfiltered: returns the order links of every connection.
			/// </summary>
			public async Task<List<ps_tpv_connection_ordersDTO>> Select() {



				List<ps_tpv_connection_ordersDTO> lstTpvConnectionOrders = await this.ejecutarConsulta("" +
					"SELECT * from " + settingsService.strBDPrefix + "tpv_connection_orders;");

				return lstTpvConnectionOrders;
			}
			
			/// <summary>
			/// Returns every order link of connection strID, in whatever order the database yields
			/// them. An unknown connection gives an empty list.
			/// </summary>
			public async Task<List<ps_tpv_connection_ordersDTO>> Select(string strID) {
				List<ps_tpv_connection_ordersDTO> lstTpvConnectionOrders = await this.ejecutarConsulta("SELECT * " +

					"from " + settingsService.strBDPrefix + "tpv_connection_orders WHERE id_tpv_connection = '" + SqlText.Escape(strID) + "' ;");

				return lstTpvConnectionOrders;
			}

			public async Task<int> Insert(ps_tpv_connection_ordersDTO instance) {
				
				try {

					// Both ids go in as quoted text, so connection 12 and order 345 become
					// ('12','345').
					int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv_connection_orders` (`id_tpv_connection`,`id_order`) VALUES('" + SqlText.Escape(instance.Id_tpv_connection) + "','" + SqlText.Escape(instance.Id_order) + "');");

					return baseId;

				} catch (Exception) {
					// Any exception is discarded and reported as 0.
					return 0;
				}
			}
			
			public async Task<int> InsertDirectly(ps_tpv_connection_ordersDTO instance, string constant, string tableName) {
				
				try {

					// Same INSERT and same 0-on-exception result as Insert.
					int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv_connection_orders` (`id_tpv_connection`,`id_order`) VALUES('" + SqlText.Escape(instance.Id_tpv_connection) + "','" + SqlText.Escape(instance.Id_order) + "');");

					return baseId;

				} catch (Exception) {
					return 0;
				}
			}
			
			
			public async Task Update(ps_tpv_connection_ordersDTO instance) {
					
				try {
					// Both ids must match, as in Delete, so the session's other order links are kept.
					int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "tpv_connection_orders` set `id_order`='" + SqlText.Escape(instance.Id_order) + "'  where `id_tpv_connection`= '" + SqlText.Escape(instance.Id_tpv_connection) + "' AND `id_order`= '" + SqlText.Escape(instance.Id_order) + "';");
				} catch (Exception) {
					throw;
				}
			}
			
			
			public async Task UpdateDirectly(ps_tpv_connection_ordersDTO instance, string constant, string tableName) {
					
				try {
					// Same statement as Update.
					int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "tpv_connection_orders` set `id_order`='" + SqlText.Escape(instance.Id_order) + "'  where `id_tpv_connection`= '" + SqlText.Escape(instance.Id_tpv_connection) + "' AND `id_order`= '" + SqlText.Escape(instance.Id_order) + "';");
				} catch (Exception) {
					throw;
				}
			}
			
			
			public async Task Delete(ps_tpv_connection_ordersDTO instance) {
					
				try {
					// Matching both ids removes only this order's link; other orders of the same
					// connection stay linked.
					int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tpv_connection_orders` WHERE `id_tpv_connection` = '" + SqlText.Escape(instance.Id_tpv_connection) + "' AND `id_order`= '" + SqlText.Escape(instance.Id_order) + "';");
				} catch (Exception) {
					throw;
				}
			}
			
			
			public async Task DeleteDirectly(ps_tpv_connection_ordersDTO instance, string constant, string tableName) {
					
				try {
					// Same pair-keyed delete as Delete.
					int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tpv_connection_orders` WHERE `id_tpv_connection` = '" + SqlText.Escape(instance.Id_tpv_connection) + "' AND `id_order`= '" + SqlText.Escape(instance.Id_order) + "';");
				} catch (Exception) {
					throw;
				}
			}
		}
}
