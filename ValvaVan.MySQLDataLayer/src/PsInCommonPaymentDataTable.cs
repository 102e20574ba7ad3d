/*
 * Reads and writes the prefixed in_common_payment_data table through ps_in_common_payment_dataDTO;
 * each row holds a customer id together with payment method, bank account and id_customer_sepa
 * ids. Statements are built as text, with each value passed through Escape and single-quoted, then
 * run by the inherited ejecutarConsulta and ejecutarComando. Reads and updates are keyed by
 * id_customer, while deletes must match all four columns at once. Insert failures become 0; update
 * and delete failures propagate.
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
    public class PsInCommonPaymentDataTable : QueryBD<ps_in_common_payment_dataDTO>, IAccesoDatos<ps_in_common_payment_dataDTO>
    {
        #region Propiedades
        private ISettingsService settingsService;
        #endregion

        #region Constructor

        public PsInCommonPaymentDataTable(ISettingsService settingsService)
            : base()
        {
            this.settingsService = settingsService;
        }

        #endregion

        /// <summary>
        /// Uses the same quoting rule as the other table classes: a null value becomes '', and
        /// backslashes and single quotes are doubled.
        /// </summary>
        private static string Escape(object value)
        {
            string text = Convert.ToString(value) ?? String.Empty;
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_in_common_payment_dataDTO>> Select()
        {
            List<ps_in_common_payment_dataDTO> lstInCommonPaymentData = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_common_payment_data;");
            return lstInCommonPaymentData;
        }

        public async Task<List<ps_in_common_payment_dataDTO>> Select(String strID)
        {
            // The filter column is id_customer rather than an id of this table, so the list holds
            // every row stored for that customer.
            List<ps_in_common_payment_dataDTO> lstInCommonPaymentData = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_common_payment_data WHERE id_customer = '" + Escape(strID) + "' ;");
            return lstInCommonPaymentData;
        }

        public async Task<Int32> Insert(ps_in_common_payment_dataDTO instance)
        {
            try
            {
                // All four id values, id_customer included, come from the instance; the statement
                // leaves no column for the database to fill.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_common_payment_data` (`id_customer`,`id_payment_method`,`id_bank_account`,`id_customer_sepa`) VALUES('" + Escape(instance.Id_customer) + "','" + Escape(instance.Id_payment_method) + "','" + Escape(instance.Id_bank_account) + "','" + Escape(instance.Id_customer_sepa) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Any exception raised while building or running the statement yields 0 instead of
                // propagating.
                return 0;
            }
        }

        public async Task<Int32> InsertDirectly(ps_in_common_payment_dataDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert, against the same prefixed table.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_common_payment_data` (`id_customer`,`id_payment_method`,`id_bank_account`,`id_customer_sepa`) VALUES('" + Escape(instance.Id_customer) + "','" + Escape(instance.Id_payment_method) + "','" + Escape(instance.Id_bank_account) + "','" + Escape(instance.Id_customer_sepa) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_in_common_payment_dataDTO instance)
        {
            try
            {
                // id_customer is only the WHERE key and is not itself changed. Every other column
                // of every row for that customer is overwritten, so if a customer has several
                // rows, all of them receive the same three values.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_common_payment_data` set `id_payment_method`='" + Escape(instance.Id_payment_method) + "', `id_bank_account`='" + Escape(instance.Id_bank_account) + "', `id_customer_sepa`='" + Escape(instance.Id_customer_sepa) + "'  where `id_customer`= '" + Escape(instance.Id_customer) + "';");
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so a failed update reaches the caller.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_in_common_payment_dataDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_common_payment_data` set `id_payment_method`='" + Escape(instance.Id_payment_method) + "', `id_bank_account`='" + Escape(instance.Id_bank_account) + "', `id_customer_sepa`='" + Escape(instance.Id_customer_sepa) + "'  where `id_customer`= '" + Escape(instance.Id_customer) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_in_common_payment_dataDTO instance)
        {
            try
            {
                // Removes a row only when all four values match the instance. A null field is
                // escaped to '' and so matches only a stored empty value. If any field differs,
                // nothing is deleted.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_common_payment_data` WHERE `id_bank_account` = '" + Escape(instance.Id_bank_account) + "' AND `id_customer`= '" + Escape(instance.Id_customer) + "' AND `id_customer_sepa`= '" + Escape(instance.Id_customer_sepa) + "' AND `id_payment_method`= '" + Escape(instance.Id_payment_method) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_in_common_payment_dataDTO instance, string constant, string tableName)
        {
            try
            {
                // Same four-column match as Delete; a partially filled instance removes nothing.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_common_payment_data` WHERE `id_bank_account` = '" + Escape(instance.Id_bank_account) + "' AND `id_customer`= '" + Escape(instance.Id_customer) + "' AND `id_customer_sepa`= '" + Escape(instance.Id_customer_sepa) + "' AND `id_payment_method`= '" + Escape(instance.Id_payment_method) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
