/*
 * Reads and writes rows of the prefixed in_accounting_entry table as ps_accounting_entryDTO
 * objects. Each row is the header of an accounting entry, with its tab id, number, concept,
 * automatic flag and date. SQL is built as text, with each value escaped by SqlText.Escape and
 * quoted. Select(strID) filters on the same id_accounting_entry that PsAccountingEntryLineTable
 * uses to group lines, so one id string loads both a header and its lines. Insert methods return 0
 * on any exception, and the other writes rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsAccountingEntryTable : QueryBD<ps_accounting_entryDTO>, IAccesoDatos<ps_accounting_entryDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix for each statement built.
        /// </summary>
        ISettingsService settingsService;

        public PsAccountingEntryTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_accounting_entryDTO>> Select()
        {
            // Returns every entry header, without its lines.
            List<ps_accounting_entryDTO> lstAccountingEntry = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "in_accounting_entry;");
            return lstAccountingEntry;
        }

        public async Task<List<ps_accounting_entryDTO>> Select(string strID)
        {
            // Filters on the entry key; an unknown id gives an empty list.
            List<ps_accounting_entryDTO> lstAccountingEntry = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "in_accounting_entry WHERE id_accounting_entry = '" + SqlText.Escape(strID) + "' ;");
            return lstAccountingEntry;
        }

        public async Task<int> Insert(ps_accounting_entryDTO instance)
        {
            try
            {
                // Number is written as the caller supplies it, and the key is left out of the
                // column list.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_accounting_entry` (`id_accounting_tab`,`number`,`concepto`,`is_automatic`,`date_add`) VALUES('" + SqlText.Escape(instance.Id_accounting_tab) + "','" + SqlText.Escape(instance.Number) + "','" + SqlText.Escape(instance.Concepto) + "','" + SqlText.Escape(instance.Is_automatic) + "','" + SqlText.Escape(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                // Any exception becomes 0.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_accounting_entryDTO instance, string constant, string tableName)
        {
            try
            {
                // Same INSERT and 0 on failure as Insert.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_accounting_entry` (`id_accounting_tab`,`number`,`concepto`,`is_automatic`,`date_add`) VALUES('" + SqlText.Escape(instance.Id_accounting_tab) + "','" + SqlText.Escape(instance.Number) + "','" + SqlText.Escape(instance.Concepto) + "','" + SqlText.Escape(instance.Is_automatic) + "','" + SqlText.Escape(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task Update(ps_accounting_entryDTO instance)
        {
            try
            {
                // Number is absent from the SET list, so it keeps its stored value whatever the
                // DTO holds; the other four columns are overwritten.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_accounting_entry` set `id_accounting_tab`='" + SqlText.Escape(instance.Id_accounting_tab) + "', `concepto`='" + SqlText.Escape(instance.Concepto) + "', `is_automatic`='" + SqlText.Escape(instance.Is_automatic) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "'  where `id_accounting_entry`= '" + SqlText.Escape(instance.Id_accounting_entry) + "';");
            }
            catch (Exception e)
            {
                // Rethrown unchanged.
                throw;
            }

        }

        public async Task UpdateDirectly(ps_accounting_entryDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update, with Number left unchanged here too.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_accounting_entry` set `id_accounting_tab`='" + SqlText.Escape(instance.Id_accounting_tab) + "', `concepto`='" + SqlText.Escape(instance.Concepto) + "', `is_automatic`='" + SqlText.Escape(instance.Is_automatic) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "'  where `id_accounting_entry`= '" + SqlText.Escape(instance.Id_accounting_entry) + "';");
            }
            catch (Exception e)
            {
                throw;
            }

        }

        public async Task Delete(ps_accounting_entryDTO instance)
        {
            try
            {
                // Removes only the header row; this statement does not touch the lines in
                // in_accounting_entry_line that carry this id.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_accounting_entry` WHERE `id_accounting_entry` = '" + SqlText.Escape(instance.Id_accounting_entry) + "'");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_accounting_entryDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_accounting_entry` WHERE `id_accounting_entry` = '" + SqlText.Escape(instance.Id_accounting_entry) + "'");
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }
}
