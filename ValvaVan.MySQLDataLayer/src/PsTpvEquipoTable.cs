/*
 * Registers TPV devices in the prefixed tpv_equipo table, where each row pairs id_equipo_tpv with
 * an identificador_unico string. Select(strID) looks up a device by identificador_unico and
 * returns at most one row, or an empty list when the value is unknown. Update rewrites
 * identificador_unico keyed by id_equipo_tpv, and Delete needs both columns to match. Values are
 * escaped and quoted. Insert returns 0 on any exception, while Update and Delete rethrow.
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
   public class PsTpvEquipoTable : QueryBD<ps_tpv_equipoDTO>, IAccesoDatos<ps_tpv_equipoDTO>
		{
			/// <summary>
			/// Source of strBDPrefix, read whenever a statement is built.
			/// </summary>
			private ISettingsService settingsService;
			
			public PsTpvEquipoTable(ISettingsService settingsService) {
				this.settingsService = settingsService;
			}
			public async Task<List<ps_tpv_equipoDTO>> Select() {



				List<ps_tpv_equipoDTO> lstTpvEquipo = await this.ejecutarConsulta("" +
					"SELECT * from " + settingsService.strBDPrefix + "tpv_equipo;");

				return lstTpvEquipo;
			}
			
			/// <summary>
			/// strID is compared with identificador_unico, not with id_equipo_tpv, and LIMIT 1 caps
			/// the result at one device.
			/// </summary>
			public async Task<List<ps_tpv_equipoDTO>> Select(string strID) {
				List<ps_tpv_equipoDTO> lstTpvEquipo = await this.ejecutarConsulta("SELECT * " +

					"from " + settingsService.strBDPrefix + "tpv_equipo WHERE identificador_unico = '" + SqlText.Escape(strID) + "' LIMIT 1;");

				return lstTpvEquipo;
			}

			public async Task<int> Insert(ps_tpv_equipoDTO instance) {
				
				try {

					// Only identificador_unico is supplied, so id_equipo_tpv comes from the table
					// definition and can be read back through Select(identificador_unico).
					int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv_equipo` (`identificador_unico`) VALUES('" + SqlText.Escape(instance.Identificador_unico) + "');");

					return baseId;

				} catch (Exception) {
					// Any exception is discarded and reported as 0.
					return 0;
				}
			}
			
			public async Task<int> InsertDirectly(ps_tpv_equipoDTO instance, string constant, string tableName) {
				
				try {

					int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv_equipo` (`identificador_unico`) VALUES('" + SqlText.Escape(instance.Identificador_unico) + "');");

					return baseId;

				} catch (Exception) {
					return 0;
				}
			}
			
			
			public async Task Update(ps_tpv_equipoDTO instance) {
					
				try {
					// Keyed on id_equipo_tpv, so the device keeps its id while its
					// identificador_unico changes.
					int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "tpv_equipo` set `identificador_unico`='" + SqlText.Escape(instance.Identificador_unico) + "'  where `id_equipo_tpv`= '" + SqlText.Escape(instance.Id_equipo_tpv) + "';");
				} catch (Exception) {
					throw;
				}
			}
			
			
			public async Task UpdateDirectly(ps_tpv_equipoDTO instance, string constant, string tableName) {
					
				try {
					int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "tpv_equipo` set `identificador_unico`='" + SqlText.Escape(instance.Identificador_unico) + "'  where `id_equipo_tpv`= '" + SqlText.Escape(instance.Id_equipo_tpv) + "';");
				} catch (Exception) {
					throw;
				}
			}
			
			
			public async Task Delete(ps_tpv_equipoDTO instance) {
					
				try {
					// Both columns must match. If the DTO's identificador_unico differs from the
					// stored one, nothing is deleted.
					int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tpv_equipo` WHERE `id_equipo_tpv` = '" + SqlText.Escape(instance.Id_equipo_tpv) + "' AND `identificador_unico`= '" + SqlText.Escape(instance.Identificador_unico) + "';");
				} catch (Exception) {
					throw;
				}
			}
			
			
			public async Task DeleteDirectly(ps_tpv_equipoDTO instance, string constant, string tableName) {
					
				try {
					// Same two-column delete as Delete.
					int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tpv_equipo` WHERE `id_equipo_tpv` = '" + SqlText.Escape(instance.Id_equipo_tpv) + "' AND `identificador_unico`= '" + SqlText.Escape(instance.Identificador_unico) + "';");
				} catch (Exception) {
					throw;
				}
			}
		}
}
