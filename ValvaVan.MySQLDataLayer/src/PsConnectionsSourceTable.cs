/*
 * Maps the prefixed connections_source table to ps_connections_sourceDTO through concatenated SQL.
 * Select, update and delete find rows by id_connections_source. id_connections is an ordinary
 * written column. Insert stores id_connections, http_referer, request_uri, keywords and date_add,
 * leaving id_connections_source out. Every value is passed through SqlLiteral.Escape and quoted.
 * Insert failures return 0, while update and delete failures are rethrown.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValvaVan.MySQLDataLayer.Tables
{
	
	public class PsConnectionsSourceTable : QueryBD<ps_connections_sourceDTO>, IAccesoDatos<ps_connections_sourceDTO>
	{
		/// <summary>
		/// This field is the source of the table prefix used in every statement.
		/// </summary>
		private ISettingsService settingsService;

		public PsConnectionsSourceTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		public async System.Threading.Tasks.Task<List<ps_connections_sourceDTO>> Select()
		{
			// Returns all rows with no filter.
			List<ps_connections_sourceDTO> lstConnections_source = await base.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "connections_source;"); 
			return lstConnections_source;
		}

		public async System.Threading.Tasks.Task<List<ps_connections_sourceDTO>> Select(string strID)
		{
			// Filters on id_connections_source, not on id_connections, so this finds a row by its
			// own id rather than by connection.
			List<ps_connections_sourceDTO> lstConnections_source = await base.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "connections_source WHERE id_connections_source = '"+SqlLiteral.Escape(strID)+"' ;");
			return lstConnections_source;
		}

        #region Cruds

        public async System.Threading.Tasks.Task<int> Insert(ps_connections_sourceDTO instance)
		{
			try
			{
                // Writes five columns, and the referer and URI strings are escaped like every
                // other value.
                int baseId = await base.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "connections_source` (`id_connections`,`http_referer`,`request_uri`,`keywords`,`date_add`) VALUES('" + SqlLiteral.Escape(instance.Id_connections) + "','" + SqlLiteral.Escape(instance.Http_referer) + "','" + SqlLiteral.Escape(instance.Request_uri) + "','" + SqlLiteral.Escape(instance.Keywords) + "','" + SqlLiteral.Escape(instance.Date_add) + "');");
				return baseId;
			}
			catch(Exception e)
			{
                // Any failure is reported only as 0.
                return 0;
			}
		}
        
               public async System.Threading.Tasks.Task<int> InsertDirectly(ps_connections_sourceDTO instance,string constant, string tableName)
               {
                  try
                  {
                      // Builds the same five-column insert as Insert and returns 0 on any
                      // exception.
                      int baseId=await base.ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"connections_source` (`id_connections`,`http_referer`,`request_uri`,`keywords`,`date_add`) VALUES('"+SqlLiteral.Escape(instance.Id_connections)+"','"+SqlLiteral.Escape(instance.Http_referer)+"','"+SqlLiteral.Escape(instance.Request_uri)+"','"+SqlLiteral.Escape(instance.Keywords)+"','"+SqlLiteral.Escape(instance.Date_add)+"');");
                      return baseId;
                  }
                  catch(Exception e)
                  {
                      return 0;
                  }
               }

		public async System.Threading.Tasks.Task Update(ps_connections_sourceDTO instance)
		{
            try
			{				
				// Rewrites all five columns, id_connections included, so an update can reassign a
				// row to a different connection id.
				int baseId = await base.ejecutarComando("Update `" + settingsService.strBDPrefix + "connections_source` set `id_connections`='" + SqlLiteral.Escape(instance.Id_connections) + "', `http_referer`='" + SqlLiteral.Escape(instance.Http_referer) + "', `request_uri`='" + SqlLiteral.Escape(instance.Request_uri) + "', `keywords`='" + SqlLiteral.Escape(instance.Keywords) + "', `date_add`='" + SqlLiteral.Escape(instance.Date_add) + "'  where `id_connections_source`= '" + SqlLiteral.Escape(instance.Id_connections_source) + "';");
			} 
			catch (Exception e)
			{
				// A failed update is rethrown to the caller.
				throw;
            }
		}

               public async System.Threading.Tasks.Task UpdateDirectly(ps_connections_sourceDTO instance,string constant, string tableName)
               {
                   try
                   {
                       // Sends the same statement as Update.
                       int baseId=await base.ejecutarComando("Update `"+settingsService.strBDPrefix+"connections_source` set `id_connections`='"+SqlLiteral.Escape(instance.Id_connections)+"', `http_referer`='"+SqlLiteral.Escape(instance.Http_referer)+"', `request_uri`='"+SqlLiteral.Escape(instance.Request_uri)+"', `keywords`='"+SqlLiteral.Escape(instance.Keywords)+"', `date_add`='"+SqlLiteral.Escape(instance.Date_add)+"'  where `id_connections_source`= '"+SqlLiteral.Escape(instance.Id_connections_source)+"';");
                   }
                   catch (Exception e)
                   {
                       throw;
                   }
               }

		public async System.Threading.Tasks.Task Delete(ps_connections_sourceDTO instance)
		{
			try
			{
				// Removes the row or rows matching id_connections_source.
				int baseId = await base.ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"connections_source` WHERE `id_connections_source` = '"+SqlLiteral.Escape(instance.Id_connections_source)+"'");
			} 
			catch (Exception e)
			{
				// A failed delete is rethrown.
				throw;
            }
		}
        
               public async System.Threading.Tasks.Task DeleteDirectly(ps_connections_sourceDTO instance,string constant,string tableName)
               {
                   try
                   {
                       // Sends the same statement as Delete.
                       int baseId=await base.ejecutarComando("Delete from `"+settingsService.strBDPrefix+"connections_source` WHERE `id_connections_source` = '"+SqlLiteral.Escape(instance.Id_connections_source)+"'");
                   }
                   catch (Exception e)
                   {
                       throw;
                   }
               }
		#endregion
	}
}
