/*
 * Stores TPV sessions in the prefixed tpv_connections table. Each row ties a TPV id and a device
 * (id_equipo_tpv) to a ticket count, a cerrado flag and a date_add. The two-argument Select finds
 * a device's open session on a TPV by requiring cerrado = 0 and limiting the result to one row.
 * Update rewrites every column keyed by id_tpv_connection, so a stored cerrado other than 0 stops
 * that lookup from finding the session. Values are escaped with SqlText.Escape and quoted. Insert
 * returns 0 on any exception, while Update and Delete rethrow.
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
   public class PsTpvConnectionsTable : QueryBD<ps_tpv_connectionsDTO>, IAccesoDatos<ps_tpv_connectionsDTO>
		{
			/// <summary>
			/// Source of strBDPrefix, read on every call to name the table.
			/// </summary>
			private ISettingsService settingsService;
			
			public PsTpvConnectionsTable(ISettingsService settingsService) {
				this.settingsService = settingsService;
			}
			/// <summary>
			/// Unfiltered: returns open and closed sessions alike.
			/// </summary>
			public async Task<List<ps_tpv_connectionsDTO>> Select() {



				List<ps_tpv_connectionsDTO> lstTpvConnections = await this.ejecutarConsulta("" +
					"SELECT * from " + settingsService.strBDPrefix + "tpv_connections;");

				return lstTpvConnections;
			}
			
			/// <summary>
			/// strID is the device id and strTpv the TPV id. With LIMIT 1 and no ORDER BY, if
			/// several open sessions match, the database decides which one comes back. The list is
			/// empty when none is open.
			/// </summary>
			public async Task<List<ps_tpv_connectionsDTO>> Select(string strID, string strTpv) {
				List<ps_tpv_connectionsDTO> lstTpvConnections = await this.ejecutarConsulta("SELECT * " +

					"from " + settingsService.strBDPrefix + "tpv_connections WHERE id_equipo_tpv = '" + SqlText.Escape(strID) + "' AND id_tpv = '" + SqlText.Escape(strTpv) + "' AND`cerrado`= 0 LIMIT 1 ;");

				return lstTpvConnections;
			}

			public async Task<int> Insert(ps_tpv_connectionsDTO instance) {
				
				try {

					// Tickets, Cerrado and Date_add are written as the quoted ToString text of the
					// DTO values. id_tpv_connection is left out of the column list, so its value
					// comes from the table definition.
					int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv_connections` (`id_tpv`,`id_equipo_tpv`,`tickets`,`cerrado`,`date_add`) VALUES('" + SqlText.Escape(instance.Id_tpv) + "','" + SqlText.Escape(instance.Id_equipo_tpv) + "','" + SqlText.Escape(instance.Tickets) + "','" + SqlText.Escape(instance.Cerrado) + "','" + SqlText.Escape(instance.Date_add) + "');");

					return baseId;

				} catch (Exception) {
					// Any exception is discarded and reported as 0.
					return 0;
				}
			}
			
			public async Task<int> InsertDirectly(ps_tpv_connectionsDTO instance, string constant, string tableName) {
				
				try {

					// Same INSERT and same 0-on-exception result as Insert.
					int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv_connections` (`id_tpv`,`id_equipo_tpv`,`tickets`,`cerrado`,`date_add`) VALUES('" + SqlText.Escape(instance.Id_tpv) + "','" + SqlText.Escape(instance.Id_equipo_tpv) + "','" + SqlText.Escape(instance.Tickets) + "','" + SqlText.Escape(instance.Cerrado) + "','" + SqlText.Escape(instance.Date_add) + "');");

					return baseId;

				} catch (Exception) {
					return 0;
				}
			}
			
			
			public async Task Update(ps_tpv_connectionsDTO instance) {
					
				try {
					// Every column is overwritten from instance, so the DTO must carry the current
					// values of the fields that are not meant to change.
					int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "tpv_connections` set `id_tpv`='" + SqlText.Escape(instance.Id_tpv) + "', `id_equipo_tpv`='" + SqlText.Escape(instance.Id_equipo_tpv) + "', `tickets`='" + SqlText.Escape(instance.Tickets) + "', `cerrado`='" + SqlText.Escape(instance.Cerrado) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "'  where `id_tpv_connection`= '" + SqlText.Escape(instance.Id_tpv_connection) + "';");
				} catch (Exception) {
					// Rethrown so the caller sees the failure, unlike Insert.
					throw;
				}
			}
			
			
			public async Task UpdateDirectly(ps_tpv_connectionsDTO instance, string constant, string tableName) {
					
				try {
					// Same statement as Update.
					int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "tpv_connections` set `id_tpv`='" + SqlText.Escape(instance.Id_tpv) + "', `id_equipo_tpv`='" + SqlText.Escape(instance.Id_equipo_tpv) + "', `tickets`='" + SqlText.Escape(instance.Tickets) + "', `cerrado`='" + SqlText.Escape(instance.Cerrado) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "'  where `id_tpv_connection`= '" + SqlText.Escape(instance.Id_tpv_connection) + "';");
				} catch (Exception) {
					throw;
				}
			}
			
			
			public async Task Delete(ps_tpv_connectionsDTO instance) {
					
				try {
					// Keyed on id_tpv_connection alone.
					int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tpv_connections` WHERE `id_tpv_connection` = '" + SqlText.Escape(instance.Id_tpv_connection) + "'");
				} catch (Exception) {
					throw;
				}
			}
			
			
			public async Task DeleteDirectly(ps_tpv_connectionsDTO instance, string constant, string tableName) {
					
				try {
					// Same delete as Delete.
					int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tpv_connections` WHERE `id_tpv_connection` = '" + SqlText.Escape(instance.Id_tpv_connection) + "'");
				} catch (Exception) {
					throw;
				}
			}
			public Task<List<ps_tpv_connectionsDTO>> Select(string strID) {
				return Task.FromResult(new List<ps_tpv_connectionsDTO>());
			}
		}
}
