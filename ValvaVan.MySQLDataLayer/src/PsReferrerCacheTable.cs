/*
 * Reads and writes the referrer_cache table, where each row pairs an id_connections_source with an
 * id_referrer, through the QueryBD helpers ejecutarConsulta and ejecutarComando. Each statement
 * joins the settings prefix, the table name and the DTO values, escaped and single-quoted except
 * in the deletes. Lookups filter on one id and can return several rows, while updates and deletes
 * match on both ids. Insert failures become 0; update and delete failures propagate.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsReferrerCacheTable : QueryBD<ps_referrer_cacheDTO>, IAccesoDatos<ps_referrer_cacheDTO>
    {
        /// <summary>
        /// Source of strBDPrefix, read anew for each statement.
        /// </summary>
        ISettingsService settingsService;
        public PsReferrerCacheTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_referrer_cacheDTO>> Select()
        {
            List<ps_referrer_cacheDTO> lstReferrerCache = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "referrer_cache;");
            return lstReferrerCache;
        }

        public async Task<List<ps_referrer_cacheDTO>> Select(string strID)
        {
            // Filters on id_connections_source only, so a source linked to three referrers yields
            // three DTOs.
            List<ps_referrer_cacheDTO> lstReferrerCache = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "referrer_cache WHERE id_connections_source = '" + SqlText.Escape(strID) + "' ;");
            return lstReferrerCache;
        }

        public async Task<int> Insert(ps_referrer_cacheDTO instance)
        {
            try
            {
                // Both ids come from the DTO; the statement writes no other column.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "referrer_cache` (`id_connections_source`,`id_referrer`) VALUES('" + SqlText.Escape(instance.Id_connections_source) + "','" + SqlText.Escape(instance.Id_referrer) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // The exception is discarded and 0 is returned, so any rejected insert looks the
                // same to the caller.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_referrer_cacheDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert; change both together.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "referrer_cache` (`id_connections_source`,`id_referrer`) VALUES('" + SqlText.Escape(instance.Id_connections_source) + "','" + SqlText.Escape(instance.Id_referrer) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_referrer_cacheDTO instance)
        {
            try
            {
                // SET assigns id_referrer the same value the WHERE clause matches, so the row is
                // found by the full pair taken from the DTO.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "referrer_cache` set `id_referrer`='" + SqlText.Escape(instance.Id_referrer) + "'  where `id_connections_source`= '" + SqlText.Escape(instance.Id_connections_source) + "' AND `id_referrer`= '" + SqlText.Escape(instance.Id_referrer) + "';");
            }
            catch (Exception)
            {
                // Rethrows unchanged so the caller sees the database error.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_referrer_cacheDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "referrer_cache` set `id_referrer`='" + SqlText.Escape(instance.Id_referrer) + "'  where `id_connections_source`= '" + SqlText.Escape(instance.Id_connections_source) + "' AND `id_referrer`= '" + SqlText.Escape(instance.Id_referrer) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_referrer_cacheDTO instance)
        {
            try
            {
                // Both ids are appended unquoted; for referrer 7 and source 4 the condition reads
                // id_referrer = 7 AND id_connections_source= 4.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "referrer_cache` WHERE `id_referrer` = " + instance.Id_referrer + " AND `id_connections_source`= " + instance.Id_connections_source + ";");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_referrer_cacheDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete; keep them in step.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "referrer_cache` WHERE `id_referrer` = " + instance.Id_referrer + " AND `id_connections_source`= " + instance.Id_connections_source + ";");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
