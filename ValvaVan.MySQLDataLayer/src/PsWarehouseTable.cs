/*
 * Maps ps_warehouseDTO objects to rows of the prefixed warehouse table through concatenated SQL
 * text. Warehouses carry a deleted column: the unfiltered Select hides rows with deleted set,
 * while lookup by id still returns them. Update can set that column, and Delete removes the row
 * outright. Every statement takes the table prefix from settingsService, escapes and quotes each
 * value, and runs through the inherited ejecutarConsulta or ejecutarComando. Insert returns 0 on
 * failure, and the other writes rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsWarehouseTable : QueryBD<ps_warehouseDTO>, IAccesoDatos<ps_warehouseDTO>
    {
    
        /// <summary>
        /// Supplies strBDPrefix for the table name in every statement.
        /// </summary>
        private ISettingsService settingsService;

        public PsWarehouseTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes and single quotes before a value is quoted, so a name such as Joe's
        /// becomes Joe''s; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_warehouseDTO>> Select()
        {

            // Only rows with deleted equal to 0 are listed, so a warehouse marked deleted through
            // Update disappears from this list but remains in the table.
            List<ps_warehouseDTO> lstWarehouse = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix+ "warehouse WHERE `deleted` = 0;");
            return lstWarehouse;
        }
        public async Task<List<ps_warehouseDTO>> Select(string strID)
         {
        
            // No deleted filter is applied here, so a warehouse marked deleted can still be loaded
            // by its id.
            List<ps_warehouseDTO> lstWarehouse = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix+ "warehouse WHERE id_warehouse = '" + EscapeSql(strID) + "' ;");
            return lstWarehouse;
        }
        /// <summary>
        /// Writes the seven non-key columns in the listed order, leaving id_warehouse out of the
        /// INSERT. Returns what ejecutarComando yields, or 0 if any exception is raised, including
        /// one from a null settingsService.
        /// </summary>
        public async Task<int> Insert(ps_warehouseDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix+ "warehouse` (`id_currency`,`id_address`,`id_employee`,`reference`,`name`,`management_type`,`deleted`) VALUES('" + EscapeSql(instance.Id_currency) + "','" + EscapeSql(instance.Id_address) + "','" + EscapeSql(instance.Id_employee) + "','" + EscapeSql(instance.Reference) + "','" + EscapeSql(instance.Name) + "','" + EscapeSql(instance.Management_type) + "','" + EscapeSql(instance.Deleted) + "');");

               
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;

            }
        }
        /// <summary>
        /// Same INSERT and failure handling as Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_warehouseDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix+ "warehouse` (`id_currency`,`id_address`,`id_employee`,`reference`,`name`,`management_type`,`deleted`) VALUES('" + EscapeSql(instance.Id_currency) + "','" + EscapeSql(instance.Id_address) + "','" + EscapeSql(instance.Id_employee) + "','" + EscapeSql(instance.Reference) + "','" + EscapeSql(instance.Name) + "','" + EscapeSql(instance.Management_type) + "','" + EscapeSql(instance.Deleted) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;

            }
        }
        /// <summary>
        /// Overwrites every non-key column, including deleted, for the row whose id_warehouse
        /// matches instance.Id_warehouse; setting Deleted is how a warehouse is hidden from
        /// Select().
        /// </summary>
        public async Task Update(ps_warehouseDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix+ "warehouse` set `id_currency`='" + EscapeSql(instance.Id_currency) + "', `id_address`='" + EscapeSql(instance.Id_address) + "', `id_employee`='" + EscapeSql(instance.Id_employee) + "', `reference`='" + EscapeSql(instance.Reference) + "', `name`='" + EscapeSql(instance.Name) + "', `management_type`='" + EscapeSql(instance.Management_type) + "', `deleted`='" + EscapeSql(instance.Deleted) + "'  where `id_warehouse`= '" + EscapeSql(instance.Id_warehouse) + "';");
                
               
            }
            catch (Exception ex)
            {
                // The bare throw passes the original exception and its stack trace to the caller.
                throw;
            }
        }
        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_warehouseDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix+ "warehouse` set `id_currency`='" + EscapeSql(instance.Id_currency) + "', `id_address`='" + EscapeSql(instance.Id_address) + "', `id_employee`='" + EscapeSql(instance.Id_employee) + "', `reference`='" + EscapeSql(instance.Reference) + "', `name`='" + EscapeSql(instance.Name) + "', `management_type`='" + EscapeSql(instance.Management_type) + "', `deleted`='" + EscapeSql(instance.Deleted) + "'  where `id_warehouse`= '" + EscapeSql(instance.Id_warehouse) + "';");
                   
               
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Removes the row itself, unlike the deleted flag, so it is gone from both Select
        /// overloads afterwards; errors are rethrown.
        /// </summary>
        public async Task Delete(ps_warehouseDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix+ "warehouse` WHERE `id_warehouse` = " + instance.Id_warehouse);
                
                

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_warehouseDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix+ "warehouse` WHERE `id_warehouse` = " + instance.Id_warehouse);
               
                

            }
            catch (Exception ex)
            {
                throw;
            }
        }


    }
}
