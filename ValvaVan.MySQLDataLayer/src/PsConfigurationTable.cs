/*
 * Accesses the prefixed configuration table through ps_configurationDTO. Each statement is built
 * as a string from the settings prefix, with SqlLiteral.Escape applied to every quoted value.
 * Lookups, updates and deletes are keyed on id_configuration. Inserts supply id_shop_group,
 * id_shop, name, value and both dates, but not id_configuration. Reads go through the inherited
 * ejecutarConsulta and writes through ejecutarComando. Insert turns errors into 0, while Update
 * and Delete rethrow them.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValvaVan.MySQLDataLayer.Tables
{
	public class PsConfigurationTable : QueryBD<ps_configurationDTO>, IAccesoDatos<ps_configurationDTO>
	{
		/// <summary>
		/// This field is read for the table prefix each time a statement is built.
		/// </summary>
		private ISettingsService settingsService;

		public PsConfigurationTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		public async System.Threading.Tasks.Task<List<ps_configurationDTO>> Select()
		{
			// Fetches the whole table with no filter.
			List<ps_configurationDTO> lstConfiguration = await base.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "configuration;"); 
			return lstConfiguration;
		}

		public async System.Threading.Tasks.Task<List<ps_configurationDTO>> Select(string strID)
		{
			// LIMIT 1 fetches at most one row, so this lookup never returns more than one matching
			// configuration, unlike the id lookups on the other tables.
			List<ps_configurationDTO> lstConfiguration = await base.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "configuration WHERE id_configuration = '"+SqlLiteral.Escape(strID)+"' LIMIT 1;");
			return lstConfiguration;
		}

        #region Cruds

        public async System.Threading.Tasks.Task<int> Insert(ps_configurationDTO instance)
		{
			try
			{
                // Writes six columns. The column names and the values must stay in the same order.
                int baseId = await base.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "configuration` (`id_shop_group`,`id_shop`,`name`,`value`,`date_add`,`date_upd`) VALUES('" + SqlLiteral.Escape(instance.Id_shop_group) + "','" + SqlLiteral.Escape(instance.Id_shop) + "','" + SqlLiteral.Escape(instance.Name) + "','" + SqlLiteral.Escape(instance.Value) + "','" + SqlLiteral.Escape(instance.Date_add) + "','" + SqlLiteral.Escape(instance.Date_upd) + "');");
				return baseId;
			}
			catch(Exception e)
			{
                // Any failure is reported as 0 instead of an exception.
                return 0;
			}
		}
        
               public async System.Threading.Tasks.Task<int> InsertDirectly(ps_configurationDTO instance,string constant, string tableName)
               {
                  try
                  {
                      // Builds the same six-column insert as Insert and has the same 0-on-error
                      // behaviour.
                      int baseId=await base.ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"configuration` (`id_shop_group`,`id_shop`,`name`,`value`,`date_add`,`date_upd`) VALUES('"+SqlLiteral.Escape(instance.Id_shop_group)+"','"+SqlLiteral.Escape(instance.Id_shop)+"','"+SqlLiteral.Escape(instance.Name)+"','"+SqlLiteral.Escape(instance.Value)+"','"+SqlLiteral.Escape(instance.Date_add)+"','"+SqlLiteral.Escape(instance.Date_upd)+"');");
                      return baseId;
                  }
                  catch(Exception e)
                  {
                      return 0;
                  }
               }

		public async System.Threading.Tasks.Task Update(ps_configurationDTO instance)
		{
            try
			{				
				// All six data columns, date_add included, are overwritten from the instance on
				// the row whose id_configuration matches.
				int baseId = await base.ejecutarComando("Update `" + settingsService.strBDPrefix + "configuration` set `id_shop_group`='" + SqlLiteral.Escape(instance.Id_shop_group) + "', `id_shop`='" + SqlLiteral.Escape(instance.Id_shop) + "', `name`='" + SqlLiteral.Escape(instance.Name) + "', `value`='" + SqlLiteral.Escape(instance.Value) + "', `date_add`='" + SqlLiteral.Escape(instance.Date_add) + "', `date_upd`='" + SqlLiteral.Escape(instance.Date_upd) + "'  where `id_configuration`= '" + SqlLiteral.Escape(instance.Id_configuration) + "';");
			} 
			catch (Exception e)
			{
				// Rethrows, so update errors propagate to the caller.
				throw;
            }
		}

               public async System.Threading.Tasks.Task UpdateDirectly(ps_configurationDTO instance,string constant, string tableName)
               {
                   try
                   {
                       // Sends the same statement as Update.
                       int baseId=await base.ejecutarComando("Update `"+settingsService.strBDPrefix+"configuration` set `id_shop_group`='"+SqlLiteral.Escape(instance.Id_shop_group)+"', `id_shop`='"+SqlLiteral.Escape(instance.Id_shop)+"', `name`='"+SqlLiteral.Escape(instance.Name)+"', `value`='"+SqlLiteral.Escape(instance.Value)+"', `date_add`='"+SqlLiteral.Escape(instance.Date_add)+"', `date_upd`='"+SqlLiteral.Escape(instance.Date_upd)+"'  where `id_configuration`= '"+SqlLiteral.Escape(instance.Id_configuration)+"';");
                   }
                   catch (Exception e)
                   {
                       throw;
                   }
               }

		public async System.Threading.Tasks.Task Delete(ps_configurationDTO instance)
		{
			try
			{
				// Removes the row or rows whose id_configuration matches. No other field of the
				// DTO is consulted.
				int baseId = await base.ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"configuration` WHERE `id_configuration` = '"+SqlLiteral.Escape(instance.Id_configuration)+"'");
			} 
			catch (Exception e)
			{
				// A failed delete is rethrown to the caller.
				throw;
            }
		}
        
               public async System.Threading.Tasks.Task DeleteDirectly(ps_configurationDTO instance,string constant,string tableName)
               {
                   try
                   {
                       // Sends the same statement as Delete.
                       int baseId=await base.ejecutarComando("Delete from `"+settingsService.strBDPrefix+"configuration` WHERE `id_configuration` = '"+SqlLiteral.Escape(instance.Id_configuration)+"'");
                   }
                   catch (Exception e)
                   {
                       throw;
                   }
               }

		#endregion
	}
}
