/*
 * Maps the prefixed tpv_connection_events table to ps_tpv_connection_eventsDTO objects. Each row
 * is an event tied to a connection and an employee, with a date, a description, a value and a
 * type. Statements are concatenated SQL, with every value escaped by SqlText.Escape and quoted,
 * and Event_value has its decimal comma replaced by a dot first. The single-row read, the update
 * and the delete are keyed on id_tpv_connection_events, the event's own id. Insert turns any
 * exception into 0, while Update and Delete rethrow.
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
   public class PsTpvConnectionEventsTable : QueryBD<ps_tpv_connection_eventsDTO>, IAccesoDatos<ps_tpv_connection_eventsDTO>
		{
			/// <summary>
			/// Source of strBDPrefix, read on every call to name the table.
			/// </summary>
			private ISettingsService settingsService;
			
			public PsTpvConnectionEventsTable(ISettingsService settingsService) {
				this.settingsService = settingsService;
			}
			/// <summary>
			/// Unfiltered: returns the events of every connection.
			/// </summary>
			public async Task<List<ps_tpv_connection_eventsDTO>> Select() {



				List<ps_tpv_connection_eventsDTO> lstTpvConnectionEvents = await this.ejecutarConsulta("" +
					"SELECT * from " + settingsService.strBDPrefix + "tpv_connection_events;");

				return lstTpvConnectionEvents;
			}
			
			/// <summary>
			/// Unlike the closures and orders tables, strID here is the event's own id, so this
			/// does not list the events of a connection. An unknown id gives an empty list.
			/// </summary>
			public async Task<List<ps_tpv_connection_eventsDTO>> Select(string strID) {
				List<ps_tpv_connection_eventsDTO> lstTpvConnectionEvents = await this.ejecutarConsulta("SELECT * " +

					"from " + settingsService.strBDPrefix + "tpv_connection_events WHERE id_tpv_connection_events = '" + SqlText.Escape(strID) + "' ;");

				return lstTpvConnectionEvents;
			}

			public async Task<int> Insert(ps_tpv_connection_eventsDTO instance) {
				
				try {

					// id_tpv_connection_events is not in the column list. Event_value "3,5" is
					// stored as '3.5'. A null Event_value throws before Escape is reached, which
					// makes the method return 0, whereas other null fields become empty strings.
					int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv_connection_events` (`id_tpv_connection`,`id_employee`,`date`,`event_description`,`event_value`,`event_type`) VALUES('" + SqlText.Escape(instance.Id_tpv_connection) + "','" + SqlText.Escape(instance.Id_employee) + "','" + SqlText.Escape(instance.Date) + "','" + SqlText.Escape(instance.Event_description) + "','" + SqlText.Escape(instance.Event_value.Replace(',', '.')) + "','" + SqlText.Escape(instance.Event_type) + "');");

					return baseId;

				} catch (Exception) {
					// The exception is discarded; callers only see 0.
					return 0;
				}
			}
			
			public async Task<int> InsertDirectly(ps_tpv_connection_eventsDTO instance, string constant, string tableName) {
				
				try {

					// Same INSERT and same 0-on-exception result as Insert.
					int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv_connection_events` (`id_tpv_connection`,`id_employee`,`date`,`event_description`,`event_value`,`event_type`) VALUES('" + SqlText.Escape(instance.Id_tpv_connection) + "','" + SqlText.Escape(instance.Id_employee) + "','" + SqlText.Escape(instance.Date) + "','" + SqlText.Escape(instance.Event_description) + "','" + SqlText.Escape(instance.Event_value.Replace(',', '.')) + "','" + SqlText.Escape(instance.Event_type) + "');");

					return baseId;

				} catch (Exception) {
					return 0;
				}
			}
			
			
			public async Task Update(ps_tpv_connection_eventsDTO instance) {
					
				try {
					// Rewrites every column, including id_tpv_connection, so an update can move an
					// event to another connection. The row is chosen by the event id alone.
					int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "tpv_connection_events` set `id_tpv_connection`='" + SqlText.Escape(instance.Id_tpv_connection) + "',`id_employee`='" + SqlText.Escape(instance.Id_employee) + "', `date`='" + SqlText.Escape(instance.Date) + "', `event_description`='" + SqlText.Escape(instance.Event_description) + "', `event_value`='" + SqlText.Escape(instance.Event_value.Replace(',', '.')) + "', `event_type`='" + SqlText.Escape(instance.Event_type) + "'  where `id_tpv_connection_events`= '" + SqlText.Escape(instance.Id_tpv_connection_events) + "';");
				} catch (Exception) {
					// Rethrow keeps database errors visible to the caller, unlike Insert.
					throw;
				}
			}
			
			
			public async Task UpdateDirectly(ps_tpv_connection_eventsDTO instance, string constant, string tableName) {
					
				try {
					// Same statement as Update, keyed on the event id.
					int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "tpv_connection_events` set `id_tpv_connection`='" + SqlText.Escape(instance.Id_tpv_connection) + "',`id_employee`='" + SqlText.Escape(instance.Id_employee) + "', `date`='" + SqlText.Escape(instance.Date) + "', `event_description`='" + SqlText.Escape(instance.Event_description) + "', `event_value`='" + SqlText.Escape(instance.Event_value.Replace(',', '.')) + "', `event_type`='" + SqlText.Escape(instance.Event_type) + "'  where `id_tpv_connection_events`= '" + SqlText.Escape(instance.Id_tpv_connection_events) + "';");
				} catch (Exception) {
					throw;
				}
			}
			
			
			public async Task Delete(ps_tpv_connection_eventsDTO instance) {
					
				try {
					// Removes at most the events whose id equals Id_tpv_connection_events; the
					// connection id plays no part.
					int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tpv_connection_events` WHERE `id_tpv_connection_events` = '" + SqlText.Escape(instance.Id_tpv_connection_events) + "'");
				} catch (Exception) {
					throw;
				}
			}
			
			
			public async Task DeleteDirectly(ps_tpv_connection_eventsDTO instance, string constant, string tableName) {
					
				try {
					// Same delete as Delete.
					int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tpv_connection_events` WHERE `id_tpv_connection_events` = '" + SqlText.Escape(instance.Id_tpv_connection_events) + "'");
				} catch (Exception) {
					throw;
				}
			}
		}
}
