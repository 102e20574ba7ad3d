/*
 * Manages the search index table, which links products to words with a weight, through
 * ps_search_indexDTO objects. Rows have no id of their own: Update and Delete pick a row by the
 * pair of id_product and id_word. Select with an id filters only by id_product and so returns
 * every word linked to that product. Statements are built with the settings prefix and escaped
 * values. Inserts are then run through ejecutarComando, and reads through ejecutarConsulta.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsSearchIndexTable : QueryBD<ps_search_indexDTO>, IAccesoDatos<ps_search_indexDTO>
    {
		 /// <summary>
		 /// Holds the source of strBDPrefix, which every statement prepends to "search_index".
		 /// </summary>
		 private ISettingsService settingsService;
        public PsSearchIndexTable(ISettingsService settingsService)
        {
           this.settingsService = settingsService; 
           
        }

        /// <summary>
        /// Escapes a value for a single-quoted literal by doubling backslashes and quotes. For
        /// example, 5 stays 5 and O'k becomes O''k. Null becomes an empty string.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_search_indexDTO>> Select()
        {
            List<ps_search_indexDTO> lstSearchIndex = await ejecutarConsulta("SELECT * from "+settingsService.strBDPrefix+"search_index;");
            return lstSearchIndex;
        }
        public async Task<List<ps_search_indexDTO>> Select(string strID)
        {
            // Filters on id_product only, so the result holds one entry per indexed word of that
            // product, not a single row.
            List<ps_search_indexDTO> lstSearchIndex = await ejecutarConsulta("SELECT * from "+settingsService.strBDPrefix+"search_index WHERE id_product = '" + Escape(strID) + "' ;");
            return lstSearchIndex;
        }


        /// <summary>
        /// Writes all three columns, including both key parts, since the table has no generated id.
        /// Any failure, such as a duplicate pair, is caught and returned as 0.
        /// </summary>
        public  async Task<int> Insert(ps_search_indexDTO instance)
        {
            try
            {
                int baseId = await  ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"search_index` (`id_product`,`id_word`,`weight`) VALUES('" + Escape(instance.Id_product) + "','" + Escape(instance.Id_word) + "','" + Escape(instance.Weight) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;   
            }
        }
        /// <summary>
        /// Issues the same INSERT as Insert.
        /// </summary>
        public  async Task<int> InsertDirectly(ps_search_indexDTO instance, string constant,string tableName)
        {
            try
            {
                int baseId = await  ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"search_index` (`id_product`,`id_word`,`weight`) VALUES('" + Escape(instance.Id_product) + "','" + Escape(instance.Id_word) + "','" + Escape(instance.Weight) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;   
            }
        }


        /// <summary>
        /// Sets id_word to the same value it matches on, so only weight changes. For example,
        /// Id_product=5, Id_word=12, Weight=3 gives set id_word='12', weight='3' where
        /// id_product='5' AND id_word='12'. Exceptions are rethrown.
        /// </summary>
        public async Task Update(ps_search_indexDTO instance)
        {
           try
            {
		   int baseId = await ejecutarComando("Update `"+settingsService.strBDPrefix+"search_index` set `id_word`='" + Escape(instance.Id_word) + "', `weight`='" + Escape(instance.Weight) + "'  where `id_product`= '" + Escape(instance.Id_product) + "' AND `id_word`= '" + Escape(instance.Id_word) + "';");
            }
           catch (Exception)
           {
               throw;
           }
        }
        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_search_indexDTO instance, string constant,string tableName)
        {
           try
            {
		   int baseId = await ejecutarComando("Update `"+settingsService.strBDPrefix+"search_index` set `id_word`='" + Escape(instance.Id_word) + "', `weight`='" + Escape(instance.Weight) + "'  where `id_product`= '" + Escape(instance.Id_product) + "' AND `id_word`= '" + Escape(instance.Id_word) + "';");
            }
           catch (Exception)
           {
               throw;
           }
        }
		
		/// <summary>
		/// Deletes one product and word link, matched on both key columns. Exceptions reach the
		/// caller.
		/// </summary>
		public async Task Delete(ps_search_indexDTO instance) 
		{
		   try
            {
			int baseId = await ejecutarComando("Delete from `"+settingsService.strBDPrefix+"search_index` WHERE `id_product` = '" + Escape(instance.Id_product) + "' AND `id_word`= '" + Escape(instance.Id_word) + "';");
			 }
           catch (Exception)
           {
               throw;
           }
		}
		/// <summary>
		/// Same DELETE as Delete.
		/// </summary>
		public async Task DeleteDirectly(ps_search_indexDTO instance, string constant,string tableName) 
		{
		   try
            {
			int baseId = await ejecutarComando("Delete from `"+settingsService.strBDPrefix+"search_index` WHERE `id_product` = '" + Escape(instance.Id_product) + "' AND `id_word`= '" + Escape(instance.Id_word) + "';");
			 }
           catch (Exception)
           {
               throw;
           }
		}
    }
}
