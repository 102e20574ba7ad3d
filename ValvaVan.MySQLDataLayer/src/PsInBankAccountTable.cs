/*
 * Maps rows of the prefixed in_bank_account table to and from ps_in_bank_accountDTO objects. It
 * builds MySQL statements as text and hands them to the inherited ejecutarConsulta for reads and
 * ejecutarComando for writes. Every table name is settingsService.strBDPrefix plus a fixed suffix,
 * and every value passes through Escape and is wrapped in single quotes. Single reads, updates and
 * deletes identify a row by id_bank_account. Insert failures are swallowed and reported as 0,
 * while update and delete failures reach the caller.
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
    /// <summary>
    /// Declared without an access modifier, so the class is internal to this assembly; the query
    /// helpers it calls come from the QueryBD base.
    /// </summary>
    class PsInBankAccountTable : QueryBD<ps_in_bank_accountDTO>, IAccesoDatos<ps_in_bank_accountDTO>
    {
        #region Propiedades
        /// <summary>
        /// Supplies the table-name prefix. It is read on every call rather than cached, so each
        /// statement uses the prefix current at that moment.
        /// </summary>
        private ISettingsService settingsService;
        #endregion

        #region Constructor

        public PsInBankAccountTable(ISettingsService settingsService)
            : base()
        {
            this.settingsService = settingsService;
        }

        #endregion

        /// <summary>
        /// Prepares any value for placement between single quotes by doubling backslashes and
        /// doubling each quote, so it's becomes it''s and a\b becomes a\\b.
        /// </summary>
        private static string Escape(object value)
        {
            // Convert.ToString yields an empty string for null, so a missing field is written as
            // '' rather than NULL; numbers and dates are formatted with the current culture.
            string text = Convert.ToString(value) ?? String.Empty;
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_in_bank_accountDTO>> Select()
        {
            List<ps_in_bank_accountDTO> lstInBankAccount = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_bank_account;");
            return lstInBankAccount;
        }

        public async Task<List<ps_in_bank_accountDTO>> Select(String strID)
        {
            // Filters on id_bank_account but still returns a list, so a lookup by key arrives as a
            // list the caller must inspect.
            List<ps_in_bank_accountDTO> lstInBankAccount = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_bank_account WHERE id_bank_account = '" + Escape(strID) + "' ;");
            return lstInBankAccount;
        }

        public async Task<Int32> Insert(ps_in_bank_accountDTO instance)
        {
            try
            {
                // id_bank_account is not in the column list, so this statement never sets it. All
                // eleven values, id_customer included, are sent as quoted strings and MySQL
                // converts them to the column types.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_bank_account` (`iban_country_code`,`iban_check_digit`,`bank_id`,`office_id`,`check_digit`,`account_number`,`iban`,`bic`,`bank_name`,`account_denomination`,`id_customer`) VALUES('" + Escape(instance.Iban_country_code) + "','" + Escape(instance.Iban_check_digit) + "','" + Escape(instance.Bank_id) + "','" + Escape(instance.Office_id) + "','" + Escape(instance.Check_digit) + "','" + Escape(instance.Account_number) + "','" + Escape(instance.Iban) + "','" + Escape(instance.Bic) + "','" + Escape(instance.Bank_name) + "','" + Escape(instance.Account_denomination) + "','" + Escape(instance.Id_customer) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Any failure, including a null instance, ends here and yields 0, so a caller can
                // only recognise a failed insert by that value.
                return 0;
            }
        }

        public async Task<Int32> InsertDirectly(ps_in_bank_accountDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds exactly the statement Insert builds, against the same prefixed table.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_bank_account` (`iban_country_code`,`iban_check_digit`,`bank_id`,`office_id`,`check_digit`,`account_number`,`iban`,`bic`,`bank_name`,`account_denomination`,`id_customer`) VALUES('" + Escape(instance.Iban_country_code) + "','" + Escape(instance.Iban_check_digit) + "','" + Escape(instance.Bank_id) + "','" + Escape(instance.Office_id) + "','" + Escape(instance.Check_digit) + "','" + Escape(instance.Account_number) + "','" + Escape(instance.Iban) + "','" + Escape(instance.Bic) + "','" + Escape(instance.Bank_name) + "','" + Escape(instance.Account_denomination) + "','" + Escape(instance.Id_customer) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_in_bank_accountDTO instance)
        {
            try
            {
                // Overwrites all eleven data columns from the instance, so a field that is null on
                // the DTO becomes an empty string in the row. Only the row whose id_bank_account
                // matches is touched.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_bank_account` set `iban_country_code`='" + Escape(instance.Iban_country_code) + "', `iban_check_digit`='" + Escape(instance.Iban_check_digit) + "', `bank_id`='" + Escape(instance.Bank_id) + "', `office_id`='" + Escape(instance.Office_id) + "', `check_digit`='" + Escape(instance.Check_digit) + "', `account_number`='" + Escape(instance.Account_number) + "', `iban`='" + Escape(instance.Iban) + "', `bic`='" + Escape(instance.Bic) + "', `bank_name`='" + Escape(instance.Bank_name) + "', `account_denomination`='" + Escape(instance.Account_denomination) + "', `id_customer`='" + Escape(instance.Id_customer) + "'  where `id_bank_account`= '" + Escape(instance.Id_bank_account) + "';");
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so unlike an insert, a failed update
                // surfaces to the caller.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_in_bank_accountDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_bank_account` set `iban_country_code`='" + Escape(instance.Iban_country_code) + "', `iban_check_digit`='" + Escape(instance.Iban_check_digit) + "', `bank_id`='" + Escape(instance.Bank_id) + "', `office_id`='" + Escape(instance.Office_id) + "', `check_digit`='" + Escape(instance.Check_digit) + "', `account_number`='" + Escape(instance.Account_number) + "', `iban`='" + Escape(instance.Iban) + "', `bic`='" + Escape(instance.Bic) + "', `bank_name`='" + Escape(instance.Bank_name) + "', `account_denomination`='" + Escape(instance.Account_denomination) + "', `id_customer`='" + Escape(instance.Id_customer) + "'  where `id_bank_account`= '" + Escape(instance.Id_bank_account) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_in_bank_accountDTO instance)
        {
            try
            {
                // Only Id_bank_account from the instance matters; the other fields are ignored.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_bank_account` WHERE `id_bank_account` = '" + Escape(instance.Id_bank_account) + "'");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_in_bank_accountDTO instance, string constant, string tableName)
        {
            try
            {
                // Issues the same keyed delete as Delete, and its exceptions propagate the same
                // way.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_bank_account` WHERE `id_bank_account` = '" + Escape(instance.Id_bank_account) + "'");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
