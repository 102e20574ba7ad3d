/*
 * Stores and fetches search engine entries as ps_search_engineDTO objects, one server and getvar
 * pair per row. Statements are assembled as strings against settingsService.strBDPrefix plus
 * "search_engine". Reads go through ejecutarConsulta and writes through ejecutarComando. Each
 * value is passed through Escape and then wrapped in single quotes. The id column is never written
 * by Insert, only used by Update and Delete to choose the row. Inserts hide failures behind a 0
 * result, while updates and deletes rethrow.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsSearchEngineTable : QueryBD<ps_search_engineDTO>, IAccesoDatos<ps_search_engineDTO>
    {
		 /// <summary>
		 /// Provides the table prefix, which is read afresh in every method rather than stored at
		 /// construction.
		 /// </summary>
		 private ISettingsService settingsService;
        public PsSearchEngineTable(ISettingsService settingsService)
        {
           this.settingsService = settingsService; 
           
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value cannot end the surrounding quoted
        /// literal. For example, the text it's becomes it''s. Null becomes '', an empty string
        /// rather than SQL NULL.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_search_engineDTO>> Select()
        {
            List<ps_search_engineDTO> lstSearchEngine = await ejecutarConsulta("SELECT * from "+settingsService.strBDPrefix+"search_engine;");
            return lstSearchEngine;
        }
        public async Task<List<ps_search_engineDTO>> Select(string strID)
        {
            // Filters on id_search_engine, comparing the column with the escaped id written as a
            // quoted string.
            List<ps_search_engineDTO> lstSearchEngine = await ejecutarConsulta("SELECT * from "+settingsService.strBDPrefix+"search_engine WHERE id_search_engine = '" + Escape(strID) + "' ;");
            return lstSearchEngine;
        }


        /// <summary>
        /// Supplies server and getvar only, so id_search_engine is left to the table. Any exception
        /// is caught and reported as 0, which callers must check for.
        /// </summary>
        public  async Task<int> Insert(ps_search_engineDTO instance)
        {
            try
            {
                int baseId = await  ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"search_engine` (`server`,`getvar`) VALUES('" + Escape(instance.Server) + "','" + Escape(instance.Getvar) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;   
            }
        }
        /// <summary>
        /// Issues the same INSERT as Insert, against the same prefixed table.
        /// </summary>
        public  async Task<int> InsertDirectly(ps_search_engineDTO instance, string constant,string tableName)
        {
            try
            {
                int baseId = await  ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"search_engine` (`server`,`getvar`) VALUES('" + Escape(instance.Server) + "','" + Escape(instance.Getvar) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;   
            }
        }


        /// <summary>
        /// Overwrites both server and getvar on the row matching id_search_engine, so a DTO with a
        /// null field clears that column to ''. Exceptions are rethrown.
        /// </summary>
        public async Task Update(ps_search_engineDTO instance)
        {
           try
            {
		   int baseId = await ejecutarComando("Update `"+settingsService.strBDPrefix+"search_engine` set `server`='" + Escape(instance.Server) + "', `getvar`='" + Escape(instance.Getvar) + "'  where `id_search_engine`= '" + Escape(instance.Id_search_engine) + "';");
            }
           catch (Exception)
           {
               throw;
           }
        }
        /// <summary>
        /// Builds the same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_search_engineDTO instance, string constant,string tableName)
        {
           try
            {
		   int baseId = await ejecutarComando("Update `"+settingsService.strBDPrefix+"search_engine` set `server`='" + Escape(instance.Server) + "', `getvar`='" + Escape(instance.Getvar) + "'  where `id_search_engine`= '" + Escape(instance.Id_search_engine) + "';");
            }
           catch (Exception)
           {
               throw;
           }
        }
		
		/// <summary>
		/// Removes the single entry whose id_search_engine matches. Exceptions reach the caller.
		/// </summary>
		public async Task Delete(ps_search_engineDTO instance) 
		{
		   try
            {
			int baseId = await ejecutarComando("Delete from `"+settingsService.strBDPrefix+"search_engine` WHERE `id_search_engine` = '" + Escape(instance.Id_search_engine) + "';");
			 }
           catch (Exception)
           {
               throw;
           }
		}
		/// <summary>
		/// Builds the same DELETE as Delete.
		/// </summary>
		public async Task DeleteDirectly(ps_search_engineDTO instance, string constant,string tableName) 
		{
		   try
            {
			int baseId = await ejecutarComando("Delete from `"+settingsService.strBDPrefix+"search_engine` WHERE `id_search_engine` = '" + Escape(instance.Id_search_engine) + "';");
			 }
           catch (Exception)
           {
               throw;
           }
		}
    }
}
