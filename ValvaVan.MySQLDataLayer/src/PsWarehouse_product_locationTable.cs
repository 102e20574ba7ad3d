/*
 * Stores where each product, or product attribute, is kept in a warehouse, using the prefixed
 * warehouse_product_location table and ps_warehouse_product_locationDTO objects. Each row has its
 * own key id_warehouse_product_location, which Select(string), Update and Delete use, while Insert
 * writes only the product, attribute, warehouse and location columns. Values are escaped and
 * single-quoted, added to SQL strings that start from strBDPrefix, and run through the inherited
 * ejecutarConsulta or ejecutarComando. Inserts return 0 on any exception, and updates and deletes
 * rethrow.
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
    public class PsWarehouse_product_locationTable : QueryBD<ps_warehouse_product_locationDTO>, IAccesoDatos<ps_warehouse_product_locationDTO>
    {
    
        /// <summary>
        /// Holds the service whose strBDPrefix begins every table name used here.
        /// </summary>
        private ISettingsService settingsService;

        public PsWarehouse_product_locationTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Makes a value fit inside single quotes by doubling backslashes and then single quotes,
        /// so a location text like A\1 becomes A\\1; null becomes an empty string and is stored as
        /// ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns every location row for all products and warehouses.
        /// </summary>
        public async Task<List<ps_warehouse_product_locationDTO>> Select()
        {

            List<ps_warehouse_product_locationDTO> lstWarehouseProductLocation = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix+ "warehouse_product_location;");
            return lstWarehouseProductLocation;
        }
        public async Task<List<ps_warehouse_product_locationDTO>> Select(string strID)
         {
        
            // Looks up by the row key, not by product or warehouse, so callers that need a
            // product's locations must filter the full list.
            List<ps_warehouse_product_locationDTO> lstWarehouseProductLocation = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix+ "warehouse_product_location WHERE id_warehouse_product_location = '" + EscapeSql(strID) + "' ;");
            return lstWarehouseProductLocation;
        }
        /// <summary>
        /// Writes id_product, id_product_attribute, id_warehouse and location in that order. The
        /// same product can get several rows, because the key column is not supplied and nothing
        /// here checks for an existing row. The result is ejecutarComando's value, or 0 if an
        /// exception occurs.
        /// </summary>
        public async Task<int> Insert(ps_warehouse_product_locationDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix+ "warehouse_product_location` (`id_product`,`id_product_attribute`,`id_warehouse`,`location`) VALUES('" + EscapeSql(instance.Id_product) + "','" + EscapeSql(instance.Id_product_attribute) + "','" + EscapeSql(instance.Id_warehouse) + "','" + EscapeSql(instance.Location) + "');");

               
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;

            }
        }
        /// <summary>
        /// Sends the same INSERT as Insert and gives 0 on any exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_warehouse_product_locationDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix+ "warehouse_product_location` (`id_product`,`id_product_attribute`,`id_warehouse`,`location`) VALUES('" + EscapeSql(instance.Id_product) + "','" + EscapeSql(instance.Id_product_attribute) + "','" + EscapeSql(instance.Id_warehouse) + "','" + EscapeSql(instance.Location) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;

            }
        }
        /// <summary>
        /// Rewrites all four data columns of the row with the matching key, so it can also move a
        /// location to another warehouse or product.
        /// </summary>
        public async Task Update(ps_warehouse_product_locationDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix+ "warehouse_product_location` set `id_product`='" + EscapeSql(instance.Id_product) + "', `id_product_attribute`='" + EscapeSql(instance.Id_product_attribute) + "', `id_warehouse`='" + EscapeSql(instance.Id_warehouse) + "', `location`='" + EscapeSql(instance.Location) + "'  where `id_warehouse_product_location`= '" + EscapeSql(instance.Id_warehouse_product_location) + "';");
                
               
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same UPDATE as Update, rethrowing in the same way.
        /// </summary>
        public async Task UpdateDirectly(ps_warehouse_product_locationDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix+ "warehouse_product_location` set `id_product`='" + EscapeSql(instance.Id_product) + "', `id_product_attribute`='" + EscapeSql(instance.Id_product_attribute) + "', `id_warehouse`='" + EscapeSql(instance.Id_warehouse) + "', `location`='" + EscapeSql(instance.Location) + "'  where `id_warehouse_product_location`= '" + EscapeSql(instance.Id_warehouse_product_location) + "';");
                   
               
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes the row whose key equals instance.Id_warehouse_product_location; exceptions
        /// reach the caller.
        /// </summary>
        public async Task Delete(ps_warehouse_product_locationDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix+ "warehouse_product_location` WHERE `id_warehouse_product_location` = " + instance.Id_warehouse_product_location);
                
                

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_warehouse_product_locationDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix+ "warehouse_product_location` WHERE `id_warehouse_product_location` = " + instance.Id_warehouse_product_location);
               
                

            }
            catch (Exception ex)
            {
                throw;
            }
        }


    }
}
