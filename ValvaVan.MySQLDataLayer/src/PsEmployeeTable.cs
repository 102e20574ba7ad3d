/*
 * Stores and loads ps_employeeDTO records in the prefixed employee table. The columns cover
 * profile, language, names, email, passwd, a statistics date range, back-office settings, the
 * active flag, and the last order, message and customer ids. Every statement is assembled as text,
 * with each value passed through EscapeSql and wrapped in single quotes, then run by QueryBD's
 * ejecutarConsulta or ejecutarComando. id_employee is left out of inserts and is the key for
 * single selects, updates and deletes. Insert swallows exceptions into 0, while Update and Delete
 * rethrow them.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsEmployeeTable : QueryBD<ps_employeeDTO>, IAccesoDatos<ps_employeeDTO>
    {
        /// <summary>
        /// Provides strBDPrefix, which forms the table name on every call.
        /// </summary>
        private ISettingsService settingsService;

        public PsEmployeeTable(ISettingsService settingsService) {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Null values become an empty literal '' rather than NULL. Otherwise the ToString text has
        /// backslashes and single quotes doubled, so a'b becomes a''b.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null) return "";
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_employeeDTO>> Select() {
            // Returns every employee row, including the passwd column as stored.
            var lstEmployee = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "employee;");
            return lstEmployee;
        }
        public async Task<List<ps_employeeDTO>> Select(string strID)
        {
            // Returns the rows whose id_employee equals the escaped strID; a null strID is sent as
            // an empty literal.
            var lstEmployee = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "employee WHERE id_employee = '"+ EscapeSql(strID) +"' ;"); 
            return lstEmployee;
        }
        public async Task<int> Insert(ps_employeeDTO instance)
        {
            try { 
            // Seventeen columns are written in a fixed order, and each value is paired with its
            // column by position, so adding a column means editing both lists at the same index.
            // passwd is written exactly as the DTO holds it, and id_employee is not supplied.
            int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "employee` (`id_profile`,`id_lang`,`lastname`,`firstname`,`email`,`passwd`,`last_passwd_gen`,`stats_date_from`,`stats_date_to`,`bo_color`,`bo_theme`,`default_tab`,`bo_width`,`active`,`id_last_order`,`id_last_customer_message`,`id_last_customer`) VALUES('" + EscapeSql(instance.Id_profile) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Lastname) + "','" + EscapeSql(instance.Firstname) + "','" + EscapeSql(instance.Email) + "','" + EscapeSql(instance.Passwd) + "','" + EscapeSql(instance.Last_passwd_gen) + "','" + EscapeSql(instance.Stats_date_from) + "','" + EscapeSql(instance.Stats_date_to) + "','" + EscapeSql(instance.Bo_color) + "','" + EscapeSql(instance.Bo_theme) + "','" + EscapeSql(instance.Default_tab) + "','" + EscapeSql(instance.Bo_width) + "','" + EscapeSql(instance.Active) + "','" + EscapeSql(instance.Id_last_order) + "','" + EscapeSql(instance.Id_last_customer_message) + "','" + EscapeSql(instance.Id_last_customer) + "');");
            return baseId;
            }   catch (Exception e)    {
                // Any exception ends here as 0, so callers see the same value for a failed insert
                // as for a zero result from ejecutarComando.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_employeeDTO instance, string constant, string tableName)
        {
            try { 
            // Same INSERT and same 0-on-failure handling as Insert.
            int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "employee` (`id_profile`,`id_lang`,`lastname`,`firstname`,`email`,`passwd`,`last_passwd_gen`,`stats_date_from`,`stats_date_to`,`bo_color`,`bo_theme`,`default_tab`,`bo_width`,`active`,`id_last_order`,`id_last_customer_message`,`id_last_customer`) VALUES('" + EscapeSql(instance.Id_profile) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Lastname) + "','" + EscapeSql(instance.Firstname) + "','" + EscapeSql(instance.Email) + "','" + EscapeSql(instance.Passwd) + "','" + EscapeSql(instance.Last_passwd_gen) + "','" + EscapeSql(instance.Stats_date_from) + "','" + EscapeSql(instance.Stats_date_to) + "','" + EscapeSql(instance.Bo_color) + "','" + EscapeSql(instance.Bo_theme) + "','" + EscapeSql(instance.Default_tab) + "','" + EscapeSql(instance.Bo_width) + "','" + EscapeSql(instance.Active) + "','" + EscapeSql(instance.Id_last_order) + "','" + EscapeSql(instance.Id_last_customer_message) + "','" + EscapeSql(instance.Id_last_customer) + "');");
            return baseId;
            }   catch (Exception e)    {
                return 0;
            }
        }
        public async Task Update(ps_employeeDTO instance)
        {
            try { 
            // Overwrites all seventeen data columns at once, so any null DTO field is written as
            // '' and any unset value field as its default ToString text. The row is chosen by
            // id_employee.
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "employee` set `id_profile`='" + EscapeSql(instance.Id_profile) + "', `id_lang`='" + EscapeSql(instance.Id_lang) + "', `lastname`='" + EscapeSql(instance.Lastname) + "', `firstname`='" + EscapeSql(instance.Firstname) + "', `email`='" + EscapeSql(instance.Email) + "', `passwd`='" + EscapeSql(instance.Passwd) + "', `last_passwd_gen`='" + EscapeSql(instance.Last_passwd_gen) + "', `stats_date_from`='" + EscapeSql(instance.Stats_date_from) + "', `stats_date_to`='" + EscapeSql(instance.Stats_date_to) + "', `bo_color`='" + EscapeSql(instance.Bo_color) + "', `bo_theme`='" + EscapeSql(instance.Bo_theme) + "', `default_tab`='" + EscapeSql(instance.Default_tab) + "', `bo_width`='" + EscapeSql(instance.Bo_width) + "', `active`='" + EscapeSql(instance.Active) + "', `id_last_order`='" + EscapeSql(instance.Id_last_order) + "', `id_last_customer_message`='" + EscapeSql(instance.Id_last_customer_message) + "', `id_last_customer`='" + EscapeSql(instance.Id_last_customer) + "'  where `id_employee`= '" + EscapeSql(instance.Id_employee) + "';");
            }   catch (Exception e)    {
                // Rethrows unchanged to the caller.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_employeeDTO instance, string constant, string tableName)
        {
            try { 
            // Same statement and error handling as Update.
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "employee` set `id_profile`='" + EscapeSql(instance.Id_profile) + "', `id_lang`='" + EscapeSql(instance.Id_lang) + "', `lastname`='" + EscapeSql(instance.Lastname) + "', `firstname`='" + EscapeSql(instance.Firstname) + "', `email`='" + EscapeSql(instance.Email) + "', `passwd`='" + EscapeSql(instance.Passwd) + "', `last_passwd_gen`='" + EscapeSql(instance.Last_passwd_gen) + "', `stats_date_from`='" + EscapeSql(instance.Stats_date_from) + "', `stats_date_to`='" + EscapeSql(instance.Stats_date_to) + "', `bo_color`='" + EscapeSql(instance.Bo_color) + "', `bo_theme`='" + EscapeSql(instance.Bo_theme) + "', `default_tab`='" + EscapeSql(instance.Default_tab) + "', `bo_width`='" + EscapeSql(instance.Bo_width) + "', `active`='" + EscapeSql(instance.Active) + "', `id_last_order`='" + EscapeSql(instance.Id_last_order) + "', `id_last_customer_message`='" + EscapeSql(instance.Id_last_customer_message) + "', `id_last_customer`='" + EscapeSql(instance.Id_last_customer) + "'  where `id_employee`= '" + EscapeSql(instance.Id_employee) + "';");
            }   catch (Exception e)    {
                throw;
            }
        }
        public async Task Delete(ps_employeeDTO instance)
        {
            try { 
            // Removes by id_employee; employee_shop rows for the same employee are not touched by
            // this statement.
            int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "employee` WHERE `id_employee` = '" + EscapeSql(instance.Id_employee) + "'");
            }   catch (Exception e)    {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_employeeDTO instance, string constant, string tableName)
        {
            try { 
            // Same statement as Delete.
            int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "employee` WHERE `id_employee` = '" + EscapeSql(instance.Id_employee) + "'");
            }   catch (Exception e)    {
                throw;
            }
        }
    }
}
