/*
 * Reads and writes the cms_block table, whose name is strBDPrefix followed by "cms_block". Each
 * row holds id_cms_category, location, position and display_store under the key id_cms_block.
 * Methods build SQL strings and send them through ejecutarConsulta or ejecutarComando, inherited
 * from QueryBD. Select(strID), the updates and the deletes find a row by id_cms_block, and the
 * inserts leave that column out. Inserts return 0 on any exception, updates and deletes rethrow,
 * and each *Directly method sends the same statement as its plain counterpart.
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
    /// Declared internal, so it can be created only inside this assembly. Its query helpers come
    /// from QueryBD&lt;ps_cms_blockDTO&gt;, and it fulfils IAccesoDatos&lt;ps_cms_blockDTO&gt;.
    /// </summary>
    internal class PsCmsBlockTable : QueryBD<ps_cms_blockDTO>, IAccesoDatos<ps_cms_blockDTO>
    {
        #region REFERENCES
        /// <summary>
        /// Supplies strBDPrefix, which is read anew for every statement.
        /// </summary>
        private ISettingsService settingsService;

        #endregion

        /// <summary>
        /// Keeps the service as given. A null value fails only once strBDPrefix is read.
        /// </summary>
        public PsCmsBlockTable(ISettingsService settingsService)
        {
         this.settingsService = settingsService;
        }

        /// <summary>
        /// Null becomes ''. Other values are converted with ToString, and their backslashes and
        /// single quotes are doubled, for example "it's" to it''s.
        /// </summary>
        private static string EscapeValue(object value)
        {
            // Keeps quotes and backslashes inside the SQL literal.
            return value == null ? string.Empty : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns every block row that ejecutarConsulta builds, unfiltered and unordered.
        /// </summary>
        public async Task<List<ps_cms_blockDTO>> Select()
        {
            // Declare.
            List<ps_cms_blockDTO> lstCmsBlock;

            // Init.
            lstCmsBlock = await ejecutarConsulta("SELECT * from " +
                                                   settingsService.strBDPrefix + "cms_block;");
            return lstCmsBlock;
        }

        /// <summary>
        /// Filters on the key id_cms_block. For example, strID "3" produces WHERE id_cms_block =
        /// '3'.
        /// </summary>
        public async Task<List<ps_cms_blockDTO>> Select(string strID)
        {
            // Declare.
            List<ps_cms_blockDTO> lstCmsBlock;

            // Init.
            lstCmsBlock = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cms_block WHERE id_cms_block = '" + EscapeValue(strID) + "' ;");

            return lstCmsBlock;
        }

        /// <summary>
        /// id_cms_block is not in the column list, so the table supplies the new id. Every value
        /// passes through EscapeValue. Any exception gives a return value of 0.
        /// </summary>
        public async Task<int> Insert(ps_cms_blockDTO instance)
        {
            // Declare.
            int baseId;

            // Init.
            try
            {
                // Example: Id_cms_category 1, Location 0, Position 2 and Display_store 1 give
                // VALUES('1','0','2','1'), in the same order as the column list.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_block` (`id_cms_category`,`location`,`position`,`display_store`) " +
                                               "VALUES('" + EscapeValue(instance.Id_cms_category) +
                                               "','" + EscapeValue(instance.Location) +
                                               "','" + EscapeValue(instance.Position) +
                                               "','" + EscapeValue(instance.Display_store) +
                                               "');");
                return baseId;
            }
            catch (Exception)
            {
                // Retorno.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_cms_blockDTO instance, string constant, string tableName)
        {
            // Declare.
            int baseId;

            // Init.
            try
            {
                // Same four-column INSERT and the same catch as Insert, so a failure yields 0.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_block` (`id_cms_category`,`location`,`position`,`display_store`) " +
                                               "VALUES('" + EscapeValue(instance.Id_cms_category) +
                                               "','" + EscapeValue(instance.Location) +
                                               "','" + EscapeValue(instance.Position) +
                                               "','" + EscapeValue(instance.Display_store) +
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
        /// Keyed on id_cms_block and overwrites all four data columns. Exceptions reach the caller.
        /// </summary>
        public async Task Update(ps_cms_blockDTO instance)
        {
            // Example: Id_cms_block 3 overwrites the four data columns of row 3 only. A field the
            // caller left null is stored as ''. The bare throw rethrows with the original stack
            // trace.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_block` set `id_cms_category`='" +
                                                 EscapeValue(instance.Id_cms_category) +
                                                 "', `location`='" + EscapeValue(instance.Location) +
                                                 "', `position`='" + EscapeValue(instance.Position) +
                                                 "', `display_store`='" + EscapeValue(instance.Display_store) +
                                                 "'  where `id_cms_block`= '" + EscapeValue(instance.Id_cms_block) +
                                                 "';");
            }
            catch (Exception) { throw; }
        }

        public async Task UpdateDirectly(ps_cms_blockDTO instance, string constant, string tableName)
        {
            // Sends the same UPDATE keyed on id_cms_block as Update and rethrows any exception.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_block` set `id_cms_category`='" +
                                                 EscapeValue(instance.Id_cms_category) +
                                                 "', `location`='" + EscapeValue(instance.Location) +
                                                 "', `position`='" + EscapeValue(instance.Position) +
                                                 "', `display_store`='" + EscapeValue(instance.Display_store) +
                                                 "'  where `id_cms_block`= '" + EscapeValue(instance.Id_cms_block) +
                                                 "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Removes only the cms_block row. Its rows in the lang, page and shop tables are not
        /// touched here. Failures reach the caller.
        /// </summary>
        public async Task Delete(ps_cms_blockDTO instance)
        {
            // Example: Id_cms_block 3 gives WHERE `id_cms_block` = 3. The id goes through ToString
            // only, and this statement has no closing semicolon.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_block` WHERE `id_cms_block` = " +
                                                instance.Id_cms_block);
            }
            catch (Exception)
            { throw; }
        }

        public async Task DeleteDirectly(ps_cms_blockDTO instance, string constant, string tableName)
        {
            // Same DELETE by id_cms_block as Delete, with exceptions rethrown.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_block` WHERE `id_cms_block` = " +
                                                instance.Id_cms_block);
            }
            catch (Exception)
            { throw; }
        }
    }
}
