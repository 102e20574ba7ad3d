/*
 * Manages the prefixed employee_shop table, which pairs an id_employee with an id_shop, through
 * ps_employee_shopDTO objects. Each method builds SQL with EscapeSql-quoted values and runs it
 * through QueryBD's ejecutarConsulta or ejecutarComando. A row is identified by the pair, so
 * updates and deletes match on both ids. Inserts return 0 on failure, while the other writes
 * rethrow.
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
    public class PsEmployeeShopTable : QueryBD<ps_employee_shopDTO>, IAccesoDatos<ps_employee_shopDTO>
    {
        /// <summary>
        /// Source of the table prefix, read on each call.
        /// </summary>
        private ISettingsService settingsService;

        public PsEmployeeShopTable(ISettingsService settingsService) {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Null becomes an empty string; otherwise backslashes and single quotes are doubled before
        /// the callers add the surrounding quotes.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null) return "";
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_employee_shopDTO>> Select() {
            // Returns every employee-shop pairing.
            var lstEmployeeShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "employee_shop;");
            return lstEmployeeShop;
        }
        public async Task<List<ps_employee_shopDTO>> Select(string strID)
        {
            // Returns every shop pairing of the given employee, which may be several rows.
            var lstEmployeeShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "employee_shop WHERE id_employee = '"+ EscapeSql(strID) +"' ;"); 
            return lstEmployeeShop;
        }
        public async Task<int> Insert(ps_employee_shopDTO instance)
        {
            try { 
            // Both ids come from the DTO and are sent as quoted text.
            int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "employee_shop` (`id_employee`,`id_shop`) VALUES('" + EscapeSql(instance.Id_employee) + "','" + EscapeSql(instance.Id_shop) + "');");
            return baseId;
            }   catch (Exception e)    {
                // Any exception, whatever its cause, becomes a returned 0.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_employee_shopDTO instance, string constant, string tableName)
        {
            try { 
            // Same INSERT and same 0-on-failure handling as Insert.
            int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "employee_shop` (`id_employee`,`id_shop`) VALUES('" + EscapeSql(instance.Id_employee) + "','" + EscapeSql(instance.Id_shop) + "');");
            return baseId;
            }   catch (Exception e)    {
                return 0;
            }
        }
        public async Task Update(ps_employee_shopDTO instance)
        {
            try { 
            // The SET value and the WHERE value are both Id_shop from the same DTO, so a matched
            // row keeps its id_shop. For Id_employee 3 and Id_shop 1, it sets id_shop to 1 where
            // id_employee is 3 and id_shop is 1.
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "employee_shop` set `id_shop`='" + EscapeSql(instance.Id_shop) + "'  where `id_employee`= '" + EscapeSql(instance.Id_employee) + "' AND `id_shop`= '" + EscapeSql(instance.Id_shop) + "';");
            }   catch (Exception e)    {
                // Rethrows with the original stack trace.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_employee_shopDTO instance, string constant, string tableName)
        {
            try { 
            // Same statement and error handling as Update.
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "employee_shop` set `id_shop`='" + EscapeSql(instance.Id_shop) + "'  where `id_employee`= '" + EscapeSql(instance.Id_employee) + "' AND `id_shop`= '" + EscapeSql(instance.Id_shop) + "';");
            }   catch (Exception e)    {
                throw;
            }
        }
        public async Task Delete(ps_employee_shopDTO instance)
        {
            try { 
            // Removes only the rows pairing this employee with this shop, leaving the employee's
            // other shop pairings in place.
            int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "employee_shop` WHERE `id_employee` = '" + EscapeSql(instance.Id_employee) + "' AND `id_shop`= '" + EscapeSql(instance.Id_shop) + "';");
            }   catch (Exception e)    {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_employee_shopDTO instance, string constant, string tableName)
        {
            try { 
            // Same two-key statement as Delete.
            int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "employee_shop` WHERE `id_employee` = '" + EscapeSql(instance.Id_employee) + "' AND `id_shop`= '" + EscapeSql(instance.Id_shop) + "';");
            }   catch (Exception e)    {
                throw;
            }
        }
    }
}
