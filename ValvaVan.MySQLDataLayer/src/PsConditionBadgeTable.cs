/*
 * Reads and writes rows of the prefixed condition_badge table, each holding an id_condition and
 * id_badge pair, as ps_condition_badgeDTO objects. Every statement is built as a string:
 * settingsService.strBDPrefix goes in front of the table name, and each value passes through
 * SqlLiteral.Escape inside single quotes. Reads run through the inherited ejecutarConsulta and
 * writes through ejecutarComando. An insert failure comes back as 0, while update and delete
 * failures are rethrown to the caller.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValvaVan.MySQLDataLayer.Tables
{
	public class PsConditionBadgeTable : QueryBD<ps_condition_badgeDTO>, IAccesoDatos<ps_condition_badgeDTO>
	{
		/// <summary>
		/// The settings source is read on every call for the table prefix rather than the prefix
		/// being copied into this class.
		/// </summary>
		private ISettingsService settingsService;

		public PsConditionBadgeTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		public async System.Threading.Tasks.Task<List<ps_condition_badgeDTO>> Select()
		{
			// With a prefix of ps_ the text becomes SELECT * from ps_condition_badge; which
			// returns every row with no filter or ordering.
			List<ps_condition_badgeDTO> lstCondition_badge = await base.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "condition_badge;"); 
			return lstCondition_badge;
		}

		public async System.Threading.Tasks.Task<List<ps_condition_badgeDTO>> Select(string strID)
		{
			// Filters on id_condition only, so a condition linked to three badges yields three
			// DTOs.
			List<ps_condition_badgeDTO> lstCondition_badge = await base.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "condition_badge WHERE id_condition = '"+SqlLiteral.Escape(strID)+"' ;");
			return lstCondition_badge;
		}

        #region Cruds

        public async System.Threading.Tasks.Task<int> Insert(ps_condition_badgeDTO instance)
		{
			try
			{
                // Both key columns come from the caller, and the int from ejecutarComando is
                // passed back unchanged.
                int baseId = await base.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "condition_badge` (`id_condition`,`id_badge`) VALUES('" + SqlLiteral.Escape(instance.Id_condition) + "','" + SqlLiteral.Escape(instance.Id_badge) + "');");
				return baseId;
			}
			catch(Exception e)
			{
                // Any exception from building or running the command ends here, so the caller
                // receives 0 instead of an error and cannot tell the two apart.
                return 0;
			}
		}
        
               public async System.Threading.Tasks.Task<int> InsertDirectly(ps_condition_badgeDTO instance,string constant, string tableName)
               {
                  try
                  {
                      // Sends the same statement as Insert and turns failures into 0 the same way.
                      int baseId=await base.ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"condition_badge` (`id_condition`,`id_badge`) VALUES('"+SqlLiteral.Escape(instance.Id_condition)+"','"+SqlLiteral.Escape(instance.Id_badge)+"');");
                      return baseId;
                  }
                  catch(Exception e)
                  {
                      return 0;
                  }
               }

		public async System.Threading.Tasks.Task Update(ps_condition_badgeDTO instance)
		{
            try
			{				
				// The WHERE clause uses both key columns of the instance, and id_badge is the only
				// column in the SET list.
				int baseId = await base.ejecutarComando("Update `" + settingsService.strBDPrefix + "condition_badge` set `id_badge`='" + SqlLiteral.Escape(instance.Id_badge) + "'  where `id_condition`= '" + SqlLiteral.Escape(instance.Id_condition) + "' AND `id_badge`= '" + SqlLiteral.Escape(instance.Id_badge) + "';");
			} 
			catch (Exception e)
			{
				// A bare throw keeps the original stack trace, so unlike Insert a failed update
				// reaches the caller.
				throw;
            }
		}

               public async System.Threading.Tasks.Task UpdateDirectly(ps_condition_badgeDTO instance,string constant, string tableName)
               {
                   try
                   {
                       int baseId=await base.ejecutarComando("Update `"+settingsService.strBDPrefix+"condition_badge` set `id_badge`='"+SqlLiteral.Escape(instance.Id_badge)+"'  where `id_condition`= '"+SqlLiteral.Escape(instance.Id_condition)+"' AND `id_badge`= '"+SqlLiteral.Escape(instance.Id_badge)+"';");
                   }
                   catch (Exception e)
                   {
                       throw;
                   }
               }

        public async System.Threading.Tasks.Task Delete(ps_condition_badgeDTO instance)
		{
			try
			{
				// Only the row matching both id_condition and id_badge is removed, and other
				// badges of the same condition stay.
				int baseId = await base.ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"condition_badge` WHERE `id_condition` = '"+SqlLiteral.Escape(instance.Id_condition)+"' AND `id_badge`= '"+SqlLiteral.Escape(instance.Id_badge)+"';");
			} 
			catch (Exception e)
			{
				throw;
            }
        }
        
               public async System.Threading.Tasks.Task DeleteDirectly(ps_condition_badgeDTO instance,string constant,string tableName)
               {
                   try
                   {
                       // Same statement and rethrow behaviour as Delete.
                       int baseId=await base.ejecutarComando("Delete from `"+settingsService.strBDPrefix+"condition_badge` WHERE `id_condition` = '"+SqlLiteral.Escape(instance.Id_condition)+"' AND `id_badge`= '"+SqlLiteral.Escape(instance.Id_badge)+"';");
                   }
                   catch (Exception e)
                   {
                       throw;
                   }
               }

		#endregion
	}
}
