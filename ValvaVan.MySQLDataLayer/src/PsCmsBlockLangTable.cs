/*
 * Reads and writes the cms_block_lang table, whose name is strBDPrefix followed by
 * "cms_block_lang". Each row holds the name of one id_cms_block in one id_lang. Each method builds
 * a SQL string and passes it to ejecutarConsulta or ejecutarComando, inherited from QueryBD.
 * Select(strID) matches on the block id, and writes match on the block and language ids together.
 * Inserts return 0 on any exception, updates and deletes rethrow, and each *Directly method sends
 * the same statement as its plain counterpart.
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
    /// Gets ejecutarConsulta and ejecutarComando from QueryBD&lt;ps_cms_block_langDTO&gt; and
    /// fulfils IAccesoDatos&lt;ps_cms_block_langDTO&gt;.
    /// </summary>
    public class PsCmsBlockLangTable : QueryBD<ps_cms_block_langDTO>, IAccesoDatos<ps_cms_block_langDTO>
    {
        #region REFERENCES
        /// <summary>
        /// Supplies strBDPrefix, which is read anew for every statement.
        /// </summary>
        private ISettingsService settingsService;

        #endregion

        /// <summary>
        /// Stores the service unchecked. A null value fails only when a method reads strBDPrefix.
        /// </summary>
        public PsCmsBlockLangTable(ISettingsService settingsService)
        {
         this.settingsService = settingsService;
        }

        /// <summary>
        /// Null gives ''. Otherwise the ToString text has its backslashes and single quotes
        /// doubled, so a name such as "it's" is sent as it''s and stays one literal.
        /// </summary>
        private static string EscapeValue(object value)
        {
            // Keeps quotes and backslashes inside the SQL literal.
            return value == null ? string.Empty : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns the list that ejecutarConsulta builds from every row of the table, unfiltered
        /// and unordered.
        /// </summary>
        public async Task<List<ps_cms_block_langDTO>> Select()
        {
            // Declare.
            List<ps_cms_block_langDTO> lstCmsBlockLang;

            // Init.
            lstCmsBlockLang = await ejecutarConsulta("SELECT * from " +
                                                   settingsService.strBDPrefix + "cms_block_lang;");
            return lstCmsBlockLang;
        }

        /// <summary>
        /// Filters on id_cms_block only, so strID "4" returns every row of block 4, one for each
        /// language it has.
        /// </summary>
        public async Task<List<ps_cms_block_langDTO>> Select(string strID)
        {
            // Declare.
            List<ps_cms_block_langDTO> lstCmsBlockLang;

            // Init.
            lstCmsBlockLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cms_block_lang WHERE id_cms_block = '" + EscapeValue(strID) + "' ;");

            return lstCmsBlockLang;
        }

        /// <summary>
        /// Name and the ids pass through EscapeValue. Any exception gives a return value of 0.
        /// </summary>
        public async Task<int> Insert(ps_cms_block_langDTO instance)
        {
            // Declare.
            int baseId;

            // Init.
            try
            {
                // The columns id_cms_block, id_lang and name line up with the three VALUES in the
                // same order. A null Name is stored as ''.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_block_lang` (`id_cms_block`,`id_lang`,`name`) " +
                                               "VALUES('" + EscapeValue(instance.Id_cms_block) +
                                               "','" + EscapeValue(instance.Id_lang) +
                                               "','" + EscapeValue(instance.Name) +
                                               "');");
                return baseId;
            }
            catch (Exception)
            {
                // Retorno.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_cms_block_langDTO instance, string constant, string tableName)
        {
            // Declare.
            int baseId;

            // Init.
            try
            {
                // Same INSERT and the same catch as Insert, so any exception gives 0.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_block_lang` (`id_cms_block`,`id_lang`,`name`) " +
                                               "VALUES('" + EscapeValue(instance.Id_cms_block) +
                                               "','" + EscapeValue(instance.Id_lang) +
                                               "','" + EscapeValue(instance.Name) +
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
        /// The WHERE clause filters on id_cms_block and id_lang, so only one language row of that
        /// block is changed. Exceptions reach the caller.
        /// </summary>
        public async Task Update(ps_cms_block_langDTO instance)
        {
            // Example: Id_cms_block 4, Id_lang 2 and Name "Info" send set `id_lang`='2',
            // `name`='Info' where `id_cms_block`= '4' AND `id_lang`= '2'. id_lang is written with
            // the value it is matched on, so only the name changes. This method cannot move a row
            // to another language. The bare throw keeps the original stack trace.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_block_lang` set `id_lang`='" +
                                                 EscapeValue(instance.Id_lang) +
                                                 "', `name`='" + EscapeValue(instance.Name) +
                                                 "'  where `id_cms_block`= '" + EscapeValue(instance.Id_cms_block) +
                                                 "' AND `id_lang`= '" + EscapeValue(instance.Id_lang) +
                                                 "';");
            }
            catch (Exception) { throw; }
        }

        public async Task UpdateDirectly(ps_cms_block_langDTO instance, string constant, string tableName)
        {
            // Sends the same UPDATE as Update on the block and language pair and rethrows any
            // exception.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_block_lang` set `id_lang`='" +
                                                EscapeValue(instance.Id_lang) +
                                                "', `name`='" + EscapeValue(instance.Name) +
                                                "'  where `id_cms_block`= '" + EscapeValue(instance.Id_cms_block) +
                                                "' AND `id_lang`= '" + EscapeValue(instance.Id_lang) +
                                                "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Needs both id_cms_block and id_lang, so only one language row is removed. Failures reach
        /// the caller.
        /// </summary>
        public async Task Delete(ps_cms_block_langDTO instance)
        {
            // Example: Id_cms_block 4 and Id_lang 2 give WHERE `id_cms_block` = 4 AND `id_lang`=
            // 2; and both values pass through ToString only, not EscapeValue.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_block_lang` WHERE `id_cms_block` = " +
                                                instance.Id_cms_block +
                                                " AND `id_lang`= " + instance.Id_lang +
                                                ";");
            }
            catch (Exception)
            { throw; }
        }

        public async Task DeleteDirectly(ps_cms_block_langDTO instance, string constant, string tableName)
        {
            // Same DELETE on the block and language pair as Delete, with exceptions rethrown.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_block_lang` WHERE `id_cms_block` = " +
                                                instance.Id_cms_block +
                                                " AND `id_lang`= " + instance.Id_lang +
                                                ";");
            }
            catch (Exception)
            { throw; }
        }
    }
}
