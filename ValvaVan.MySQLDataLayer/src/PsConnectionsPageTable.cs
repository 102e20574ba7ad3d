/*
 * Reads and writes the prefixed connections_page table as ps_connections_pageDTO objects. Each row
 * holds id_connections, id_page, time_start and time_end. Reads filter on id_connections, updates
 * match id_connections, id_page and time_start, and deletes match only id_connections and id_page,
 * so the three operations pick rows differently. Every value is escaped and quoted into
 * concatenated SQL. Insert failures return 0, and other failures are rethrown.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValvaVan.MySQLDataLayer.Tables
{
	public class PsConnectionsPageTable : QueryBD<ps_connections_pageDTO>, IAccesoDatos<ps_connections_pageDTO>
	{
		/// <summary>
		/// This field supplies the table prefix, which is read anew for every statement.
		/// </summary>
		private ISettingsService settingsService;

		public PsConnectionsPageTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		public async System.Threading.Tasks.Task<List<ps_connections_pageDTO>> Select()
		{
			// Returns every row for every connection.
			List<ps_connections_pageDTO> lstConnections_page = await base.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "connections_page;"); 
			return lstConnections_page;
		}

		public async System.Threading.Tasks.Task<List<ps_connections_pageDTO>> Select(string strID)
		{
			// One connection can have many page rows, and all of them are returned.
			List<ps_connections_pageDTO> lstConnections_page = await base.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "connections_page WHERE id_connections = '"+SqlLiteral.Escape(strID)+"' ;");
			return lstConnections_page;
		}

        #region Cruds

        public async System.Threading.Tasks.Task<int> Insert(ps_connections_pageDTO instance)
		{
			try
			{
                // The four values go in the same order as the column list.
                int baseId = await base.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "connections_page` (`id_connections`,`id_page`,`time_start`,`time_end`) VALUES('" + SqlLiteral.Escape(instance.Id_connections) + "','" + SqlLiteral.Escape(instance.Id_page) + "','" + SqlLiteral.Escape(instance.Time_start) + "','" + SqlLiteral.Escape(instance.Time_end) + "');");
				return baseId;
			}
			catch(Exception e)
			{
                // Any exception is turned into a 0 result here.
                return 0;
			}
		}
        
               public async System.Threading.Tasks.Task<int> InsertDirectly(ps_connections_pageDTO instance,string constant, string tableName)
               {
                  try
                  {
                      // Builds the same insert as Insert and has the same error handling.
                      int baseId=await base.ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"connections_page` (`id_connections`,`id_page`,`time_start`,`time_end`) VALUES('"+SqlLiteral.Escape(instance.Id_connections)+"','"+SqlLiteral.Escape(instance.Id_page)+"','"+SqlLiteral.Escape(instance.Time_start)+"','"+SqlLiteral.Escape(instance.Time_end)+"');");
                      return baseId;
                  }
                  catch(Exception e)
                  {
                      return 0;
                  }
               }

		public async System.Threading.Tasks.Task Update(ps_connections_pageDTO instance)
		{
            try
			{				
				// id_page and time_start are set to the values they are matched on, so only
				// time_end changes. For example, the row (7, 3, t0, null) updated with time_end t1
				// becomes (7, 3, t0, t1).
				int baseId = await base.ejecutarComando("Update `" + settingsService.strBDPrefix + "connections_page` set `id_page`='" + SqlLiteral.Escape(instance.Id_page) + "', `time_start`='" + SqlLiteral.Escape(instance.Time_start) + "', `time_end`='" + SqlLiteral.Escape(instance.Time_end) + "'  where `id_connections`= '" + SqlLiteral.Escape(instance.Id_connections) + "' AND `id_page`= '" + SqlLiteral.Escape(instance.Id_page) + "' AND `time_start`= '" + SqlLiteral.Escape(instance.Time_start) + "';");
			} 
			catch (Exception e)
			{
				// A failed update is rethrown to the caller.
				throw;
            }
		}

               public async System.Threading.Tasks.Task UpdateDirectly(ps_connections_pageDTO instance,string constant, string tableName)
               {
                   try
                   {
                       // Sends the same statement as Update.
                       int baseId=await base.ejecutarComando("Update `"+settingsService.strBDPrefix+"connections_page` set `id_page`='"+SqlLiteral.Escape(instance.Id_page)+"', `time_start`='"+SqlLiteral.Escape(instance.Time_start)+"', `time_end`='"+SqlLiteral.Escape(instance.Time_end)+"'  where `id_connections`= '"+SqlLiteral.Escape(instance.Id_connections)+"' AND `id_page`= '"+SqlLiteral.Escape(instance.Id_page)+"' AND `time_start`= '"+SqlLiteral.Escape(instance.Time_start)+"';");
                   }
                   catch (Exception e)
                   {
                       throw;
                   }
               }

		public async System.Threading.Tasks.Task Delete(ps_connections_pageDTO instance)
		{
			try
			{
				// time_start is not in the WHERE clause, so every row for the connection and page
				// pair is removed. For example, two rows for page 3 under connection 7 with
				// different start times are both deleted.
				int baseId = await base.ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"connections_page` WHERE `id_connections` = '"+SqlLiteral.Escape(instance.Id_connections)+"' AND `id_page`= '"+SqlLiteral.Escape(instance.Id_page)+"';");
			} 
			catch (Exception e)
			{
				// A failed delete propagates to the caller.
				throw;
            }
        }
        
               public async System.Threading.Tasks.Task DeleteDirectly(ps_connections_pageDTO instance,string constant,string tableName)
               {
                   try
                   {
                       // Sends the same statement as Delete.
                       int baseId=await base.ejecutarComando("Delete from `"+settingsService.strBDPrefix+"connections_page` WHERE `id_connections` = '"+SqlLiteral.Escape(instance.Id_connections)+"' AND `id_page`= '"+SqlLiteral.Escape(instance.Id_page)+"';");
                   }
                   catch (Exception e)
                   {
                       throw;
                   }
               }

		#endregion
	}
}
