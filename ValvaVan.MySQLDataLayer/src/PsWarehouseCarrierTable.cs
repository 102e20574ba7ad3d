/*
 * Keeps the prefixed warehouse_carrier table, which pairs carriers with warehouses, in step with
 * ps_warehouse_carrierDTO objects. Each row is identified by the pair id_carrier and id_warehouse,
 * so updates and deletes match on both values, while Select(string) filters on id_warehouse alone.
 * Every statement is a string that starts from settingsService.strBDPrefix and is sent through the
 * inherited ejecutarConsulta or ejecutarComando. Inserts return 0 on any exception, and the other
 * writes rethrow.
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
    public class PsWarehouseCarrierTable : QueryBD<ps_warehouse_carrierDTO>, IAccesoDatos<ps_warehouse_carrierDTO>
    {
    
        /// <summary>
        /// Source of the table-name prefix; it must be set for any method to build its statement.
        /// </summary>
        private ISettingsService settingsService;

        public PsWarehouseCarrierTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so that a value stays inside its quotes, and turns
        /// null into an empty string; for example, a null Id_carrier would be written as ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns every carrier–warehouse pair in the table.
        /// </summary>
        public async Task<List<ps_warehouse_carrierDTO>> Select()
        {

            List<ps_warehouse_carrierDTO> lstWarehouseCarrier = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix+ "warehouse_carrier;");
            return lstWarehouseCarrier;
        }
        public async Task<List<ps_warehouse_carrierDTO>> Select(string strID)
         {
        
            // Filters on id_warehouse, so a warehouse linked to three carriers yields three rows.
            List<ps_warehouse_carrierDTO> lstWarehouseCarrier = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix+ "warehouse_carrier WHERE id_warehouse = '" + EscapeSql(strID) + "' ;");
            return lstWarehouseCarrier;
        }
        /// <summary>
        /// Adds one pairing row with id_carrier and then id_warehouse, both as quoted literals.
        /// Returns ejecutarComando's result, or 0 if any exception is thrown.
        /// </summary>
        public async Task<int> Insert(ps_warehouse_carrierDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix+ "warehouse_carrier` (`id_carrier`,`id_warehouse`) VALUES('" + EscapeSql(instance.Id_carrier) + "','" + EscapeSql(instance.Id_warehouse) + "');");

               
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;

            }
        }
        /// <summary>
        /// Same INSERT and same 0-on-exception result as Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_warehouse_carrierDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix+ "warehouse_carrier` (`id_carrier`,`id_warehouse`) VALUES('" + EscapeSql(instance.Id_carrier) + "','" + EscapeSql(instance.Id_warehouse) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;

            }
        }
        /// <summary>
        /// Targets only the row whose id_carrier and id_warehouse both equal the values in
        /// instance; any failure is rethrown.
        /// </summary>
        public async Task Update(ps_warehouse_carrierDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix+ "warehouse_carrier` set `id_warehouse`='" + EscapeSql(instance.Id_warehouse) + "'  where `id_carrier`= '" + EscapeSql(instance.Id_carrier) + "' AND `id_warehouse`= '" + EscapeSql(instance.Id_warehouse) + "';");
                
               
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_warehouse_carrierDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix+ "warehouse_carrier` set `id_warehouse`='" + EscapeSql(instance.Id_warehouse) + "'  where `id_carrier`= '" + EscapeSql(instance.Id_carrier) + "' AND `id_warehouse`= '" + EscapeSql(instance.Id_warehouse) + "';");
                   
               
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Removes the single pairing that matches both id_warehouse and id_carrier; other carriers
        /// of the same warehouse are left in place.
        /// </summary>
        public async Task Delete(ps_warehouse_carrierDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix+ "warehouse_carrier` WHERE `id_warehouse` = " + instance.Id_warehouse + " AND `id_carrier`= "+instance.Id_carrier+";");
                
                

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same DELETE as Delete, also rethrowing on failure.
        /// </summary>
        public async Task DeleteDirectly(ps_warehouse_carrierDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix+ "warehouse_carrier` WHERE `id_warehouse` = " + instance.Id_warehouse + " AND `id_carrier`= "+instance.Id_carrier+";");
               
                

            }
            catch (Exception ex)
            {
                throw;
            }
        }


    }
}
