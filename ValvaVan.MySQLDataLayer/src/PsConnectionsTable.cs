/*
 * Reads and writes the prefixed connections table as ps_connectionsDTO objects, keyed by
 * id_connections. Insert supplies seven columns: id_shop_group, id_shop, id_guest, id_page,
 * ip_address, date_add and http_referer. Update rewrites the same seven columns on the row whose
 * id_connections matches, and delete removes rows by that same id. Every value is escaped and
 * quoted into the SQL text. Inserts return the int from ejecutarComando, or 0 on error, while
 * update and delete rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValvaVan.MySQLDataLayer.Tables
{
	public class PsConnectionsTable : QueryBD<ps_connectionsDTO>, IAccesoDatos<ps_connectionsDTO>
	{
		/// <summary>
		/// This field supplies the table prefix, which is read when each statement is built.
		/// </summary>
		private ISettingsService settingsService;

		public PsConnectionsTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		public async System.Threading.Tasks.Task<List<ps_connectionsDTO>> Select()
		{
			// Returns every row of the table.
			List<ps_connectionsDTO> lstConnections = await base.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "connections;"); 
			return lstConnections;
		}

		public async System.Threading.Tasks.Task<List<ps_connectionsDTO>> Select(string strID)
		{
			// Matches the quoted id against id_connections.
			List<ps_connectionsDTO> lstConnections = await base.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "connections WHERE id_connections = '"+SqlLiteral.Escape(strID)+"' ;");
			return lstConnections;
		}

        #region Cruds

        public async System.Threading.Tasks.Task<int> Insert(ps_connectionsDTO instance)
		{
			try
			{
                // Seven values are written in the order of the column list. Changing one list
                // without the other misaligns every following column.
                int baseId = await base.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "connections` (`id_shop_group`,`id_shop`,`id_guest`,`id_page`,`ip_address`,`date_add`,`http_referer`) VALUES('" + SqlLiteral.Escape(instance.Id_shop_group) + "','" + SqlLiteral.Escape(instance.Id_shop) + "','" + SqlLiteral.Escape(instance.Id_guest) + "','" + SqlLiteral.Escape(instance.Id_page) + "','" + SqlLiteral.Escape(instance.Ip_address) + "','" + SqlLiteral.Escape(instance.Date_add) + "','" + SqlLiteral.Escape(instance.Http_referer) + "');");
				return baseId;
			}
			catch(Exception e)
			{
                // Any exception becomes a 0 return, so callers must treat 0 as a failed insert.
                return 0;
			}
		}
        
               public async System.Threading.Tasks.Task<int> InsertDirectly(ps_connectionsDTO instance,string constant, string tableName)
               {
                  try
                  {
                      // Builds the same seven-column insert as Insert and has the same error
                      // handling.
                      int baseId=await base.ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"connections` (`id_shop_group`,`id_shop`,`id_guest`,`id_page`,`ip_address`,`date_add`,`http_referer`) VALUES('"+SqlLiteral.Escape(instance.Id_shop_group)+"','"+SqlLiteral.Escape(instance.Id_shop)+"','"+SqlLiteral.Escape(instance.Id_guest)+"','"+SqlLiteral.Escape(instance.Id_page)+"','"+SqlLiteral.Escape(instance.Ip_address)+"','"+SqlLiteral.Escape(instance.Date_add)+"','"+SqlLiteral.Escape(instance.Http_referer)+"');");
                      return baseId;
                  }
                  catch(Exception e)
                  {
                      return 0;
                  }
               }

		public async System.Threading.Tasks.Task Update(ps_connectionsDTO instance)
		{
            try
			{				
				// Overwrites all seven columns, including date_add and ip_address, from the
				// instance. Every field of the DTO therefore needs its current value before
				// calling.
				int baseId = await base.ejecutarComando("Update `" + settingsService.strBDPrefix + "connections` set `id_shop_group`='" + SqlLiteral.Escape(instance.Id_shop_group) + "', `id_shop`='" + SqlLiteral.Escape(instance.Id_shop) + "', `id_guest`='" + SqlLiteral.Escape(instance.Id_guest) + "', `id_page`='" + SqlLiteral.Escape(instance.Id_page) + "', `ip_address`='" + SqlLiteral.Escape(instance.Ip_address) + "', `date_add`='" + SqlLiteral.Escape(instance.Date_add) + "', `http_referer`='" + SqlLiteral.Escape(instance.Http_referer) + "'  where `id_connections`= '" + SqlLiteral.Escape(instance.Id_connections) + "';");
			} 
			catch (Exception e)
			{
                // A failed update is rethrown to the caller.
                throw;
            }
		}

               public async System.Threading.Tasks.Task UpdateDirectly(ps_connectionsDTO instance,string constant, string tableName)
               {
                   try
                   {
                       // Sends the same statement as Update.
                       int baseId=await base.ejecutarComando("Update `"+settingsService.strBDPrefix+"connections` set `id_shop_group`='"+SqlLiteral.Escape(instance.Id_shop_group)+"', `id_shop`='"+SqlLiteral.Escape(instance.Id_shop)+"', `id_guest`='"+SqlLiteral.Escape(instance.Id_guest)+"', `id_page`='"+SqlLiteral.Escape(instance.Id_page)+"', `ip_address`='"+SqlLiteral.Escape(instance.Ip_address)+"', `date_add`='"+SqlLiteral.Escape(instance.Date_add)+"', `http_referer`='"+SqlLiteral.Escape(instance.Http_referer)+"'  where `id_connections`= '"+SqlLiteral.Escape(instance.Id_connections)+"';");
                   }
                   catch (Exception e)
                   {
                       throw;
                   }
               }

		public async System.Threading.Tasks.Task Delete(ps_connectionsDTO instance)
		{
			try
			{
				// Deletes by id_connections alone.
				int baseId = await base.ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"connections` WHERE `id_connections` = '"+SqlLiteral.Escape(instance.Id_connections)+"'");
			} 
			catch (Exception e)
			{
				// A failed delete propagates to the caller.
				throw;
            }
		}
        
               public async System.Threading.Tasks.Task DeleteDirectly(ps_connectionsDTO instance,string constant,string tableName)
               {
                   try
                   {
                       // Sends the same statement as Delete.
                       int baseId=await base.ejecutarComando("Delete from `"+settingsService.strBDPrefix+"connections` WHERE `id_connections` = '"+SqlLiteral.Escape(instance.Id_connections)+"'");
                   }
                   catch (Exception e)
                   {
                       throw;
                   }
               }
		#endregion
	}
}
