/*
 * Reads and writes rows of the prefixed order_slip table, which holds a conversion rate, customer
 * and order ids, shipping cost fields, an amount, a partial flag and add and update dates. Each
 * method concatenates one SQL string. Selects run through the inherited ejecutarConsulta, and
 * inserts, updates and deletes run through ejecutarComando. Values placed between quotes go
 * through EscapeSql, and id_order_slip identifies the row in WHERE clauses. Insert turns any
 * exception into a 0 result, while Update and Delete rethrow. The Directly variants send the same
 * SQL as their plain counterparts.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsOrderSlipTable : QueryBD<ps_order_slipDTO>, IAccesoDatos<ps_order_slipDTO>
    {
        /// <summary>
        /// Provides strBDPrefix, read afresh in every method to build the table name.
        /// </summary>
        private ISettingsService settingsService;

        public PsOrderSlipTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Converts the value with Convert.ToString, then doubles backslashes before single quotes,
        /// so a\'b becomes a\\''b. Because the backslashes are handled first, the quote doubling is
        /// not disturbed. Numbers and dates take the current culture's format, and a null value
        /// becomes an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_order_slipDTO>> Select()
        {
            List<ps_order_slipDTO> lstOrderSlip = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_slip;");
            return lstOrderSlip;
        }
        /// <summary>
        /// Compares id_order_slip with the escaped id as a quoted literal, and returns the matching
        /// rows as a list.
        /// </summary>
        public async Task<List<ps_order_slipDTO>> Select(string strID)
        {
            List<ps_order_slipDTO> lstOrderSlip = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_slip WHERE id_order_slip = '" + EscapeSql(strID) + "' ;");
            return lstOrderSlip;
        }

        /// <summary>
        /// Sends all nine data columns, each quoted and escaped, in the same order as the column
        /// list; id_order_slip is left out. Any failure is returned as 0, otherwise the int from
        /// ejecutarComando.
        /// </summary>
        public async Task<int> Insert(ps_order_slipDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_slip` (`conversion_rate`,`id_customer`,`id_order`,`shipping_cost`,`amount`,`shipping_cost_amount`,`partial`,`date_add`,`date_upd`) VALUES('" + EscapeSql(instance.Conversion_rate) + "','" + EscapeSql(instance.Id_customer) + "','" + EscapeSql(instance.Id_order) + "','" + EscapeSql(instance.Shipping_cost) + "','" + EscapeSql(instance.Amount) + "','" + EscapeSql(instance.Shipping_cost_amount) + "','" + EscapeSql(instance.Partial) + "','" + EscapeSql(instance.Date_add) + "','" + EscapeSql(instance.Date_upd) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
            
        }

        /// <summary>
        /// Same INSERT as Insert; constant and tableName do not affect the statement.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_slipDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_slip` (`conversion_rate`,`id_customer`,`id_order`,`shipping_cost`,`amount`,`shipping_cost_amount`,`partial`,`date_add`,`date_upd`) VALUES('" + EscapeSql(instance.Conversion_rate) + "','" + EscapeSql(instance.Id_customer) + "','" + EscapeSql(instance.Id_order) + "','" + EscapeSql(instance.Shipping_cost) + "','" + EscapeSql(instance.Amount) + "','" + EscapeSql(instance.Shipping_cost_amount) + "','" + EscapeSql(instance.Partial) + "','" + EscapeSql(instance.Date_add) + "','" + EscapeSql(instance.Date_upd) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
            
        }

        /// <summary>
        /// Overwrites all nine columns from the instance, including id_customer, id_order and
        /// date_add, so every field must hold its intended value before the call. The row is chosen
        /// by the escaped Id_order_slip. Errors are rethrown, and the command result is dropped.
        /// </summary>
        public async Task Update(ps_order_slipDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_slip` set `conversion_rate`='" + EscapeSql(instance.Conversion_rate) + "', `id_customer`='" + EscapeSql(instance.Id_customer) + "', `id_order`='" + EscapeSql(instance.Id_order) + "', `shipping_cost`='" + EscapeSql(instance.Shipping_cost) + "', `amount`='" + EscapeSql(instance.Amount) + "', `shipping_cost_amount`='" + EscapeSql(instance.Shipping_cost_amount) + "', `partial`='" + EscapeSql(instance.Partial) + "', `date_add`='" + EscapeSql(instance.Date_add) + "', `date_upd`='" + EscapeSql(instance.Date_upd) + "'  where `id_order_slip`= '" + EscapeSql(instance.Id_order_slip) + "';");
            }
            catch (Exception)
            {
                throw;
            }
            
        }

        /// <summary>
        /// Same UPDATE as Update; the constant and tableName arguments are ignored.
        /// </summary>
        public async Task UpdateDirectly(ps_order_slipDTO instance , string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_slip` set `conversion_rate`='" + EscapeSql(instance.Conversion_rate) + "', `id_customer`='" + EscapeSql(instance.Id_customer) + "', `id_order`='" + EscapeSql(instance.Id_order) + "', `shipping_cost`='" + EscapeSql(instance.Shipping_cost) + "', `amount`='" + EscapeSql(instance.Amount) + "', `shipping_cost_amount`='" + EscapeSql(instance.Shipping_cost_amount) + "', `partial`='" + EscapeSql(instance.Partial) + "', `date_add`='" + EscapeSql(instance.Date_add) + "', `date_upd`='" + EscapeSql(instance.Date_upd) + "'  where `id_order_slip`= '" + EscapeSql(instance.Id_order_slip) + "';");
            }
            catch (Exception)
            {
                throw;
            }
            
        }

        /// <summary>
        /// Id_order_slip is appended bare, without quotes or EscapeSql, so the statement ends with,
        /// for example, = 9 and has no trailing semicolon. The order_slip_detail rows that use this
        /// id are not touched here.
        /// </summary>
        public async Task Delete(ps_order_slipDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_slip` WHERE `id_order_slip` = " + instance.Id_order_slip);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete; constant and tableName are not used.
        /// </summary>
        public async Task DeleteDirectly(ps_order_slipDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_slip` WHERE `id_order_slip` = " + instance.Id_order_slip);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
