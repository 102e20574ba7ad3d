/*
 * Keeps per-language text for reinsurance entries in the reinsurance_lang table, where the pair
 * id_reinsurance and id_lang identifies a row. Reads and writes go through the QueryBD helpers as
 * concatenated SQL built from the settings prefix and escaped, quoted DTO values; the deletes
 * append both ids unquoted. A lookup by id returns every language row of one entry. Insert
 * failures become 0, and update and delete failures are rethrown.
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
    public class PsReinsuranceLangTable : QueryBD<ps_reinsurance_langDTO>, IAccesoDatos<ps_reinsurance_langDTO>
    {
        /// <summary>
        /// Provides strBDPrefix for every statement; set once.
        /// </summary>
        ISettingsService settingsService;
        public PsReinsuranceLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_reinsurance_langDTO>> Select()
        {
            // Returns every language row of every reinsurance entry.
            List<ps_reinsurance_langDTO> lstReinsuranceLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "reinsurance_lang;");
            return lstReinsuranceLang;
        }

        public async Task<List<ps_reinsurance_langDTO>> Select(string strID)
        {
            // Filters on id_reinsurance only, so an entry with text in three languages returns
            // three rows.
            List<ps_reinsurance_langDTO> lstReinsuranceLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "reinsurance_lang WHERE id_reinsurance = '" + SqlText.Escape(strID) + "' ;");
            return lstReinsuranceLang;
        }

        public async Task<int> Insert(ps_reinsurance_langDTO instance)
        {
            try
            {
                // All three columns come from the DTO, including both parts of the key.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "reinsurance_lang` (`id_reinsurance`,`id_lang`,`text`) VALUES('" + SqlText.Escape(instance.Id_reinsurance) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Text) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // The exception is dropped and 0 returned, which callers must read as failure.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_reinsurance_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert; keep the two in step.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "reinsurance_lang` (`id_reinsurance`,`id_lang`,`text`) VALUES('" + SqlText.Escape(instance.Id_reinsurance) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Text) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_reinsurance_langDTO instance)
        {
            try
            {
                // id_lang is set to the same value the WHERE clause matches, so only text changes,
                // in the row picked by the pair.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "reinsurance_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `text`='" + SqlText.Escape(instance.Text) + "'  where `id_reinsurance`= '" + SqlText.Escape(instance.Id_reinsurance) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                // Rethrows unchanged to the caller.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_reinsurance_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "reinsurance_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `text`='" + SqlText.Escape(instance.Text) + "'  where `id_reinsurance`= '" + SqlText.Escape(instance.Id_reinsurance) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_reinsurance_langDTO instance)
        {
            try
            {
                // Both ids are appended unquoted; for entry 3 and language 1 the condition reads
                // id_reinsurance = 3 AND id_lang= 1.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "reinsurance_lang` WHERE `id_reinsurance` = " + instance.Id_reinsurance + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_reinsurance_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete; change both together.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "reinsurance_lang` WHERE `id_reinsurance` = " + instance.Id_reinsurance + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
