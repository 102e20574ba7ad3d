/*
 * Reads and writes the cms_block_page table, whose name is strBDPrefix followed by
 * "cms_block_page". Each row ties an id_cms_block to an id_cms with an is_category flag, under its
 * own key id_cms_block_page. Methods build SQL strings and run them through ejecutarConsulta or
 * ejecutarComando, inherited from QueryBD. Here the inserts name the key column, so the caller
 * supplies id_cms_block_page. Inserts return 0 on any exception, updates and deletes rethrow, and
 * the *Directly methods send the same statements as the plain ones.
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
    /// Gets its query helpers from QueryBD&lt;ps_cms_block_pageDTO&gt; and fulfils
    /// IAccesoDatos&lt;ps_cms_block_pageDTO&gt;.
    /// </summary>
    public class PsCmsBlockPageTable : QueryBD<ps_cms_block_pageDTO>, IAccesoDatos<ps_cms_block_pageDTO>
    {
        #region REFERENCES
        /// <summary>
        /// Supplies strBDPrefix, which is read every time a statement is built.
        /// </summary>
        private ISettingsService settingsService;

        #endregion

        /// <summary>
        /// Keeps the service as given. A null service fails only once strBDPrefix is read.
        /// </summary>
        public PsCmsBlockPageTable(ISettingsService settingsService)
        {
         this.settingsService = settingsService;
        }

        /// <summary>
        /// Null becomes ''. Other values are converted with ToString, then backslashes and single
        /// quotes are doubled, for example "a\b" to a\\b.
        /// </summary>
        private static string EscapeValue(object value)
        {
            // Keeps quotes and backslashes inside the SQL literal.
            return value == null ? string.Empty : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns every row of the table as built by ejecutarConsulta, with no filter or order.
        /// </summary>
        public async Task<List<ps_cms_block_pageDTO>> Select()
        {
            // Declare.
            List<ps_cms_block_pageDTO> lstCmsBlockPage;

            // Init.
            lstCmsBlockPage = await ejecutarConsulta("SELECT * from " +
                                                   settingsService.strBDPrefix + "cms_block_page;");
            return lstCmsBlockPage;
        }

        /// <summary>
        /// Filters on the row key id_cms_block_page, not on id_cms_block as the other cms_block
        /// tables do. For example, strID "9" produces WHERE id_cms_block_page = '9'.
        /// </summary>
        public async Task<List<ps_cms_block_pageDTO>> Select(string strID)
        {
            // Declare.
            List<ps_cms_block_pageDTO> lstCmsBlockPage;

            // Init.
            lstCmsBlockPage = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cms_block_page WHERE id_cms_block_page = '" + EscapeValue(strID) + "' ;");

            return lstCmsBlockPage;
        }

        public async Task<int> Insert(ps_cms_block_pageDTO instance)
        {
            // Declare.
            int baseId;

            // Init.
            try
            {
                // The four columns, key first, match the VALUES order. A null Id_cms_block_page is
                // sent as '' for the key column. Any exception becomes a return of 0.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_block_page` (`id_cms_block_page`,`id_cms_block`,`id_cms`,`is_category`) " +
                                               "VALUES('" + EscapeValue(instance.Id_cms_block_page) +
                                               "','" + EscapeValue(instance.Id_cms_block) +
                                               "','" + EscapeValue(instance.Id_cms) +
                                               "','" + EscapeValue(instance.Is_category) +
                                               "');");
                return baseId;
            }
            catch (Exception)
            {
                // Retorno.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_cms_block_pageDTO instance, string constant, string tableName)
        {
            // Declare.
            int baseId;

            // Init.
            try
            {
                // Same INSERT, including the key column, and the same catch as Insert, so a
                // failure yields 0.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_block_page` (`id_cms_block_page`,`id_cms_block`,`id_cms`,`is_category`) " +
                                               "VALUES('" + EscapeValue(instance.Id_cms_block_page) +
                                               "','" + EscapeValue(instance.Id_cms_block) +
                                               "','" + EscapeValue(instance.Id_cms) +
                                               "','" + EscapeValue(instance.Is_category) +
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
        /// Keyed on id_cms_block_page, so only that one row changes. Exceptions reach the caller.
        /// </summary>
        public async Task Update(ps_cms_block_pageDTO instance)
        {
            // Example: Id_cms_block_page 9 overwrites id_cms_block, id_cms and is_category on row
            // 9 only, and the key itself stays as it was. A null field is stored as ''. The bare
            // throw rethrows with the original stack trace.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_block_page` set `id_cms_block`='" +
                                                 EscapeValue(instance.Id_cms_block) +
                                                 "', `id_cms`='" + EscapeValue(instance.Id_cms) +
                                                 "', `is_category`='" + EscapeValue(instance.Is_category) +
                                                 "'  where `id_cms_block_page`= '" + EscapeValue(instance.Id_cms_block_page) +
                                                 "';");
            }
            catch (Exception) { throw; }
        }

        public async Task UpdateDirectly(ps_cms_block_pageDTO instance, string constant, string tableName)
        {
            // Sends the same UPDATE keyed on id_cms_block_page as Update and rethrows any
            // exception.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_block_page` set `id_cms_block`='" +
                                                 EscapeValue(instance.Id_cms_block) +
                                                 "', `id_cms`='" + EscapeValue(instance.Id_cms) +
                                                 "', `is_category`='" + EscapeValue(instance.Is_category) +
                                                 "'  where `id_cms_block_page`= '" + EscapeValue(instance.Id_cms_block_page) +
                                                 "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Removes the row by its own key, compared without quotes. Failures reach the caller.
        /// </summary>
        public async Task Delete(ps_cms_block_pageDTO instance)
        {
            // Example: Id_cms_block_page 9 gives WHERE `id_cms_block_page` = 9. The value goes
            // through ToString only, and this statement has no closing semicolon.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_block_page` WHERE `id_cms_block_page` = " +
                                                instance.Id_cms_block_page);
            }
            catch (Exception)
            { throw; }
        }

        public async Task DeleteDirectly(ps_cms_block_pageDTO instance, string constant, string tableName)
        {
            // Same DELETE by id_cms_block_page as Delete, with exceptions rethrown.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_block_page` WHERE `id_cms_block_page` = " +
                                                instance.Id_cms_block_page);
            }
            catch (Exception)
            { throw; }
        }
    }
}
