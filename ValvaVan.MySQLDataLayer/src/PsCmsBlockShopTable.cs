/*
 * Reads and writes the cms_block_shop table, whose name is strBDPrefix followed by
 * "cms_block_shop". In these statements each row pairs an id_cms_block with an id_shop and has no
 * other column. Methods build SQL strings and pass them to ejecutarConsulta or ejecutarComando,
 * inherited from QueryBD. Inserts return 0 on any exception, updates and deletes rethrow, and each
 * *Directly method sends the same statement as its plain counterpart.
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
    /// Declared internal, so only code in the same assembly can create it. It gets its query
    /// helpers from QueryBD&lt;ps_cms_block_shopDTO&gt; and fulfils
    /// IAccesoDatos&lt;ps_cms_block_shopDTO&gt;.
    /// </summary>
    internal class PsCmsBlockShopTable : QueryBD<ps_cms_block_shopDTO>, IAccesoDatos<ps_cms_block_shopDTO>
    {
        #region REFERENCES
        /// <summary>
        /// Supplies strBDPrefix, which is read each time a statement is built.
        /// </summary>
        private ISettingsService settingsService;

        #endregion

        /// <summary>
        /// Stores the service unchecked. A null service fails only when strBDPrefix is read.
        /// </summary>
        public PsCmsBlockShopTable(ISettingsService settingsService)
        {
         this.settingsService = settingsService;
        }

        /// <summary>
        /// Null gives ''. Otherwise the ToString text has its backslashes and single quotes
        /// doubled, so each id stays inside its quotes.
        /// </summary>
        private static string EscapeValue(object value)
        {
            // Keeps quotes and backslashes inside the SQL literal.
            return value == null ? string.Empty : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns every block-to-shop link in the table as ejecutarConsulta builds it.
        /// </summary>
        public async Task<List<ps_cms_block_shopDTO>> Select()
        {
            // Declare.
            List<ps_cms_block_shopDTO> lstCmsBlockShop;

            // Init.
            lstCmsBlockShop = await ejecutarConsulta("SELECT * from " +
                                                   settingsService.strBDPrefix + "cms_block_shop;");
            return lstCmsBlockShop;
        }

        /// <summary>
        /// Filters on id_cms_block only, so strID "4" returns the link of block 4 to every shop it
        /// appears in.
        /// </summary>
        public async Task<List<ps_cms_block_shopDTO>> Select(string strID)
        {
            // Declare.
            List<ps_cms_block_shopDTO> lstCmsBlockShop;

            // Init.
            lstCmsBlockShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cms_block_shop WHERE id_cms_block = '" + EscapeValue(strID) + "' ;");

            return lstCmsBlockShop;
        }

        /// <summary>
        /// Both ids pass through EscapeValue. An existing pair or any other
        /// exception makes this return 0.
        /// </summary>
        public async Task<int> Insert(ps_cms_block_shopDTO instance)
        {
            // Declare.
            int baseId;

            // Init.
            try
            {
                // Example: Id_cms_block 4 and Id_shop 1 give VALUES('4','1'). The result is
                // whatever ejecutarComando returns on success.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_block_shop` (`id_cms_block`,`id_shop`) " +
                                               "VALUES('" + EscapeValue(instance.Id_cms_block) +
                                               "','" + EscapeValue(instance.Id_shop) +
                                               "');");
                return baseId;
            }
            catch (Exception)
            {
                // Retorno.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_cms_block_shopDTO instance, string constant, string tableName)
        {
            // Declare.
            int baseId;

            // Init.
            try
            {
                // Same two-column INSERT and the same catch as Insert, so any exception gives 0.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_block_shop` (`id_cms_block`,`id_shop`) " +
                                               "VALUES('" + EscapeValue(instance.Id_cms_block) +
                                               "','" + EscapeValue(instance.Id_shop) +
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
        /// The WHERE clause filters on id_cms_block and id_shop, so only that one shop row of the
        /// block is touched. Exceptions reach the caller.
        /// </summary>
        public async Task Update(ps_cms_block_shopDTO instance)
        {
            // Example: Id_cms_block 4 and Id_shop 1 send set `id_shop`='1' where `id_cms_block`=
            // '4' AND `id_shop`= '1'. A matching row ends with the same two ids it had, so this
            // method cannot reassign a block to another shop. The bare throw keeps the original
            // stack trace.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_block_shop` set `id_shop`='" +
                                                 EscapeValue(instance.Id_shop) +
                                                 "'  where `id_cms_block`= '" + EscapeValue(instance.Id_cms_block) +
                                                 "' AND `id_shop`= '" + EscapeValue(instance.Id_shop) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task UpdateDirectly(ps_cms_block_shopDTO instance, string constant, string tableName)
        {
            // Sends the same UPDATE as Update on the block and shop pair and rethrows any
            // exception.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_block_shop` set `id_shop`='" +
                                                 EscapeValue(instance.Id_shop) +
                                                 "'  where `id_cms_block`= '" + EscapeValue(instance.Id_cms_block) +
                                                 "' AND `id_shop`= '" + EscapeValue(instance.Id_shop) + "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Needs both ids, so only the link between this block and this shop is removed. Failures
        /// reach the caller.
        /// </summary>
        public async Task Delete(ps_cms_block_shopDTO instance)
        {
            // Example: Id_cms_block 4 and Id_shop 1 give WHERE `id_cms_block` = 4 AND `id_shop`=
            // 1; and both values pass through ToString, not EscapeValue.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_block_shop` WHERE `id_cms_block` = " +
                                                instance.Id_cms_block +
                                                " AND `id_shop`= " + instance.Id_shop +
                                                ";");
            }
            catch (Exception)
            { throw; }
        }

        public async Task DeleteDirectly(ps_cms_block_shopDTO instance, string constant, string tableName)
        {
            // Same DELETE on the block and shop pair as Delete, with exceptions rethrown.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_block_shop` WHERE `id_cms_block` = " +
                                                instance.Id_cms_block +
                                                " AND `id_shop`= " + instance.Id_shop +
                                                ";");
            }
            catch (Exception)
            { throw; }
        }
    }
}
