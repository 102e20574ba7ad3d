/*
 * Reads and writes the cms_category_lang table, whose name is strBDPrefix followed by
 * "cms_category_lang". Each row holds name, description, link_rewrite, meta_title, meta_keywords
 * and meta_description for one id_cms_category in one id_lang. Methods build SQL strings and run
 * them through ejecutarConsulta or ejecutarComando, inherited from QueryBD. Reads filter by
 * category only, while updates and deletes need the category and language pair. Inserts return 0
 * on any exception, updates and deletes rethrow, and each *Directly method sends the same
 * statement as its plain counterpart.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Gets ejecutarConsulta and ejecutarComando from QueryBD&lt;ps_cms_category_langDTO&gt; and
    /// fulfils IAccesoDatos&lt;ps_cms_category_langDTO&gt;.
    /// </summary>
    public class PsCmsCategoryLangTable : QueryBD<ps_cms_category_langDTO>, IAccesoDatos<ps_cms_category_langDTO>
    {
        #region REFERENCES
        /// <summary>
        /// Supplies strBDPrefix, which is read each time a statement is built.
        /// </summary>
        private ISettingsService settingsService;

        #endregion

        /// <summary>
        /// Stores the service unchecked. A null service fails only when a method reads strBDPrefix.
        /// </summary>
        public PsCmsCategoryLangTable(ISettingsService settingsService)
        {
         this.settingsService = settingsService;
        }

        /// <summary>
        /// Null gives ''. Otherwise backslashes and single quotes in the ToString text are doubled.
        /// A description with "it's" is sent as it''s and one with "a\b" as a\\b, so long texts
        /// stay inside a single literal.
        /// </summary>
        private static string EscapeValue(object value)
        {
            // Keeps quotes and backslashes inside the SQL literal.
            return value == null ? string.Empty : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns every language row of every CMS category as ejecutarConsulta builds it.
        /// </summary>
        public async Task<List<ps_cms_category_langDTO>> Select()
        {
            // Declare.
            List<ps_cms_category_langDTO> lstCmsCategoryLang;

            // Init.
            lstCmsCategoryLang = await ejecutarConsulta("SELECT * from " +
                                                   settingsService.strBDPrefix + "cms_category_lang;");
            // The list is returned exactly as ejecutarConsulta produced it.
            return lstCmsCategoryLang;
        }

        /// <summary>
        /// Filters on id_cms_category only. For example, strID "2" returns the row of category 2 in
        /// each language it has.
        /// </summary>
        public async Task<List<ps_cms_category_langDTO>> Select(string strID)
        {
            // Declare.
            List<ps_cms_category_langDTO> lstCmsCategoryLang;

            // Init.
            lstCmsCategoryLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cms_category_lang WHERE id_cms_category = '" + EscapeValue(strID) + "' ;");

            return lstCmsCategoryLang;
        }

        /// <summary>
        /// All six text columns and the two ids pass through EscapeValue. Any exception gives a
        /// return value of 0.
        /// </summary>
        public async Task<int> Insert(ps_cms_category_langDTO instance)
        {
            // Declare.
            int baseId;

            // Init.
            try
            {
                // The eight columns are listed in the order of the VALUES below. Reordering one
                // list without the other would put texts into the wrong columns. A null text is
                // stored as ''.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_category_lang` " +
                                               "(`id_cms_category`,`id_lang`,`name`,`description`,`link_rewrite`,`meta_title`,`meta_keywords`,`meta_description`) " +
                                               "VALUES('" + EscapeValue(instance.Id_cms_category) +
                                               "','" + EscapeValue(instance.Id_lang) +
                                               "','" + EscapeValue(instance.Name) +
                                               "','" + EscapeValue(instance.Description) +
                                               "','" + EscapeValue(instance.Link_rewrite) +
                                               "','" + EscapeValue(instance.Meta_title) +
                                               "','" + EscapeValue(instance.Meta_keywords) +
                                               "','" + EscapeValue(instance.Meta_description) +
                                               "');");
                return baseId;
            }
            catch (Exception)
            {
                // Retorno.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_cms_category_langDTO instance, string constant, string tableName)
        {
            // Declare.
            int baseId;

            // Init.
            try
            {
                // Same eight-column INSERT and the same catch as Insert, so any exception yields
                // 0.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_category_lang` " +
                                               "(`id_cms_category`,`id_lang`,`name`,`description`,`link_rewrite`,`meta_title`,`meta_keywords`,`meta_description`) " +
                                               "VALUES('" + EscapeValue(instance.Id_cms_category) +
                                               "','" + EscapeValue(instance.Id_lang) +
                                               "','" + EscapeValue(instance.Name) +
                                               "','" + EscapeValue(instance.Description) +
                                               "','" + EscapeValue(instance.Link_rewrite) +
                                               "','" + EscapeValue(instance.Meta_title) +
                                               "','" + EscapeValue(instance.Meta_keywords) +
                                               "','" + EscapeValue(instance.Meta_description) +
                                               "');");
                return baseId;
            }
            catch (Exception)
            {
                // Retorno.
                return 0;
            }
        }

        /// <summary>
        /// The WHERE clause filters on id_cms_category and id_lang, so only that language row
        /// receives the texts. Exceptions are passed to the caller.
        /// </summary>
        public async Task Update(ps_cms_category_langDTO instance)
        {
            // Example: Id_cms_category 2, Id_lang 1 and Name "About" rewrite name and the five
            // other texts of the row where id_cms_category = '2' AND id_lang = '1'. id_lang is set
            // to the value it is matched on, so this method cannot move a row to another language.
            // Texts the caller left null become ''.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_category_lang` set `id_lang`='" +
                                                 EscapeValue(instance.Id_lang) +
                                                 "', `name`='" + EscapeValue(instance.Name) +
                                                 "', `description`='" + EscapeValue(instance.Description) +
                                                 "', `link_rewrite`='" + EscapeValue(instance.Link_rewrite) +
                                                 "', `meta_title`='" + EscapeValue(instance.Meta_title) +
                                                 "', `meta_keywords`='" + EscapeValue(instance.Meta_keywords) +
                                                 "', `meta_description`='" + EscapeValue(instance.Meta_description) +
                                                 "'  where `id_cms_category`= '" + EscapeValue(instance.Id_cms_category) +
                                                 "' AND `id_lang`= '" + EscapeValue(instance.Id_lang) +
                                                 "';");
            }
            catch (Exception) { throw; }
        }

        public async Task UpdateDirectly(ps_cms_category_langDTO instance, string constant, string tableName)
        {
            // Sends the same UPDATE on the category and language pair as Update and rethrows any
            // exception.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_category_lang` set `id_lang`='" +
                                                EscapeValue(instance.Id_lang) +
                                                "', `name`='" + EscapeValue(instance.Name) +
                                                "', `description`='" + EscapeValue(instance.Description) +
                                                "', `link_rewrite`='" + EscapeValue(instance.Link_rewrite) +
                                                "', `meta_title`='" + EscapeValue(instance.Meta_title) +
                                                "', `meta_keywords`='" + EscapeValue(instance.Meta_keywords) +
                                                "', `meta_description`='" + EscapeValue(instance.Meta_description) +
                                                "'  where `id_cms_category`= '" + EscapeValue(instance.Id_cms_category) +
                                                "' AND `id_lang`= '" + EscapeValue(instance.Id_lang) +
                                                "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Needs both id_cms_category and id_lang, so only one language row is removed. The ids are
        /// compared without quotes, and failures reach the caller.
        /// </summary>
        public async Task Delete(ps_cms_category_langDTO instance)
        {
            // Example: Id_cms_category 2 and Id_lang 1 give WHERE `id_cms_category` = 2 AND
            // `id_lang`= 1; and both values pass through ToString, not EscapeValue.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_category_lang` WHERE `id_cms_category` = " +
                                                instance.Id_cms_category +
                                                 " AND `id_lang`= " + instance.Id_lang +
                                                 ";");
            }
            catch (Exception)
            { throw; }
        }

        public async Task DeleteDirectly(ps_cms_category_langDTO instance, string constant, string tableName)
        {
            // Same DELETE on the category and language pair as Delete, with exceptions rethrown.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_category_lang` WHERE `id_cms_category` = " +
                                                instance.Id_cms_category +
                                                " AND `id_lang`= " + instance.Id_lang +
                                                ";");
            }
            catch (Exception)
            { throw; }
        }
    }
}
