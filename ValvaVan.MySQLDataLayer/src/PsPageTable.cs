/*
 * Reads and writes the prefixed page table as ps_pageDTO objects. Each MySQL statement is
 * assembled as text, with values escaped by SqlValue.Escape and single-quoted, then run through
 * the inherited ejecutarConsulta or ejecutarComando. Select by key, Update and Delete identify a
 * row by id_page alone. Both insert methods return 0 on any exception, while the update and delete
 * methods rethrow. Each Directly method sends the same statement as its plain counterpart.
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
    public class PsPageTable : QueryBD<ps_pageDTO>, IAccesoDatos<ps_pageDTO>
    {
        /// <summary>
        /// Holds the source of strBDPrefix, which is prepended to "page" at every call.
        /// </summary>
        ISettingsService settingsService;
        public PsPageTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_pageDTO>> Select()
        {
            var lstPage = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "page;");
            return lstPage;
        }
        /// <summary>
        /// Returns a list even for a key lookup, holding the rows whose id_page equals the quoted
        /// strID.
        /// </summary>
        public async Task<List<ps_pageDTO>> Select(string strID)
        {
            var lstPage = await ejecutarConsulta
                ("SELECT * from " + this.settingsService.strBDPrefix + "page WHERE id_page = '" + SqlValue.Escape(strID) + "' ;");
            return lstPage;
        }
        /// <summary>
        /// Only id_page_type and id_object are sent, so id_page comes from the table definition. On
        /// any exception this returns 0 instead of throwing, which a caller cannot tell from
        /// ejecutarComando itself yielding 0.
        /// </summary>
        public async Task<int> Insert(ps_pageDTO instance)
        {
            try
            {
                // A null Id_page_type or Id_object is written as '' by Escape, not as NULL.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "page` " +
                    "(`id_page_type`,`id_object`) VALUES" +
                    "('" + SqlValue.Escape(instance.Id_page_type) + "','" + SqlValue.Escape(instance.Id_object) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_pageDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "page` " +
                    "(`id_page_type`,`id_object`) VALUES" +
                    "('" + SqlValue.Escape(instance.Id_page_type) + "','" + SqlValue.Escape(instance.Id_object) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Rewrites id_page_type and id_object of the row keyed by Id_page. The ejecutarComando
        /// result is dropped, and errors are rethrown unchanged.
        /// </summary>
        public async Task Update(ps_pageDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "page` set `id_page_type`='" + SqlValue.Escape(instance.Id_page_type) + "', `id_object`='" + SqlValue.Escape(instance.Id_object) + "'  where `id_page`= '" + SqlValue.Escape(instance.Id_page) + "';");
            }
            catch (Exception)
            { throw; }
        }
        public async Task UpdateDirectly(ps_pageDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "page` set `id_page_type`='" + SqlValue.Escape(instance.Id_page_type) + "', `id_object`='" + SqlValue.Escape(instance.Id_object) + "'  where `id_page`= '" + SqlValue.Escape(instance.Id_page) + "';");
            }
            catch (Exception)
            { throw; }
        }
        public async Task Delete(ps_pageDTO instance)
        {
            try
            {
                // This matches on id_page only. Errors reach the caller.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "page` WHERE `id_page` = '" + SqlValue.Escape(instance.Id_page) + "'");
            }
            catch (Exception)
            { throw; }
        }
        public async Task DeleteDirectly(ps_pageDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "page` WHERE `id_page` = '" + SqlValue.Escape(instance.Id_page) + "'");
            }
            catch (Exception)
            { throw; }
        }
    }
}
