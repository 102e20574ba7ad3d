/*
 * Maps the prefixed page_type table to ps_page_typeDTO objects, where each row carries a name
 * keyed by id_page_type. Each statement is built as text, with values escaped by SqlValue.Escape
 * and quoted, then run by the inherited ejecutarConsulta or ejecutarComando. The table name is
 * strBDPrefix plus "page_type", looked up on each call. The insert methods return 0 on any
 * exception, while the update and delete methods rethrow. Each Directly variant issues the same
 * statement as its plain counterpart.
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
    public class PsPageTypeTable : QueryBD<ps_page_typeDTO>, IAccesoDatos<ps_page_typeDTO>
    {
        ISettingsService settingsService;
        public PsPageTypeTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_page_typeDTO>> Select()
        {
            var lstPageType = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "page_type;");
            return lstPageType;
        }
        /// <summary>
        /// Filters on id_page_type as a quoted literal; a null strID is sent as ''.
        /// </summary>
        public async Task<List<ps_page_typeDTO>> Select(string strID)
        {
            var lstPageType = await ejecutarConsulta
                ("SELECT * from " + this.settingsService.strBDPrefix + "page_type WHERE id_page_type = '" + SqlValue.Escape(strID) + "' ;");
            return lstPageType;
        }
        /// <summary>
        /// Only name is written, so id_page_type comes from the table definition. Returns the
        /// ejecutarComando result, or 0 if any exception occurs.
        /// </summary>
        public async Task<int> Insert(ps_page_typeDTO instance)
        {
            try
            {
                // A name such as O'Hara becomes 'O''Hara' through Escape, so the quote stays
                // inside the literal; a null Name is stored as ''.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "page_type` " +
                    "(`name`) VALUES" +
                    "('" + SqlValue.Escape(instance.Name) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_page_typeDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "page_type` " +
                    "(`name`) VALUES" +
                    "('" + SqlValue.Escape(instance.Name) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Changes only name, for the row whose id_page_type matches the DTO. Exceptions propagate
        /// through throw; and the affected-row result is ignored.
        /// </summary>
        public async Task Update(ps_page_typeDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "page_type` set `name`='" + SqlValue.Escape(instance.Name) + "'  where `id_page_type`= '" + SqlValue.Escape(instance.Id_page_type) + "';");
            }
            catch (Exception)
            { throw; }
        }
        public async Task UpdateDirectly(ps_page_typeDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "page_type` set `name`='" + SqlValue.Escape(instance.Name) + "'  where `id_page_type`= '" + SqlValue.Escape(instance.Id_page_type) + "';");
            }
            catch (Exception)
            { throw; }
        }
        public async Task Delete(ps_page_typeDTO instance)
        {
            try
            {
                // This matches on id_page_type only. Failures reach the caller.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "page_type` WHERE `id_page_type` = '" + SqlValue.Escape(instance.Id_page_type) + "'");
            }
            catch (Exception)
            { throw; }
        }
        public async Task DeleteDirectly(ps_page_typeDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "page_type` WHERE `id_page_type` = '" + SqlValue.Escape(instance.Id_page_type) + "'");
            }
            catch (Exception)
            { throw; }
        }
    }
}
