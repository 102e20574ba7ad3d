/*
 * Reads and writes the prefixed meta table, where each row ties an id_meta key to a page value.
 * Statements are built as escaped, single-quoted SQL text, with the table prefix read from the
 * injected settings on every call. They run through ejecutarConsulta or ejecutarComando from
 * QueryBD. Insert and InsertDirectly send the same statement and return 0 on any exception, while
 * Update and both deletes pass errors on to the caller.
 */
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsMetaTable: QueryBD<ps_metaDTO>, IAccesoDatos<ps_metaDTO>
    {
        private ISettingsService settingsService;

        public PsMetaTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        #region IAccesoDatos implementation
        public async Task<List<ps_metaDTO>> Select()
        {
            List<ps_metaDTO> lstMeta = await ejecutarConsulta(
                "SELECT * from " +
                settingsService.strBDPrefix +
                "meta;");

            return lstMeta;
        }

        public async Task<List<ps_metaDTO>> Select(string strID)
        {
            // Filters on id_meta only, so strID "5" is sent as '5' and selects the rows whose
            // id_meta is 5.
            List<ps_metaDTO> lstMeta = await ejecutarConsulta(
                "SELECT * from " +
                settingsService.strBDPrefix +
                "meta WHERE id_meta = '" +
                SqlEscaper.Escape(strID) +
                "' ;");

            return lstMeta;
        }

        public async Task<int> Insert(ps_metaDTO instance)
        {
            try
            {
                // Only page is in the column list, so the DTO's Id_meta is never sent on insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +
                   "meta` " +
                   "(`page`) " +
                   "VALUES" +
                   "('" + SqlEscaper.Escape(instance.Page) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Any exception is swallowed here, and the caller sees 0 instead.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_metaDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Insert, with the same 0 result on any exception.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +
                    "meta` " +
                    "(`page`) " +
                    "VALUES" +
                    "('" + SqlEscaper.Escape(instance.Page) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_metaDTO instance)
        {
            try
            {
                // Rewrites page on the row whose id_meta matches, and the catch rethrows
                // unchanged, so a failed statement reaches the caller.
                int baseId = await ejecutarComando("Update `" +
                    settingsService.strBDPrefix + "meta` set " +
                     "`page`='" + SqlEscaper.Escape(instance.Page) + "'  where " +
                     "`id_meta`= '" + SqlEscaper.Escape(instance.Id_meta) + "';");
            }
            catch (Exception)
            {
                throw;
            }

        }

        public async Task UpdateDirectly(ps_metaDTO instance, string constant, string tableName)
        {
            return;
        }

        public async Task Delete(ps_metaDTO instance)
        {
            try
            {
                // Removes only the meta row with that id_meta. Rows in meta_lang with the same
                // id_meta are not touched by this statement.
                int baseId = await ejecutarComando(
                    "Delete from `" + settingsService.strBDPrefix + "meta` WHERE `id_meta` = '" + SqlEscaper.Escape(instance.Id_meta) + "'"
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the same statement as Delete, and errors reach the caller in the same way.
        /// </summary>
        public async Task DeleteDirectly(ps_metaDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando(
                    "Delete from `" + settingsService.strBDPrefix + "meta` WHERE `id_meta` = '" + SqlEscaper.Escape(instance.Id_meta) + "'"
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
