/*
 * Persists keyword entries as ps_sekeywordDTO objects, each tied to a shop, a shop group and an
 * add date. Every method builds a statement on settingsService.strBDPrefix plus "sekeyword" and
 * quotes each escaped value as a string literal. It runs through ejecutarConsulta for reads and
 * ejecutarComando for writes. Rows are identified by id_sekeyword, which Insert leaves out and
 * Update and Delete use to find the row. Insert returns 0 on any exception, and the other writes
 * rethrow.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsSekeywordTable : QueryBD<ps_sekeywordDTO>, IAccesoDatos<ps_sekeywordDTO>
    {
		 /// <summary>
		 /// Source of the table prefix, read inside every method.
		 /// </summary>
		 private ISettingsService settingsService;
        public PsSekeywordTable(ISettingsService settingsService)
        {
           this.settingsService = settingsService; 
           
        }

        /// <summary>
        /// Turns a value into literal-safe text by doubling backslashes and single quotes. For
        /// example, a\b becomes a\\b. Null becomes an empty string. Date_add and other non-strings
        /// are rendered by ToString(), so their text form is what MySQL receives.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_sekeywordDTO>> Select()
        {
            List<ps_sekeywordDTO> lstSekeyword = await ejecutarConsulta("SELECT * from "+settingsService.strBDPrefix+"sekeyword;");
            return lstSekeyword;
        }
        public async Task<List<ps_sekeywordDTO>> Select(string strID)
        {
            // Filters on id_sekeyword, comparing it with the escaped id quoted as text.
            List<ps_sekeywordDTO> lstSekeyword = await ejecutarConsulta("SELECT * from "+settingsService.strBDPrefix+"sekeyword WHERE id_sekeyword = '" + Escape(strID) + "' ;");
            return lstSekeyword;
        }


        /// <summary>
        /// Sends shop, shop group, keyword and date_add but not id_sekeyword. The ejecutarComando
        /// result is returned, and any exception is replaced by 0.
        /// </summary>
        public  async Task<int> Insert(ps_sekeywordDTO instance)
        {
            try
            {
                int baseId = await  ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"sekeyword` (`id_shop`,`id_shop_group`,`keyword`,`date_add`) VALUES('" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_shop_group) + "','" + Escape(instance.Keyword) + "','" + Escape(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;   
            }
        }
        /// <summary>
        /// Same INSERT as Insert.
        /// </summary>
        public  async Task<int> InsertDirectly(ps_sekeywordDTO instance, string constant,string tableName)
        {
            try
            {
                int baseId = await  ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"sekeyword` (`id_shop`,`id_shop_group`,`keyword`,`date_add`) VALUES('" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_shop_group) + "','" + Escape(instance.Keyword) + "','" + Escape(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;   
            }
        }


        /// <summary>
        /// Overwrites all four data columns, date_add included, on the row matching id_sekeyword,
        /// so every field of the DTO must hold the intended value. Exceptions are rethrown.
        /// </summary>
        public async Task Update(ps_sekeywordDTO instance)
        {
           try
            {
		   int baseId = await ejecutarComando("Update `"+settingsService.strBDPrefix+"sekeyword` set `id_shop`='" + Escape(instance.Id_shop) + "', `id_shop_group`='" + Escape(instance.Id_shop_group) + "', `keyword`='" + Escape(instance.Keyword) + "', `date_add`='" + Escape(instance.Date_add) + "'  where `id_sekeyword`= '" + Escape(instance.Id_sekeyword) + "';");
            }
           catch (Exception)
           {
               throw;
           }
        }
        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_sekeywordDTO instance, string constant,string tableName)
        {
           try
            {
		   int baseId = await ejecutarComando("Update `"+settingsService.strBDPrefix+"sekeyword` set `id_shop`='" + Escape(instance.Id_shop) + "', `id_shop_group`='" + Escape(instance.Id_shop_group) + "', `keyword`='" + Escape(instance.Keyword) + "', `date_add`='" + Escape(instance.Date_add) + "'  where `id_sekeyword`= '" + Escape(instance.Id_sekeyword) + "';");
            }
           catch (Exception)
           {
               throw;
           }
        }
		
		/// <summary>
		/// Deletes the keyword whose id_sekeyword matches. Exceptions reach the caller.
		/// </summary>
		public async Task Delete(ps_sekeywordDTO instance) 
		{
		   try
            {
			int baseId = await ejecutarComando("Delete from `"+settingsService.strBDPrefix+"sekeyword` WHERE `id_sekeyword` = '" + Escape(instance.Id_sekeyword) + "';");
			 }
           catch (Exception)
           {
               throw;
           }
		}
		/// <summary>
		/// Same DELETE as Delete.
		/// </summary>
		public async Task DeleteDirectly(ps_sekeywordDTO instance, string constant,string tableName) 
		{
		   try
            {
			int baseId = await ejecutarComando("Delete from `"+settingsService.strBDPrefix+"sekeyword` WHERE `id_sekeyword` = '" + Escape(instance.Id_sekeyword) + "';");
			 }
           catch (Exception)
           {
               throw;
           }
		}
    }
}
