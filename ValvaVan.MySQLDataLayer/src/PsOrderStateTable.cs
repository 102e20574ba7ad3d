/*
 * Reads and writes rows of the order_state table, whose name is the configured strBDPrefix
 * followed by "order_state", and maps them to ps_order_stateDTO objects through QueryBD's
 * ejecutarConsulta for reads and ejecutarComando for writes. Statements are built as text from the
 * DTO's properties, and each value is escaped by Sql and quoted. Inserts and updates cover eleven
 * attribute columns. Rows are identified by id_order_state alone. Inserts turn any exception into
 * a 0 result, while updates and deletes rethrow the exception.
 */
using ValvaVan.MySQLDataLayer.BD;
using System;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Works only on order_state. The matching language names live in order_state_lang, which is
    /// handled by PsOrderStateLangTable.
    /// </summary>
    public class PsOrderStateTable : QueryBD<ps_order_stateDTO>, IAccesoDatos<ps_order_stateDTO>
    {

        /// <summary>
        /// Holds the source of strBDPrefix, which is read again on every statement.
        /// </summary>
        private ISettingsService settingsService;
        public PsOrderStateTable(ISettingsService settingsService)
        {
            // No null check is made here. A null service fails later, at the first query.
            this.settingsService = settingsService;
        }
        public async Task<List<ps_order_stateDTO>> Select()
        {
            // Loads the whole order_state table in one call.
            List<ps_order_stateDTO> lstOrderState = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_state;");
            return lstOrderState;
        }

        public async Task<List<ps_order_stateDTO>> Select(string strID)
        {
            // The id is compared as quoted text against id_order_state, so a state id such as 5 is
            // sent as '5'.
            List<ps_order_stateDTO> lstOrderState = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_state WHERE id_order_state = '" + Sql(strID) + "' ;");
            return lstOrderState;
        }

        public async Task<int> Insert(ps_order_stateDTO instance)
        {
            try
            {
                // Id_order_state is not in the column list, so the instance's own id is never
                // written by an insert. The result is whatever ejecutarComando returns, or 0 if
                // anything throws.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_state` (`invoice`,`send_email`,`module_name`,`color`,`unremovable`,`hidden`,`logable`,`delivery`,`shipped`,`paid`,`deleted`) VALUES('" + Sql(instance.Invoice) + "','" + Sql(instance.Send_email) + "','" + Sql(instance.Module_name) + "','" + Sql(instance.Color) + "','" + Sql(instance.Unremovable) + "','" + Sql(instance.Hidden) + "','" + Sql(instance.Logable) + "','" + Sql(instance.Delivery) + "','" + Sql(instance.Shipped) + "','" + Sql(instance.Paid) + "','" + Sql(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_order_stateDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Insert and has the same 0-on-failure result.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_state` (`invoice`,`send_email`,`module_name`,`color`,`unremovable`,`hidden`,`logable`,`delivery`,`shipped`,`paid`,`deleted`) VALUES('" + Sql(instance.Invoice) + "','" + Sql(instance.Send_email) + "','" + Sql(instance.Module_name) + "','" + Sql(instance.Color) + "','" + Sql(instance.Unremovable) + "','" + Sql(instance.Hidden) + "','" + Sql(instance.Logable) + "','" + Sql(instance.Delivery) + "','" + Sql(instance.Shipped) + "','" + Sql(instance.Paid) + "','" + Sql(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task Update(ps_order_stateDTO instance)
        {
            try
            {
                // Rewrites all eleven columns of the row whose id_order_state matches. A property
                // left null is written as '' and does not keep the stored value, so the caller
                // must load the full row before updating it.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_state` set `invoice`='" + Sql(instance.Invoice) + "', `send_email`='" + Sql(instance.Send_email) + "', `module_name`='" + Sql(instance.Module_name) + "', `color`='" + Sql(instance.Color) + "', `unremovable`='" + Sql(instance.Unremovable) + "', `hidden`='" + Sql(instance.Hidden) + "', `logable`='" + Sql(instance.Logable) + "', `delivery`='" + Sql(instance.Delivery) + "', `shipped`='" + Sql(instance.Shipped) + "', `paid`='" + Sql(instance.Paid) + "', `deleted`='" + Sql(instance.Deleted) + "'  where `id_order_state`= '" + Sql(instance.Id_order_state) + "';");
            }
            catch (Exception e)
            {
                // Rethrows with the original stack trace, so the caller sees the database failure
                // directly.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_order_stateDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Update.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_state` set `invoice`='" + Sql(instance.Invoice) + "', `send_email`='" + Sql(instance.Send_email) + "', `module_name`='" + Sql(instance.Module_name) + "', `color`='" + Sql(instance.Color) + "', `unremovable`='" + Sql(instance.Unremovable) + "', `hidden`='" + Sql(instance.Hidden) + "', `logable`='" + Sql(instance.Logable) + "', `delivery`='" + Sql(instance.Delivery) + "', `shipped`='" + Sql(instance.Shipped) + "', `paid`='" + Sql(instance.Paid) + "', `deleted`='" + Sql(instance.Deleted) + "'  where `id_order_state`= '" + Sql(instance.Id_order_state) + "';");
            }
            catch (Exception e)
            {
                throw;
            }
        }
        public async Task Delete(ps_order_stateDTO instance)
        {
            try
            {
                // Deletes by id_order_state only. This statement does not touch the rows for this
                // state in order_state_lang.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_state` WHERE `id_order_state` = '" + Sql(instance.Id_order_state) + "'");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_order_stateDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_state` WHERE `id_order_state` = '" + Sql(instance.Id_order_state) + "'");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        private static string Sql(object value)
        {
            // Null becomes empty text, backslashes are doubled, and single quotes are doubled.
            // Numbers and dates come out of ToString in the current culture's format.
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
