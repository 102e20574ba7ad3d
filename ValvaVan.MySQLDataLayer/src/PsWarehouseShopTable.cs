/*
 * Keeps the prefixed warehouse_shop table, which links shops to warehouses, in step with
 * ps_warehouse_shopDTO objects. A row is identified by the pair id_shop and id_warehouse: updates
 * and deletes match on both, while Select(string) filters on id_shop only. Statements are
 * assembled as strings with the strBDPrefix table prefix and escaped, quoted values, then run
 * through the inherited ejecutarConsulta or ejecutarComando. Insert failures come back as 0, while
 * other failures are rethrown.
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
    public class PsWarehouseShopTable : QueryBD<ps_warehouse_shopDTO>, IAccesoDatos<ps_warehouse_shopDTO>
    {
    
        /// <summary>
        /// Gives strBDPrefix for each statement built by this class.
        /// </summary>
        private ISettingsService settingsService;

        public PsWarehouseShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes, then single quotes, and maps null to an empty string, so 12 stays
        /// 12 and a null id is written as ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns every shop–warehouse link in the table.
        /// </summary>
        public async Task<List<ps_warehouse_shopDTO>> Select()
        {

            List<ps_warehouse_shopDTO> lstWarehouseShop = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix+ "warehouse_shop;");
            return lstWarehouseShop;
        }
        public async Task<List<ps_warehouse_shopDTO>> Select(string strID)
         {
        
            // Filters on id_shop, so a shop served by two warehouses gives two rows.
            List<ps_warehouse_shopDTO> lstWarehouseShop = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix+ "warehouse_shop WHERE id_shop = '" + EscapeSql(strID) + "' ;");
            return lstWarehouseShop;
        }
        /// <summary>
        /// Writes id_shop and then id_warehouse as quoted literals. Returns ejecutarComando's
        /// value, or 0 when an exception is thrown.
        /// </summary>
        public async Task<int> Insert(ps_warehouse_shopDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix+ "warehouse_shop` (`id_shop`,`id_warehouse`) VALUES('" + EscapeSql(instance.Id_shop) + "','" + EscapeSql(instance.Id_warehouse) + "');");

               
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;

            }
        }
        /// <summary>
        /// Same INSERT and same 0-on-exception handling as Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_warehouse_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix+ "warehouse_shop` (`id_shop`,`id_warehouse`) VALUES('" + EscapeSql(instance.Id_shop) + "','" + EscapeSql(instance.Id_warehouse) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;

            }
        }
        /// <summary>
        /// Limits the statement to the row matching both id_shop and id_warehouse from instance;
        /// any exception is passed on.
        /// </summary>
        public async Task Update(ps_warehouse_shopDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix+ "warehouse_shop` set `id_warehouse`='" + EscapeSql(instance.Id_warehouse) + "'  where `id_shop`= '" + EscapeSql(instance.Id_shop) + "' AND `id_warehouse`= '" + EscapeSql(instance.Id_warehouse) + "';");
                
               
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_warehouse_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix+ "warehouse_shop` set `id_warehouse`='" + EscapeSql(instance.Id_warehouse) + "'  where `id_shop`= '" + EscapeSql(instance.Id_shop) + "' AND `id_warehouse`= '" + EscapeSql(instance.Id_warehouse) + "';");
                   
               
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Removes only the link for this exact shop and warehouse pair; other links of the same
        /// shop remain.
        /// </summary>
        public async Task Delete(ps_warehouse_shopDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix+ "warehouse_shop` WHERE `id_warehouse` = " + instance.Id_warehouse + " AND `id_shop`= "+instance.Id_shop+";");
                
                

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same DELETE as Delete, with errors rethrown.
        /// </summary>
        public async Task DeleteDirectly(ps_warehouse_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix+ "warehouse_shop` WHERE `id_warehouse` = " + instance.Id_warehouse + " AND `id_shop`= "+instance.Id_shop+";");
               
                

            }
            catch (Exception ex)
            {
                throw;
            }
        }


    }
}
