/*
 * Maps rows of the prefixed condition table to ps_conditionDTO objects through concatenated SQL
 * text. Insert and update cover eleven columns, from id_ps_condition through date_upd, and the
 * DTO's IsOperator property feeds the operator column. Rows are located by id_condition, which
 * inserts do not write. Every value is escaped with SqlLiteral.Escape and quoted before it is sent
 * through the inherited ejecutarConsulta or ejecutarComando. A failed insert yields 0, and a
 * failed update or delete rethrows.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValvaVan.MySQLDataLayer.Tables
{
	public class PsConditionTable : QueryBD<ps_conditionDTO>, IAccesoDatos<ps_conditionDTO>
	{
		/// <summary>
		/// This field supplies the table prefix, which each method reads when it builds its
		/// statement.
		/// </summary>
		private ISettingsService settingsService;

		public PsConditionTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		public async System.Threading.Tasks.Task<List<ps_conditionDTO>> Select()
		{
			// This is an unfiltered read of the whole table. With a prefix of ps_ the query is
			// SELECT * from ps_condition;.
			List<ps_conditionDTO> lstCondition = await base.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "condition;"); 
			return lstCondition;
		}

		public async System.Threading.Tasks.Task<List<ps_conditionDTO>> Select(string strID)
		{
			// The id arrives as a string and is quoted like every other value before being
			// compared with id_condition.
			List<ps_conditionDTO> lstCondition = await base.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "condition WHERE id_condition = '"+SqlLiteral.Escape(strID)+"' ;");
			return lstCondition;
		}

        #region Cruds

        public async System.Threading.Tasks.Task<int> Insert(ps_conditionDTO instance)
		{
			try
			{
                // The column list and the VALUES list must stay in the same order. A new column
                // has to be added to both lists, and also to Update.
                int baseId = await base.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "condition` (`id_ps_condition`,`type`,`request`,`operator`,`value`,`result`,`calculation_type`,`calculation_detail`,`validated`,`date_add`,`date_upd`) VALUES('" + SqlLiteral.Escape(instance.Id_ps_condition) + "','" + SqlLiteral.Escape(instance.Type) + "','" + SqlLiteral.Escape(instance.Request) + "','" + SqlLiteral.Escape(instance.IsOperator) + "','" + SqlLiteral.Escape(instance.Value) + "','" + SqlLiteral.Escape(instance.Result) + "','" + SqlLiteral.Escape(instance.Calculation_type) + "','" + SqlLiteral.Escape(instance.Calculation_detail) + "','" + SqlLiteral.Escape(instance.Validated) + "','" + SqlLiteral.Escape(instance.Date_add) + "','" + SqlLiteral.Escape(instance.Date_upd) + "');");
				return baseId;
			}
			catch(Exception e)
			{
                // Every failure collapses to 0, so 0 is the only failure signal callers get from
                // this method.
                return 0;
			}
		}
        
               public async System.Threading.Tasks.Task<int> InsertDirectly(ps_conditionDTO instance,string constant, string tableName)
               {
                  try
                  {
                      // Builds the same eleven-column insert as Insert and returns 0 on any
                      // exception.
                      int baseId=await base.ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"condition` (`id_ps_condition`,`type`,`request`,`operator`,`value`,`result`,`calculation_type`,`calculation_detail`,`validated`,`date_add`,`date_upd`) VALUES('"+SqlLiteral.Escape(instance.Id_ps_condition)+"','"+SqlLiteral.Escape(instance.Type)+"','"+SqlLiteral.Escape(instance.Request)+"','"+SqlLiteral.Escape(instance.IsOperator)+"','"+SqlLiteral.Escape(instance.Value)+"','"+SqlLiteral.Escape(instance.Result)+"','"+SqlLiteral.Escape(instance.Calculation_type)+"','"+SqlLiteral.Escape(instance.Calculation_detail)+"','"+SqlLiteral.Escape(instance.Validated)+"','"+SqlLiteral.Escape(instance.Date_add)+"','"+SqlLiteral.Escape(instance.Date_upd)+"');");
                      return baseId;
                  }
                  catch(Exception e)
                  {
                      return 0;
                  }
               }

		public async System.Threading.Tasks.Task Update(ps_conditionDTO instance)
		{
            try
			{				
				// All eleven columns, including id_ps_condition and date_add, are rewritten from
				// the instance. A DTO filled only partly therefore overwrites stored values with
				// whatever its other fields hold. The row is chosen by id_condition.
				int baseId = await base.ejecutarComando("Update `" + settingsService.strBDPrefix + "condition` set `id_ps_condition`='" + SqlLiteral.Escape(instance.Id_ps_condition) + "', `type`='" + SqlLiteral.Escape(instance.Type) + "', `request`='" + SqlLiteral.Escape(instance.Request) + "', `operator`='" + SqlLiteral.Escape(instance.IsOperator) + "', `value`='" + SqlLiteral.Escape(instance.Value) + "', `result`='" + SqlLiteral.Escape(instance.Result) + "', `calculation_type`='" + SqlLiteral.Escape(instance.Calculation_type) + "', `calculation_detail`='" + SqlLiteral.Escape(instance.Calculation_detail) + "', `validated`='" + SqlLiteral.Escape(instance.Validated) + "', `date_add`='" + SqlLiteral.Escape(instance.Date_add) + "', `date_upd`='" + SqlLiteral.Escape(instance.Date_upd) + "'  where `id_condition`= '" + SqlLiteral.Escape(instance.Id_condition) + "';");
			} 
			catch (Exception e)
			{
				// The exception is rethrown unchanged, so a failed update propagates to the
				// caller, unlike a failed insert.
				throw;
            }
		}

               public async System.Threading.Tasks.Task UpdateDirectly(ps_conditionDTO instance,string constant, string tableName)
               {
                   try
                   {
                       // Issues the same full-row update as Update and rethrows in the same way.
                       int baseId=await base.ejecutarComando("Update `"+settingsService.strBDPrefix+"condition` set `id_ps_condition`='"+SqlLiteral.Escape(instance.Id_ps_condition)+"', `type`='"+SqlLiteral.Escape(instance.Type)+"', `request`='"+SqlLiteral.Escape(instance.Request)+"', `operator`='"+SqlLiteral.Escape(instance.IsOperator)+"', `value`='"+SqlLiteral.Escape(instance.Value)+"', `result`='"+SqlLiteral.Escape(instance.Result)+"', `calculation_type`='"+SqlLiteral.Escape(instance.Calculation_type)+"', `calculation_detail`='"+SqlLiteral.Escape(instance.Calculation_detail)+"', `validated`='"+SqlLiteral.Escape(instance.Validated)+"', `date_add`='"+SqlLiteral.Escape(instance.Date_add)+"', `date_upd`='"+SqlLiteral.Escape(instance.Date_upd)+"'  where `id_condition`= '"+SqlLiteral.Escape(instance.Id_condition)+"';");
                   }
                   catch (Exception e)
                   {
                       throw;
                   }
               }

		public async System.Threading.Tasks.Task Delete(ps_conditionDTO instance)
		{
			try
			{
				// Deletes every row whose id_condition equals the instance's value. No other field
				// of the DTO is consulted.
				int baseId = await base.ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"condition` WHERE `id_condition` = '"+SqlLiteral.Escape(instance.Id_condition)+"'");
			} 
			catch (Exception e)
			{
				// A failed delete is rethrown to the caller.
				throw;
            }
		}
        
               public async System.Threading.Tasks.Task DeleteDirectly(ps_conditionDTO instance,string constant,string tableName)
               {
                   try
                   {
                       // Sends the same statement as Delete.
                       int baseId=await base.ejecutarComando("Delete from `"+settingsService.strBDPrefix+"condition` WHERE `id_condition` = '"+SqlLiteral.Escape(instance.Id_condition)+"'");
                   }
                   catch (Exception e)
                   {
                       throw;
                   }
               }
		#endregion
	}
}
