/*
 * Reads and writes rows of the prefixed in_accounting_entry_line table as
 * ps_accounting_entry_lineDTO objects; these are the individual debe and haber lines of an
 * accounting entry. Lines are keyed by id_accounting_entry_line but grouped by
 * id_accounting_entry, which is the column Select(strID) filters on. Every value is escaped with
 * SqlText.Escape and placed in single quotes. Before that, the debe and haber amounts have their
 * commas turned into dots. Insert methods return 0 on any exception, while update and delete
 * rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsAccountingEntryLineTable : QueryBD<ps_accounting_entry_lineDTO>, IAccesoDatos<ps_accounting_entry_lineDTO>
    {
        public List<ps_accounting_entry_lineDTO> lstAccountingEntry { get; set; }
        /// <summary>
        /// Supplies strBDPrefix, read anew each time a statement is built.
        /// </summary>
        ISettingsService settingsService;

        public PsAccountingEntryLineTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_accounting_entry_lineDTO>> Select()
        {
            // Returns the lines of all entries in one list.
            List<ps_accounting_entry_lineDTO> lstAccountingEntry = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "in_accounting_entry_line;");
            return lstAccountingEntry;
        }

        public async Task<List<ps_accounting_entry_lineDTO>> Select(string strID)
        {
            // The id here is an entry's, not a line's, so the result is every line of one entry;
            // an entry with one debe line and one haber line gives two DTOs.
            List<ps_accounting_entry_lineDTO> lstAccountingEntry = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "in_accounting_entry_line WHERE id_accounting_entry = '" + SqlText.Escape(strID) + "' ;");
            return lstAccountingEntry;
        }

        public async Task<int> Insert(ps_accounting_entry_lineDTO instance)
        {
            try
            {
                // Debe and Haber get Replace(',', '.') so an amount held as "12,50" is stored as
                // "12.50". Both are dereferenced directly, so a null Debe or Haber throws here and
                // the method returns 0.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + 
                    "in_accounting_entry_line` (`id_accounting_entry`,`id_accounting_account`,`accounting_account_reference`,`concepto`,`debe`,`haber`,`date_add`,`id_order`,`id_customer`) VALUES('" + 
                    SqlText.Escape(instance.Id_accounting_entry) + "','" + SqlText.Escape(instance.Id_accounting_account) + "','" + SqlText.Escape(instance.Accounting_account_reference) + "','" + 
                    SqlText.Escape(instance.Concepto) + "','" + SqlText.Escape(instance.Debe.Replace(',','.')) + "','" + SqlText.Escape(instance.Haber.Replace(',', '.')) + "','" + SqlText.Escape(instance.Date_add) + "','" + 
                    SqlText.Escape(instance.Id_order) + "','" + SqlText.Escape(instance.Id_customer) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                // Every exception, a null amount included, ends here as 0.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_accounting_entry_lineDTO instance, string constant, string tableName)
        {
            try
            {
                // Same INSERT, comma handling and 0 on failure as Insert.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix +
                    "in_accounting_entry_line` (`id_accounting_entry`,`id_accounting_account`,`accounting_account_reference`,`concepto`,`debe`,`haber`,`date_add`,`id_order`,`id_customer`) VALUES('" +
                    SqlText.Escape(instance.Id_accounting_entry) + "','" + SqlText.Escape(instance.Id_accounting_account) + "','" + SqlText.Escape(instance.Accounting_account_reference) + "','" +
                    SqlText.Escape(instance.Concepto) + "','" + SqlText.Escape(instance.Debe.Replace(',', '.')) + "','" + SqlText.Escape(instance.Haber.Replace(',', '.')) + "','" + SqlText.Escape(instance.Date_add) + "','" + 
                    SqlText.Escape(instance.Id_order) + "','" + SqlText.Escape(instance.Id_customer) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task Update(ps_accounting_entry_lineDTO instance)
        {
            try
            {
                // Writes every column but the line key from the DTO, so changing
                // Id_accounting_entry or Id_accounting_account moves the line; amounts get the
                // same comma-to-dot step as Insert.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix +
                    "in_accounting_entry_line` set `id_accounting_entry`='" + SqlText.Escape(instance.Id_accounting_entry) + "', `id_accounting_account`='" + SqlText.Escape(instance.Id_accounting_account) + "', `accounting_account_reference`='" +
                    SqlText.Escape(instance.Accounting_account_reference) + "', `concepto`='" + SqlText.Escape(instance.Concepto) + "', `debe`='" + SqlText.Escape(instance.Debe.Replace(',', '.')) + "', `haber`='" + SqlText.Escape(instance.Haber.Replace(',', '.')) +
                    "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', " + 
                    "`id_order`='" + SqlText.Escape(instance.Id_order) + "', `id_customer`='" + SqlText.Escape(instance.Id_customer) + 
                    "'  where `id_accounting_entry_line`= '" + SqlText.Escape(instance.Id_accounting_entry_line) + "';");
            }
            catch (Exception e)
            {
                // Rethrown unchanged; a null Debe or Haber also arrives here as an exception.
                throw;
            }

        }

        public async Task UpdateDirectly(ps_accounting_entry_lineDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement and same rethrow as Update.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix +
                    "in_accounting_entry_line` set `id_accounting_entry`='" + SqlText.Escape(instance.Id_accounting_entry) + "', `id_accounting_account`='" + SqlText.Escape(instance.Id_accounting_account) + "', `accounting_account_reference`='" +
                    SqlText.Escape(instance.Accounting_account_reference) + "', `concepto`='" + SqlText.Escape(instance.Concepto) + "', `debe`='" + SqlText.Escape(instance.Debe.Replace(',', '.')) + "', `haber`='" + SqlText.Escape(instance.Haber.Replace(',', '.')) +
                    "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', " +
                    "`id_order`='" + SqlText.Escape(instance.Id_order) + "', `id_customer`='" + SqlText.Escape(instance.Id_customer) +
                    "'  where `id_accounting_entry_line`= '" + SqlText.Escape(instance.Id_accounting_entry_line) + "';");
            }
            catch (Exception e)
            {
                throw;
            }

        }

        public async Task Delete(ps_accounting_entry_lineDTO instance)
        {
            try
            {
                // Deletes one line by its own key; the entry's other lines stay.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + 
                    "in_accounting_entry_line` WHERE `id_accounting_entry_line` = '" + SqlText.Escape(instance.Id_accounting_entry_line) + "'");
            }
            catch (Exception e)
            {
                throw;
            }


        }

        public async Task DeleteDirectly(ps_accounting_entry_lineDTO instance, string constant, string tableName)
        {
            try
            {
                // Same DELETE as Delete.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix +
                    "in_accounting_entry_line` WHERE `id_accounting_entry_line` = '" + SqlText.Escape(instance.Id_accounting_entry_line) + "'");
            }
            catch (Exception e)
            {
                throw;
            }

        }
    }
}
