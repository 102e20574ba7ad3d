using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsPeldazaSupplyOrderTable : QueryBD<ps_peldaza_supply_orderDTO>, IAccesoDatos<ps_peldaza_supply_orderDTO>
    {
    
        private ISettingsService settingsService;

        public PsPeldazaSupplyOrderTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        private static string EscapeSql(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_peldaza_supply_orderDTO>> Select()
        {

            List<ps_peldaza_supply_orderDTO> lstPeldazaSupplyOrder = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix+ "peldaza_supply_order;");
            return lstPeldazaSupplyOrder;
        }
        public async Task<List<ps_peldaza_supply_orderDTO>> Select(string strID)
         {
        
            List<ps_peldaza_supply_orderDTO> lstPeldazaSupplyOrder = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix+ "peldaza_supply_order WHERE id_peldaza_supply_order = '" + EscapeSql(strID) + "' ;");
            return lstPeldazaSupplyOrder;
        }
        public async Task<int> Insert(ps_peldaza_supply_orderDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix+ "peldaza_supply_order` (`id_supplier`,`id_shop`,`id_warehouse`,`state`,`wholesale_price_change`,`stock_change`,`note`,`date_order`,`date_reception`,`deleted`) VALUES('" + instance.Id_supplier + "','" + instance.Id_shop + "','" + instance.Id_warehouse + "','" + instance.State + "','" + instance.Wholesale_price_change + "','" + instance.Stock_change + "','" + EscapeSql(instance.Note) + "','" + instance.Date_order + "','" + instance.Date_reception + "','" + instance.Deleted + "');");

               
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;

            }
        }
        public async Task<int> InsertDirectly(ps_peldaza_supply_orderDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix+ "peldaza_supply_order` (`id_supplier`,`id_shop`,`id_warehouse`,`state`,`wholesale_price_change`,`stock_change`,`note`,`date_order`,`date_reception`,`deleted`) VALUES('" + instance.Id_supplier + "','" + instance.Id_shop + "','" + instance.Id_warehouse + "','" + instance.State + "','" + instance.Wholesale_price_change + "','" + instance.Stock_change + "','" + EscapeSql(instance.Note) + "','" + instance.Date_order + "','" + instance.Date_reception + "','" + instance.Deleted + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;

            }
        }
        public async Task Update(ps_peldaza_supply_orderDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix+ "peldaza_supply_order` set `id_supplier`='" + instance.Id_supplier + "', `id_shop`='" + instance.Id_shop + "', `id_warehouse`='" + instance.Id_warehouse + "', `state`='" + instance.State + "', `wholesale_price_change`='" + instance.Wholesale_price_change + "', `stock_change`='" + instance.Stock_change + "', `note`='" + EscapeSql(instance.Note) + "', `date_order`='" + instance.Date_order + "', `date_reception`='" + instance.Date_reception + "', `deleted`='" + instance.Deleted + "'  where `id_peldaza_supply_order`= '" + instance.Id_peldaza_supply_order + "';");
                
               
            }
            catch (Exception ex)
            {

            }
        }
        public async Task UpdateDirectly(ps_peldaza_supply_orderDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix+ "peldaza_supply_order` set `id_supplier`='" + instance.Id_supplier + "', `id_shop`='" + instance.Id_shop + "', `id_warehouse`='" + instance.Id_warehouse + "', `state`='" + instance.State + "', `wholesale_price_change`='" + instance.Wholesale_price_change + "', `stock_change`='" + instance.Stock_change + "', `note`='" + EscapeSql(instance.Note) + "', `date_order`='" + instance.Date_order + "', `date_reception`='" + instance.Date_reception + "', `deleted`='" + instance.Deleted + "'  where `id_peldaza_supply_order`= '" + instance.Id_peldaza_supply_order + "';");
                   
               
            }
            catch (Exception ex)
            {

            }
        }
        public async Task Delete(ps_peldaza_supply_orderDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix+ "peldaza_supply_order` WHERE `id_peldaza_supply_order` = " + instance.Id_peldaza_supply_order);
                
                

            }
            catch (Exception ex)
            {

            }
        }
        public async Task DeleteDirectly(ps_peldaza_supply_orderDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix+ "peldaza_supply_order` WHERE `id_peldaza_supply_order` = " + instance.Id_peldaza_supply_order);
               
                

            }
            catch (Exception ex)
            {

            }
        }


    }
}
