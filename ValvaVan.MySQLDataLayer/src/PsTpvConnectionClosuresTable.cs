/*
 * Maps rows of the prefixed tpv_connection_closures table to ps_tpv_connection_closuresDTO
 * objects, using the query helpers inherited from QueryBD. Every statement is built by string
 * concatenation. Each value goes through SqlText.Escape and is wrapped in single quotes, and the
 * table name is formed from settingsService.strBDPrefix at call time. The amount fields have a
 * decimal comma turned into a dot before escaping. Select(strID) returns all closures of one
 * connection, while Update and Delete target a single closure by its own id. Insert reports any
 * failure as 0, but Update and Delete let exceptions reach the caller.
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
   public class PsTpvConnectionClosuresTable : QueryBD<ps_tpv_connection_closuresDTO>, IAccesoDatos<ps_tpv_connection_closuresDTO>
		{
			/// <summary>
			/// Supplies strBDPrefix, which every method reads while building its SQL, so a prefix
			/// change affects later calls. With prefix "ps_" the table name becomes
			/// ps_tpv_connection_closures.
			/// </summary>
			private ISettingsService settingsService;
			
			public PsTpvConnectionClosuresTable(ISettingsService settingsService) {
				this.settingsService = settingsService;
			}
			/// <summary>
			/// Unfiltered: returns every closure of every connection.
			/// </summary>
			public async Task<List<ps_tpv_connection_closuresDTO>> Select() {



				List<ps_tpv_connection_closuresDTO> lstTpvConnectionClosures = await this.ejecutarConsulta("" +
					"SELECT * from " + settingsService.strBDPrefix + "tpv_connection_closures;");

				return lstTpvConnectionClosures;
			}
			
			/// <summary>
			/// strID is matched against id_tpv_connection, not the closure id, so the list holds
			/// every closure of that connection and is empty when it has none.
			/// </summary>
			public async Task<List<ps_tpv_connection_closuresDTO>> Select(string strID) {
				List<ps_tpv_connection_closuresDTO> lstTpvConnectionClosures = await this.ejecutarConsulta("SELECT * " +

					"from " + settingsService.strBDPrefix + "tpv_connection_closures WHERE id_tpv_connection = '" + SqlText.Escape(strID) + "' ;");

				return lstTpvConnectionClosures;
			}

			public async Task<int> Insert(ps_tpv_connection_closuresDTO instance) {
				
				try {

					// Each amount has ',' turned into '.' before escaping, so "150,75" is sent as
					// '150.75'. The amounts are dereferenced before Escape, so Escape's null
					// handling does not cover them: a null amount throws here and the method
					// returns 0. id_tpv_connection_closures is not in the column list, so its
					// value comes from the table definition.
					int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv_connection_closures` (`id_tpv_connection`,`date`,`saldo_inicial`,`total_ventas`,`total_efectivo`,`total_tarjetas`,`total_otros_pagos`,`ingresos`,`retiradas`,`tickets_generados`) VALUES('" + SqlText.Escape(instance.Id_tpv_connection) + "','" + SqlText.Escape(instance.Date) + "','" + SqlText.Escape(instance.Saldo_inicial.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_ventas.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_efectivo.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_tarjetas.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_otros_pagos.Replace(',', '.')) + "','" + SqlText.Escape(instance.Ingresos.Replace(',', '.')) + "','" + SqlText.Escape(instance.Retiradas.Replace(',', '.')) + "','" + SqlText.Escape(instance.Tickets_generados) + "');");

					// Passes on ejecutarComando's result unchanged.
					return baseId;

				} catch (Exception) {
					// Any exception, whether from building the string or from the database, is
					// discarded and reported as 0.
					return 0;
				}
			}
			
			/// <summary>
			/// Builds and runs the same INSERT as Insert, with the same 0-on-exception result.
			/// </summary>
			public async Task<int> InsertDirectly(ps_tpv_connection_closuresDTO instance, string constant, string tableName) {
				
				try {

					int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv_connection_closures` (`id_tpv_connection`,`date`,`saldo_inicial`,`total_ventas`,`total_efectivo`,`total_tarjetas`,`total_otros_pagos`,`ingresos`,`retiradas`,`tickets_generados`) VALUES('" + SqlText.Escape(instance.Id_tpv_connection) + "','" + SqlText.Escape(instance.Date) + "','" + SqlText.Escape(instance.Saldo_inicial.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_ventas.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_efectivo.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_tarjetas.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_otros_pagos.Replace(',', '.')) + "','" + SqlText.Escape(instance.Ingresos.Replace(',', '.')) + "','" + SqlText.Escape(instance.Retiradas.Replace(',', '.')) + "','" + SqlText.Escape(instance.Tickets_generados) + "');");

					return baseId;

				} catch (Exception) {
					return 0;
				}
			}
			
			
			public async Task Update(ps_tpv_connection_closuresDTO instance) {
					
				try {
					// Matches by id_tpv_connection and the closure's own id, so only that closure
					// changes. The session id itself is not changed.
					int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "tpv_connection_closures` set `date`='" + SqlText.Escape(instance.Date) + "', `saldo_inicial`='" + SqlText.Escape(instance.Saldo_inicial.Replace(',', '.')) + "', `total_ventas`='" + SqlText.Escape(instance.Total_ventas.Replace(',', '.')) + "', `total_efectivo`='" + SqlText.Escape(instance.Total_efectivo.Replace(',', '.')) + "', `total_tarjetas`='" + SqlText.Escape(instance.Total_tarjetas.Replace(',', '.')) + "', `total_otros_pagos`='" + SqlText.Escape(instance.Total_otros_pagos.Replace(',', '.')) + "', `ingresos`='" + SqlText.Escape(instance.Ingresos.Replace(',', '.')) + "', `retiradas`='" + SqlText.Escape(instance.Retiradas.Replace(',', '.')) + "', `tickets_generados`='" + SqlText.Escape(instance.Tickets_generados) + "'  where `id_tpv_connection`= '" + SqlText.Escape(instance.Id_tpv_connection) + "' AND `id_tpv_connection_closures`= '" + SqlText.Escape(instance.Id_tpv_connection_closures) + "';");
				} catch (Exception) {
					// Rethrown unchanged, so a failed update reaches the caller, unlike a failed
					// Insert.
					throw;
				}
			}
			
			
			public async Task UpdateDirectly(ps_tpv_connection_closuresDTO instance, string constant, string tableName) {
					
				try {
					// Same statement as Update. Every data column is rewritten from instance, so a
					// null Date or Tickets_generados is stored as an empty string, while a null
					// amount throws before the command runs.
					int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "tpv_connection_closures` set `date`='" + SqlText.Escape(instance.Date) + "', `saldo_inicial`='" + SqlText.Escape(instance.Saldo_inicial.Replace(',', '.')) + "', `total_ventas`='" + SqlText.Escape(instance.Total_ventas.Replace(',', '.')) + "', `total_efectivo`='" + SqlText.Escape(instance.Total_efectivo.Replace(',', '.')) + "', `total_tarjetas`='" + SqlText.Escape(instance.Total_tarjetas.Replace(',', '.')) + "', `total_otros_pagos`='" + SqlText.Escape(instance.Total_otros_pagos.Replace(',', '.')) + "', `ingresos`='" + SqlText.Escape(instance.Ingresos.Replace(',', '.')) + "', `retiradas`='" + SqlText.Escape(instance.Retiradas.Replace(',', '.')) + "', `tickets_generados`='" + SqlText.Escape(instance.Tickets_generados) + "'  where `id_tpv_connection`= '" + SqlText.Escape(instance.Id_tpv_connection) + "' AND `id_tpv_connection_closures`= '" + SqlText.Escape(instance.Id_tpv_connection_closures) + "';");
				} catch (Exception) {
					// Rethrows like Update.
					throw;
				}
			}
			
			
			public async Task Delete(ps_tpv_connection_closuresDTO instance) {
					
				try {
					// Unlike Select, this matches on the closure's own id, so it
					// removes a single closure.
					int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tpv_connection_closures` WHERE `id_tpv_connection_closures` = '" + SqlText.Escape(instance.Id_tpv_connection_closures) + "'");
				} catch (Exception) {
					throw;
				}
			}
			
			
			public async Task DeleteDirectly(ps_tpv_connection_closuresDTO instance, string constant, string tableName) {
					
				try {
					// Same single-closure delete as Delete, keyed only on
					// id_tpv_connection_closures.
					int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tpv_connection_closures` WHERE `id_tpv_connection_closures` = '" + SqlText.Escape(instance.Id_tpv_connection_closures) + "'");
				} catch (Exception) {
					throw;
				}
			}
		}
}
