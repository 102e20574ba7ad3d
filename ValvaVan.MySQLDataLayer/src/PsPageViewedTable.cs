/*
 * Maps the prefixed page_viewed table, which holds a counter per page, shop group, shop and date
 * range, to ps_page_viewedDTO objects. Statements are built as text from escaped, single-quoted
 * values and run through the inherited ejecutarConsulta or ejecutarComando. Different methods pick
 * rows with different column sets. Select by key uses id_page only, Update uses id_page,
 * id_date_range and id_shop, and Delete adds id_shop_group to those three. Insert methods return 0
 * on failure, and update and delete methods rethrow. Each Directly variant repeats its plain
 * counterpart's statement.
 */
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Services;
using System.Threading.Tasks;
using System;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsPageViewedTable : QueryBD<ps_page_viewedDTO>, IAccesoDatos<ps_page_viewedDTO>
    {
        ISettingsService settingsService;
        public PsPageViewedTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_page_viewedDTO>> Select()
        {
            var lstPageViewed = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "page_viewed;");
            return lstPageViewed;
        }
        /// <summary>
        /// Filters on id_page only, so the list can hold several rows for one page, one for each
        /// date range and shop combination stored.
        /// </summary>
        public async Task<List<ps_page_viewedDTO>> Select(string strID)
        {
            var lstPageViewed = await ejecutarConsulta
                ("SELECT * from " + this.settingsService.strBDPrefix + "page_viewed WHERE id_page = '" + SqlValue.Escape(strID) + "' ;");
            return lstPageViewed;
        }
        /// <summary>
        /// All five columns, including id_page, come from the DTO, so the caller supplies the full
        /// key. Any exception yields 0 instead of propagating.
        /// </summary>
        public async Task<int> Insert(ps_page_viewedDTO instance)
        {
            try
            {
                // Counter is sent as quoted text; for example, Counter = 7 becomes '7'. A null
                // field becomes '' rather than NULL.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "page_viewed` " +
                    "(`id_page`,`id_shop_group`,`id_shop`,`id_date_range`,`counter`) VALUES" +
                    "('" + SqlValue.Escape(instance.Id_page) + "','" + SqlValue.Escape(instance.Id_shop_group) + "','" + SqlValue.Escape(instance.Id_shop) + "','" + SqlValue.Escape(instance.Id_date_range) + "','" + SqlValue.Escape(instance.Counter) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_page_viewedDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "page_viewed` " +
                    "(`id_page`,`id_shop_group`,`id_shop`,`id_date_range`,`counter`) VALUES" +
                    "('" + SqlValue.Escape(instance.Id_page) + "','" + SqlValue.Escape(instance.Id_shop_group) + "','" + SqlValue.Escape(instance.Id_shop) + "','" + SqlValue.Escape(instance.Id_date_range) + "','" + SqlValue.Escape(instance.Counter) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// The SET list also assigns id_shop and id_date_range, but with the same values the WHERE
        /// clause matches, so those keep their values. In effect only id_shop_group and counter
        /// change.
        /// </summary>
        public async Task Update(ps_page_viewedDTO instance)
        {
            try
            {
                // The WHERE clause uses id_page, id_date_range and id_shop, so only that one counter
                // row is rewritten.
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "page_viewed` set `id_shop_group`='" + SqlValue.Escape(instance.Id_shop_group) + "', `id_shop`='" + SqlValue.Escape(instance.Id_shop) + "', `id_date_range`='" + SqlValue.Escape(instance.Id_date_range) + "', `counter`='" + SqlValue.Escape(instance.Counter) + "'  where `id_page`= '" + SqlValue.Escape(instance.Id_page) + "' AND `id_date_range`= '" + SqlValue.Escape(instance.Id_date_range) + "' AND `id_shop`= '" + SqlValue.Escape(instance.Id_shop) + "';");
            }
            catch (Exception)
            { throw; }
        }
        public async Task UpdateDirectly(ps_page_viewedDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "page_viewed` set `id_shop_group`='" + SqlValue.Escape(instance.Id_shop_group) + "', `id_shop`='" + SqlValue.Escape(instance.Id_shop) + "', `id_date_range`='" + SqlValue.Escape(instance.Id_date_range) + "', `counter`='" + SqlValue.Escape(instance.Counter) + "'  where `id_page`= '" + SqlValue.Escape(instance.Id_page) + "' AND `id_date_range`= '" + SqlValue.Escape(instance.Id_date_range) + "' AND `id_shop`= '" + SqlValue.Escape(instance.Id_shop) + "';");
            }
            catch (Exception)
            { throw; }
        }
        /// <summary>
        /// Delete narrows by four columns, so a DTO whose Id_shop_group differs from the stored row
        /// deletes nothing, even though Update with the same DTO would match that row.
        /// </summary>
        public async Task Delete(ps_page_viewedDTO instance)
        {
            try
            {
                // Errors from ejecutarComando are rethrown; its int result is not inspected.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "page_viewed` WHERE `id_date_range` = '" + SqlValue.Escape(instance.Id_date_range) + "' AND `id_page`= '" + SqlValue.Escape(instance.Id_page) + "' AND `id_shop`= '" + SqlValue.Escape(instance.Id_shop) + "' AND `id_shop_group`= '" + SqlValue.Escape(instance.Id_shop_group) + "';");
            }
            catch (Exception)
            { throw; }
        }
        public async Task DeleteDirectly(ps_page_viewedDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "page_viewed` WHERE `id_date_range` = '" + SqlValue.Escape(instance.Id_date_range) + "' AND `id_page`= '" + SqlValue.Escape(instance.Id_page) + "' AND `id_shop`= '" + SqlValue.Escape(instance.Id_shop) + "' AND `id_shop_group`= '" + SqlValue.Escape(instance.Id_shop_group) + "';");
            }
            catch (Exception)
            { throw; }
        }
    }
}
