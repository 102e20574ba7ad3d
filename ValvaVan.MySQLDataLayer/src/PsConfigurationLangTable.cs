/*
 * Handles the prefixed configuration_lang table through ps_configuration_langDTO. Update and
 * delete match rows by the pair id_configuration and id_lang, while the id lookup filters on
 * id_configuration alone. A read for one configuration can therefore return one row per language,
 * while a write affects one language. Statements are concatenated with SqlLiteral.Escape around
 * every quoted value. Insert failures become 0, and update and delete failures are rethrown.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValvaVan.MySQLDataLayer.Tables
{
	public class PsConfigurationLangTable : QueryBD<ps_configuration_langDTO>, IAccesoDatos<ps_configuration_langDTO>
	{
		/// <summary>
		/// This field provides the table prefix, which each query reads at call time.
		/// </summary>
		private ISettingsService settingsService;

		public PsConfigurationLangTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		public async System.Threading.Tasks.Task<List<ps_configuration_langDTO>> Select()
		{
			// Returns every row of the table, across all configurations and languages.
			List<ps_configuration_langDTO> lstConfiguration_lang = await base.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "configuration_lang;"); 
			return lstConfiguration_lang;
		}

		public async System.Threading.Tasks.Task<List<ps_configuration_langDTO>> Select(string strID)
		{
			// For example, a configuration stored in two languages produces two DTOs in the
			// returned list.
			List<ps_configuration_langDTO> lstConfiguration_lang = await base.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "configuration_lang WHERE id_configuration = '"+SqlLiteral.Escape(strID)+"' ;");
			return lstConfiguration_lang;
		}

        #region Cruds

        public async System.Threading.Tasks.Task<int> Insert(ps_configuration_langDTO instance)
		{
			try
			{
                // Writes four columns, and both parts of the key are supplied by the caller.
                int baseId = await base.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "configuration_lang` (`id_configuration`,`id_lang`,`value`,`date_upd`) VALUES('" + SqlLiteral.Escape(instance.Id_configuration) + "','" + SqlLiteral.Escape(instance.Id_lang) + "','" + SqlLiteral.Escape(instance.Value) + "','" + SqlLiteral.Escape(instance.Date_upd) + "');");
				return baseId;
			}
			catch(Exception e)
			{
                // Any exception is swallowed here and reported only as a 0 result.
                return 0;
			}
		}
        
               public async System.Threading.Tasks.Task<int> InsertDirectly(ps_configuration_langDTO instance,string constant, string tableName)
               {
                  try
                  {
                      // Builds the same four-column insert as Insert and has the same error
                      // handling.
                      int baseId=await base.ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"configuration_lang` (`id_configuration`,`id_lang`,`value`,`date_upd`) VALUES('"+SqlLiteral.Escape(instance.Id_configuration)+"','"+SqlLiteral.Escape(instance.Id_lang)+"','"+SqlLiteral.Escape(instance.Value)+"','"+SqlLiteral.Escape(instance.Date_upd)+"');");
                      return baseId;
                  }
                  catch(Exception e)
                  {
                      return 0;
                  }
               }

		public async System.Threading.Tasks.Task Update(ps_configuration_langDTO instance)
		{
            try
			{				
				// id_lang appears in SET and in WHERE with the same value, so on the matched row
				// only value and date_upd actually change.
				int baseId = await base.ejecutarComando("Update `" + settingsService.strBDPrefix + "configuration_lang` set `id_lang`='" + SqlLiteral.Escape(instance.Id_lang) + "', `value`='" + SqlLiteral.Escape(instance.Value) + "', `date_upd`='" + SqlLiteral.Escape(instance.Date_upd) + "'  where `id_configuration`= '" + SqlLiteral.Escape(instance.Id_configuration) + "' AND `id_lang`= '" + SqlLiteral.Escape(instance.Id_lang) + "';");
			} 
			catch (Exception e)
			{
				// The exception is rethrown, so a failed update reaches the caller.
				throw;
            }
		}

               public async System.Threading.Tasks.Task UpdateDirectly(ps_configuration_langDTO instance,string constant, string tableName)
               {
                   try
                   {
                       // Sends the same statement as Update.
                       int baseId=await base.ejecutarComando("Update `"+settingsService.strBDPrefix+"configuration_lang` set `id_lang`='"+SqlLiteral.Escape(instance.Id_lang)+"', `value`='"+SqlLiteral.Escape(instance.Value)+"', `date_upd`='"+SqlLiteral.Escape(instance.Date_upd)+"'  where `id_configuration`= '"+SqlLiteral.Escape(instance.Id_configuration)+"' AND `id_lang`= '"+SqlLiteral.Escape(instance.Id_lang)+"';");
                   }
                   catch (Exception e)
                   {
                       throw;
                   }
               }

		public async System.Threading.Tasks.Task Delete(ps_configuration_langDTO instance)
		{
			try
			{
				// Removes one language's entry, and the rows for other languages of the same
				// configuration remain.
				int baseId = await base.ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"configuration_lang` WHERE `id_configuration` = '"+SqlLiteral.Escape(instance.Id_configuration)+"' AND `id_lang`= '"+SqlLiteral.Escape(instance.Id_lang)+"';");
			} 
			catch (Exception e)
			{
				// A failed delete is rethrown to the caller.
				throw;
            }
        }
        
               public async System.Threading.Tasks.Task DeleteDirectly(ps_configuration_langDTO instance,string constant,string tableName)
               {
                   try
                   {
                       // Sends the same statement as Delete.
                       int baseId=await base.ejecutarComando("Delete from `"+settingsService.strBDPrefix+"configuration_lang` WHERE `id_configuration` = '"+SqlLiteral.Escape(instance.Id_configuration)+"' AND `id_lang`= '"+SqlLiteral.Escape(instance.Id_lang)+"';");
                   }
                   catch (Exception e)
                   {
                       throw;
                   }
               }
		#endregion
	}
}
