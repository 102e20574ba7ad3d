/*
 * Keeps md5_header values in the prefixed customer_message_sync_imap table. Select(strID) lets a
 * caller check whether a given value is already stored, Insert adds one, and Delete removes it.
 * Lookups and inserts escape the value into quoted SQL text, while Delete passes it separately as
 * @p0. Insert failures come back as 0; exceptions from update and delete reach the caller.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCustomerMessageSyncImapTable : QueryBD<ps_customer_message_sync_imapDTO>, IAccesoDatos<ps_customer_message_sync_imapDTO>
    {
        private ISettingsService settingsService;
        public PsCustomerMessageSyncImapTable(ISettingsService settingsService)
            : base()
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Recoge todos los registros de la tabla customer_message_sync_imap
        /// </summary>
        public async Task<List<ps_customer_message_sync_imapDTO>> Select()
        {

            // Returns every stored md5_header row.
            List<ps_customer_message_sync_imapDTO> lstCustomerMessageSyncImap = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customer_message_sync_imap;");
            return lstCustomerMessageSyncImap;
        }

        /// <summary>
        /// Recoge un registro de la tabla customer_message_sync_imap por md5_header
        /// </summary>
        public async Task<List<ps_customer_message_sync_imapDTO>> Select(string strID)
        {
            // The value is escaped before quoting, so a quote inside it is doubled. An empty list
            // means the value is not stored.
            List<ps_customer_message_sync_imapDTO> lstCustomerMessageSyncImap = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customer_message_sync_imap WHERE md5_header = '" + SqlText.Escape(strID) + "' ;");
            return lstCustomerMessageSyncImap;
        }


        /// <summary>
        /// Inserta un nuevo registro en la tabla customer_message_sync_imap.
        /// </summary>
        public async Task<int> Insert(ps_customer_message_sync_imapDTO instance)
        {
            try
            {
                // Writes only the md5_header column, escaped and quoted.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customer_message_sync_imap` (`md5_header`) VALUES('" + SqlText.Escape(instance.Md5_header) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // 0 means the value was not recorded.
                return 0;
            }
        }


        /// <summary>
        /// Inserta un nuevo registro en la tabla customer_message_sync_imap.
        /// </summary>
        public async Task<int> InsertDirectly(ps_customer_message_sync_imapDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert.
                int baseId =await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customer_message_sync_imap` (`md5_header`) VALUES('" + SqlText.Escape(instance.Md5_header) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }



        /// <summary>
        /// Actualiza el registro en la tabla customer_message_sync_imap.
        /// </summary>
        public async Task Update(ps_customer_message_sync_imapDTO instance)
        {
            try
            {
                int baseId =await ejecutarComando("Update `" + settingsService.strBDPrefix + "customer_message_sync_imap` set " +
                                   " where `md5_header`= '" + SqlText.Escape(instance.Md5_header) + "';");
                return;

            }
            catch (Exception)
            {

                // Rethrows, so the caller sees the original exception.
                throw;
            }
        }


        /// <summary>
        /// Actualiza el registro en la tabla customer_message_sync_imap.
        /// </summary>
        public async Task UpdateDirectly(ps_customer_message_sync_imapDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =await ejecutarComando("Update `" + settingsService.strBDPrefix + "customer_message_sync_imap` set " +
                   " where `md5_header`= '" + SqlText.Escape(instance.Md5_header) + "';");
                return;
            }
            catch (Exception)
            {
                // Rethrows, so the caller sees the original exception.
                throw;
            }
        }

        /// <summary>
        /// Removes the rows whose md5_header equals the instance's value.
        /// </summary>
        public async Task Delete(ps_customer_message_sync_imapDTO instance)
        {
            try
            {
                // The value is handed to ejecutarComando as @p0, apart from the SQL text, instead
                // of being escaped into it.
                await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customer_message_sync_imap` WHERE `md5_header` = @p0;", instance.Md5_header);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
