/*
 * Reads and writes rows of the prefixed in_accounting_account table as ps_accounting_accountDTO
 * objects, each holding a reference, name, description and deleted value keyed by
 * id_accounting_account. SQL is built as text, with every value run through SqlText.Escape and
 * quoted. Insert leaves the key out of its column list, so this code never sets it, while update
 * and delete locate the row by that key. Insert methods return 0 on any exception, and the other
 * writes rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System;
using ValvaVan.SharedServices.Core.Services;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsAccountingAccountTable : QueryBD<ps_accounting_accountDTO>, IAccesoDatos<ps_accounting_accountDTO>
    {
        ISettingsService settingsService;

        public List<ps_accounting_accountDTO> lstAccounting { get; set; }

        public PsAccountingAccountTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_accounting_accountDTO>> Select()
        {
            // No filter is applied, so rows whose deleted column is set are returned too.
            List<ps_accounting_accountDTO> lstAddress = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "in_accounting_account;");
            return lstAddress;
        }

        public async Task<List<ps_accounting_accountDTO>> Select(string strID)
        {
            // Filters on the key column; an unknown id gives an empty list.
            List<ps_accounting_accountDTO> lstAddress = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "in_accounting_account WHERE id_accounting_account = '" + SqlText.Escape(strID) + "' ;");
            return lstAddress;
        }

        public async Task<int> Insert(ps_accounting_accountDTO instance)
        {
            try
            {
                // Deleted is written like the other fields, as an escaped quoted string; a null
                // property becomes an empty string between the quotes.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_accounting_account` (`reference`,`name`,`description`,`deleted`) VALUES('" + SqlText.Escape(instance.Reference) + "','" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Description) + "','" + SqlText.Escape(instance.Deleted)  + "');");
                return baseId;
            }
            catch (Exception e)
            {
                // Any exception becomes a return value of 0.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_accounting_accountDTO instance, string constant, string tableName)
        {
            try
            {
                // Same INSERT and same failure result as Insert.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_accounting_account` (`reference`,`name`,`description`,`deleted`) VALUES('" + SqlText.Escape(instance.Reference) + "','" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Description) + "','" + SqlText.Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task Update(ps_accounting_accountDTO instance)
        {
            try
            {
                // Every column but the key is overwritten from the DTO, so a property left null is
                // written as an empty string.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_accounting_account` set `reference`='" + SqlText.Escape(instance.Reference) + "', `name`='" + SqlText.Escape(instance.Name) + "', `description`='" + SqlText.Escape(instance.Description) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "'  where `id_accounting_account`= '" + SqlText.Escape(instance.Id_accounting_account) + "';");
            }
            catch (Exception e)
            {
                // Rethrown unchanged so the caller can react.
                throw;
            }

        }

        public async Task UpdateDirectly(ps_accounting_accountDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement and same rethrow as Update.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_accounting_account` set `reference`='" + SqlText.Escape(instance.Reference) + "', `name`='" + SqlText.Escape(instance.Name) + "', `description`='" + SqlText.Escape(instance.Description) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "'  where `id_accounting_account`= '" + SqlText.Escape(instance.Id_accounting_account) + "';");
            }
            catch (Exception e)
            {
                throw;
            }

        }

        public async Task Delete(ps_accounting_accountDTO instance)
        {
            try
            {
                // Removes the row outright rather than setting its deleted column.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_accounting_account` WHERE `id_accounting_account` = '" + SqlText.Escape(instance.Id_accounting_account) + "'");
            }
            catch (Exception e)
            {
                throw;
            }


        }

        public async Task DeleteDirectly(ps_accounting_accountDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_accounting_account` WHERE `id_accounting_account` = '" + SqlText.Escape(instance.Id_accounting_account) + "'");
            }
            catch (Exception e)
            {
                throw;
            }

        }
    }
}
