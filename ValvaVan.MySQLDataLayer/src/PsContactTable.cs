/*
 * Reads and writes rows of the contact table, where each row is identified by id_contact. The
 * table name is built as strBDPrefix from the settings service plus "contact". Every method
 * concatenates one SQL statement, escaping most values with SqlText.Escape inside single quotes,
 * and runs it through QueryBD's ejecutarConsulta or ejecutarComando. Directly variants send the
 * same SQL as the plain methods. Inserts swallow exceptions and return 0; updates and deletes
 * rethrow them.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsContactTable : QueryBD<ps_contactDTO>, IAccesoDatos<ps_contactDTO>
    {
        /// <summary>
        /// Provides strBDPrefix; the prefix is read each time a statement is built.
        /// </summary>
        private ISettingsService settingsService;
        public PsContactTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_contactDTO>> Select()
        {
            // Loads all contacts from the prefixed table.
            List<ps_contactDTO> lstContact = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "contact;");
            return lstContact;
        }
        public async Task<List<ps_contactDTO>> Select(string strID)
        {
            // Matches one id_contact, so the list normally holds at most one row; no LIMIT is
            // applied, so this depends on the key being unique in the table.
            List<ps_contactDTO> lstContact = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "contact WHERE id_contact = '" + SqlText.Escape(strID) + "' ;");
            return lstContact;
        }

        public async Task<int> Insert(ps_contactDTO instance)
        {
            try
            {
                // id_contact is not in the column list, so its value is assigned on the database
                // side; the result is whatever int ejecutarComando returns, or 0 if an exception
                // was caught.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "contact` (`email`,`customer_service`,`position`) VALUES('" + SqlText.Escape(instance.Email) + "','" + SqlText.Escape(instance.Customer_service) + "','" + SqlText.Escape(instance.Position) + "');");
                return baseId;
            }
            catch(Exception ederr)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_contactDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement and error handling as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "contact` (`email`,`customer_service`,`position`) VALUES('" + SqlText.Escape(instance.Email) + "','" + SqlText.Escape(instance.Customer_service) + "','" + SqlText.Escape(instance.Position) + "');");
                return baseId;
            }
            catch (Exception ederr)
            {
                return 0;
            }
        }

        public async Task Update(ps_contactDTO instance)
        {
            try
            {
                 // Overwrites email, customer_service and position on the row whose id_contact
                 // matches; id_contact itself is never changed.
                 int baseId =  await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "contact` set `email`='" + SqlText.Escape(instance.Email) + "', `customer_service`='" + SqlText.Escape(instance.Customer_service) + "', `position`='" + SqlText.Escape(instance.Position) + "'  where `id_contact`= '" + SqlText.Escape(instance.Id_contact)  + "';");
            }
            catch (Exception ederr)
            {
                // Rethrows, leaving the stack trace intact.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_contactDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "contact` set `email`='" + SqlText.Escape(instance.Email) + "', `customer_service`='" + SqlText.Escape(instance.Customer_service) + "', `position`='" + SqlText.Escape(instance.Position) + "'  where `id_contact`= '" + SqlText.Escape(instance.Id_contact) + "';");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }

        public async Task Delete(ps_contactDTO instance)
        {
            try
            {
                // Deletes by id_contact, with the value concatenated unquoted and the statement
                // sent without a terminating semicolon.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "contact` WHERE `id_contact` = " + instance.Id_contact );
            }
            catch (Exception ederr)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_contactDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "contact` WHERE `id_contact` = " + instance.Id_contact );
            }
            catch (Exception ederr)
            {
                throw;
            }
        }

    }
}
