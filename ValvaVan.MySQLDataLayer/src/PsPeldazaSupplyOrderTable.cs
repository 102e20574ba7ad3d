/*
 * Reads and writes rows of the prefixed peldaza_supply_order table by building SQL text for
 * ps_peldaza_supply_orderDTO objects. Every statement puts settingsService.strBDPrefix in front of
 * the table name. Each value is passed through EscapeSql and wrapped in single quotes, and the
 * finished string goes to ejecutarConsulta for reads or ejecutarComando for writes, both inherited
 * from QueryBD. Insert methods turn any exception into a result of 0, while Update and Delete
 * rethrow, so callers must check failures differently for each kind of call. Each Directly method
 * sends the same statement as its plain counterpart.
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
    /// <summary>
    /// Insert leaves id_peldaza_supply_order out of its column list, and Update and Delete use that
    /// key only in their WHERE clauses, so the key is never written by this class.
    /// </summary>
    public class PsPeldazaSupplyOrderTable : QueryBD<ps_peldaza_supply_orderDTO>, IAccesoDatos<ps_peldaza_supply_orderDTO>
    {
    
        /// <summary>
        /// Source of strBDPrefix, which is read each time a statement is built; the constructor
        /// does not check it, so a null service makes every method throw NullReferenceException.
        /// </summary>
        private ISettingsService settingsService;

        public PsPeldazaSupplyOrderTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal by doubling backslashes,
        /// then doubling single quotes, so O'Brien becomes O''Brien and a\b becomes a\\b. A null
        /// value gives an empty string, so a null property is stored as '' and not as NULL.
        /// Non-null values are converted with ToString first.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Has no WHERE clause, so rows with any deleted value are returned; with a prefix of ps_
        /// the text sent is SELECT * from ps_peldaza_supply_order;.
        /// </summary>
        public async Task<List<ps_peldaza_supply_orderDTO>> Select()
        {

            List<ps_peldaza_supply_orderDTO> lstPeldazaSupplyOrder = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix+ "peldaza_supply_order;");
            return lstPeldazaSupplyOrder;
        }
        /// <summary>
        /// Compares id_peldaza_supply_order with strID as a quoted string, so a null strID is
        /// compared with ''.
        /// </summary>
        public async Task<List<ps_peldaza_supply_orderDTO>> Select(string strID)
         {
        
            List<ps_peldaza_supply_orderDTO> lstPeldazaSupplyOrder = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix+ "peldaza_supply_order WHERE id_peldaza_supply_order = '" + EscapeSql(strID) + "' ;");
            return lstPeldazaSupplyOrder;
        }
        /// <summary>
        /// Writes the ten non-key columns in the listed order, each as a quoted, escaped literal.
        /// Returns what ejecutarComando yields; any exception is caught and 0 is returned instead,
        /// so a result of 0 is the only sign of failure the caller gets.
        /// </summary>
        public async Task<int> Insert(ps_peldaza_supply_orderDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix+ "peldaza_supply_order` (`id_supplier`,`id_shop`,`id_warehouse`,`state`,`wholesale_price_change`,`stock_change`,`note`,`date_order`,`date_reception`,`deleted`) VALUES('" + EscapeSql(instance.Id_supplier) + "','" + EscapeSql(instance.Id_shop) + "','" + EscapeSql(instance.Id_warehouse) + "','" + EscapeSql(instance.State) + "','" + EscapeSql(instance.Wholesale_price_change) + "','" + EscapeSql(instance.Stock_change) + "','" + EscapeSql(instance.Note) + "','" + EscapeSql(instance.Date_order) + "','" + EscapeSql(instance.Date_reception) + "','" + EscapeSql(instance.Deleted) + "');");

               
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;

            }
        }
        /// <summary>
        /// Sends exactly the same INSERT as Insert and also returns 0 when an exception occurs.
        /// </summary>
        public async Task<int> InsertDirectly(ps_peldaza_supply_orderDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix+ "peldaza_supply_order` (`id_supplier`,`id_shop`,`id_warehouse`,`state`,`wholesale_price_change`,`stock_change`,`note`,`date_order`,`date_reception`,`deleted`) VALUES('" + EscapeSql(instance.Id_supplier) + "','" + EscapeSql(instance.Id_shop) + "','" + EscapeSql(instance.Id_warehouse) + "','" + EscapeSql(instance.State) + "','" + EscapeSql(instance.Wholesale_price_change) + "','" + EscapeSql(instance.Stock_change) + "','" + EscapeSql(instance.Note) + "','" + EscapeSql(instance.Date_order) + "','" + EscapeSql(instance.Date_reception) + "','" + EscapeSql(instance.Deleted) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;

            }
        }
        /// <summary>
        /// Overwrites all ten non-key columns of the row whose id_peldaza_supply_order equals
        /// instance.Id_peldaza_supply_order, so every property of instance must hold the value it
        /// should keep.
        /// </summary>
        public async Task Update(ps_peldaza_supply_orderDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix+ "peldaza_supply_order` set `id_supplier`='" + EscapeSql(instance.Id_supplier) + "', `id_shop`='" + EscapeSql(instance.Id_shop) + "', `id_warehouse`='" + EscapeSql(instance.Id_warehouse) + "', `state`='" + EscapeSql(instance.State) + "', `wholesale_price_change`='" + EscapeSql(instance.Wholesale_price_change) + "', `stock_change`='" + EscapeSql(instance.Stock_change) + "', `note`='" + EscapeSql(instance.Note) + "', `date_order`='" + EscapeSql(instance.Date_order) + "', `date_reception`='" + EscapeSql(instance.Date_reception) + "', `deleted`='" + EscapeSql(instance.Deleted) + "'  where `id_peldaza_supply_order`= '" + EscapeSql(instance.Id_peldaza_supply_order) + "';");
                
               
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace, so the caller sees the database
                // error unchanged.
                throw;
            }
        }
        /// <summary>
        /// Runs the same UPDATE as Update and rethrows the same way.
        /// </summary>
        public async Task UpdateDirectly(ps_peldaza_supply_orderDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix+ "peldaza_supply_order` set `id_supplier`='" + EscapeSql(instance.Id_supplier) + "', `id_shop`='" + EscapeSql(instance.Id_shop) + "', `id_warehouse`='" + EscapeSql(instance.Id_warehouse) + "', `state`='" + EscapeSql(instance.State) + "', `wholesale_price_change`='" + EscapeSql(instance.Wholesale_price_change) + "', `stock_change`='" + EscapeSql(instance.Stock_change) + "', `note`='" + EscapeSql(instance.Note) + "', `date_order`='" + EscapeSql(instance.Date_order) + "', `date_reception`='" + EscapeSql(instance.Date_reception) + "', `deleted`='" + EscapeSql(instance.Deleted) + "'  where `id_peldaza_supply_order`= '" + EscapeSql(instance.Id_peldaza_supply_order) + "';");
                   
               
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Removes the row whose key equals instance.Id_peldaza_supply_order; any failure is
        /// rethrown to the caller.
        /// </summary>
        public async Task Delete(ps_peldaza_supply_orderDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix+ "peldaza_supply_order` WHERE `id_peldaza_supply_order` = " + instance.Id_peldaza_supply_order);
                
                

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_peldaza_supply_orderDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix+ "peldaza_supply_order` WHERE `id_peldaza_supply_order` = " + instance.Id_peldaza_supply_order);
               
                

            }
            catch (Exception ex)
            {
                throw;
            }
        }


    }
}
