/*
 * Handles the search word table through ps_search_wordDTO objects, each holding a word for a shop
 * and a language. The word's id, id_word, is supplied by the caller on insert rather than left to
 * the table. Update and Select with an id key on id_word alone. Delete narrows the match further
 * with id_lang and id_shop. Every statement uses the prefixed table name and escaped, quoted
 * values, and is run through ejecutarConsulta or ejecutarComando.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsSearchWordTable : QueryBD<ps_search_wordDTO>, IAccesoDatos<ps_search_wordDTO>
    {
		 /// <summary>
		 /// Gives access to strBDPrefix, which is combined with "search_word" in each statement.
		 /// </summary>
		 private ISettingsService settingsService;
        public PsSearchWordTable(ISettingsService settingsService)
        {
           this.settingsService = settingsService; 
           
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the text stays inside its quotes. For example,
        /// l'eau becomes l''eau. A null value is written as '' rather than NULL.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_search_wordDTO>> Select()
        {
            List<ps_search_wordDTO> lstSearchWord = await ejecutarConsulta("SELECT * from "+settingsService.strBDPrefix+"search_word;");
            return lstSearchWord;
        }
        public async Task<List<ps_search_wordDTO>> Select(string strID)
        {
            // Looks up rows by id_word, matching the escaped id as a quoted string.
            List<ps_search_wordDTO> lstSearchWord = await ejecutarConsulta("SELECT * from "+settingsService.strBDPrefix+"search_word WHERE id_word = '" + Escape(strID) + "' ;");
            return lstSearchWord;
        }


        /// <summary>
        /// Inserts id_word explicitly along with shop, language and word text. An exception, such
        /// as an id already in use, is caught and reported as 0.
        /// </summary>
        public  async Task<int> Insert(ps_search_wordDTO instance)
        {
            try
            {
                int baseId = await  ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"search_word` (`id_word`,`id_shop`,`id_lang`,`word`) VALUES('" + Escape(instance.Id_word) + "','" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_lang) + "','" + Escape(instance.Word) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;   
            }
        }
        /// <summary>
        /// Runs the same INSERT as Insert.
        /// </summary>
        public  async Task<int> InsertDirectly(ps_search_wordDTO instance, string constant,string tableName)
        {
            try
            {
                int baseId = await  ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"search_word` (`id_word`,`id_shop`,`id_lang`,`word`) VALUES('" + Escape(instance.Id_word) + "','" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_lang) + "','" + Escape(instance.Word) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;   
            }
        }


        /// <summary>
        /// Rewrites shop, language and word on every row whose id_word matches, regardless of its
        /// shop or language. Exceptions are rethrown.
        /// </summary>
        public async Task Update(ps_search_wordDTO instance)
        {
           try
            {
		   int baseId = await ejecutarComando("Update `"+settingsService.strBDPrefix+"search_word` set `id_shop`='" + Escape(instance.Id_shop) + "', `id_lang`='" + Escape(instance.Id_lang) + "', `word`='" + Escape(instance.Word) + "'  where `id_word`= '" + Escape(instance.Id_word) + "';");
            }
           catch (Exception)
           {
               throw;
           }
        }
        /// <summary>
        /// Runs the same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_search_wordDTO instance, string constant,string tableName)
        {
           try
            {
		   int baseId = await ejecutarComando("Update `"+settingsService.strBDPrefix+"search_word` set `id_shop`='" + Escape(instance.Id_shop) + "', `id_lang`='" + Escape(instance.Id_lang) + "', `word`='" + Escape(instance.Word) + "'  where `id_word`= '" + Escape(instance.Id_word) + "';");
            }
           catch (Exception)
           {
               throw;
           }
        }
		
		/// <summary>
		/// Requires id_lang, id_shop and id_word to all match. For example, a DTO with the right
		/// id_word but a different id_shop removes nothing. Exceptions reach the caller.
		/// </summary>
		public async Task Delete(ps_search_wordDTO instance) 
		{
		   try
            {
			int baseId = await ejecutarComando("Delete from `"+settingsService.strBDPrefix+"search_word` WHERE `id_lang` = '" + Escape(instance.Id_lang) + "' AND `id_shop`= '" + Escape(instance.Id_shop) + "' AND `id_word`= '" + Escape(instance.Id_word) + "';");
			 }
           catch (Exception)
           {
               throw;
           }
		}
		/// <summary>
		/// Runs the same DELETE as Delete.
		/// </summary>
		public async Task DeleteDirectly(ps_search_wordDTO instance, string constant,string tableName) 
		{
		   try
            {
			int baseId = await ejecutarComando("Delete from `"+settingsService.strBDPrefix+"search_word` WHERE `id_lang` = '" + Escape(instance.Id_lang) + "' AND `id_shop`= '" + Escape(instance.Id_shop) + "' AND `id_word`= '" + Escape(instance.Id_word) + "';");
			 }
           catch (Exception)
           {
               throw;
           }
		}
    }
}
