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
        private ISettingsService settingsService;

        public PsOrderSlipTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_order_slipDTO>> Select()
        {
            List<ps_order_slipDTO> lstOrderSlip = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_slip;");
            return lstOrderSlip;
        }
        public async Task<List<ps_order_slipDTO>> Select(string strID)
        {
            List<ps_order_slipDTO> lstOrderSlip = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_slip WHERE id_order_slip = '" + EscapeSql(strID) + "' ;");
            return lstOrderSlip;
        }

        public async Task<int> Insert(ps_order_slipDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_slip` (`conversion_rate`,`id_customer`,`id_order`,`shipping_cost`,`amount`,`shipping_cost_amount`,`partial`,`date_add`,`date_upd`) VALUES('" + instance.Conversion_rate + "','" + instance.Id_customer + "','" + instance.Id_order + "','" + instance.Shipping_cost + "','" + instance.Amount + "','" + instance.Shipping_cost_amount + "','" + instance.Partial + "','" + EscapeSql(instance.Date_add) + "','" + EscapeSql(instance.Date_upd) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
            
        }

        public async Task<int> InsertDirectly(ps_order_slipDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_slip` (`conversion_rate`,`id_customer`,`id_order`,`shipping_cost`,`amount`,`shipping_cost_amount`,`partial`,`date_add`,`date_upd`) VALUES('" + instance.Conversion_rate + "','" + instance.Id_customer + "','" + instance.Id_order + "','" + instance.Shipping_cost + "','" + instance.Amount + "','" + instance.Shipping_cost_amount + "','" + instance.Partial + "','" + EscapeSql(instance.Date_add) + "','" + EscapeSql(instance.Date_upd) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
            
        }

        public async Task Update(ps_order_slipDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_slip` set `conversion_rate`='" + instance.Conversion_rate + "', `id_customer`='" + instance.Id_customer + "', `id_order`='" + instance.Id_order + "', `shipping_cost`='" + instance.Shipping_cost + "', `amount`='" + instance.Amount + "', `shipping_cost_amount`='" + instance.Shipping_cost_amount + "', `partial`='" + instance.Partial + "', `date_add`='" + EscapeSql(instance.Date_add) + "', `date_upd`='" + EscapeSql(instance.Date_upd) + "'  where `id_order_slip`= '" + instance.Id_order_slip + "';");
            }
            catch (Exception)
            {               
            }
            
        }

        public async Task UpdateDirectly(ps_order_slipDTO instance , string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_slip` set `conversion_rate`='" + instance.Conversion_rate + "', `id_customer`='" + instance.Id_customer + "', `id_order`='" + instance.Id_order + "', `shipping_cost`='" + instance.Shipping_cost + "', `amount`='" + instance.Amount + "', `shipping_cost_amount`='" + instance.Shipping_cost_amount + "', `partial`='" + instance.Partial + "', `date_add`='" + EscapeSql(instance.Date_add) + "', `date_upd`='" + EscapeSql(instance.Date_upd) + "'  where `id_order_slip`= '" + instance.Id_order_slip + "';");
            }
            catch (Exception)
            {
            }
            
        }

        public async Task Delete(ps_order_slipDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_slip` WHERE `id_order_slip` = " + instance.Id_order_slip);
            }
            catch (Exception)
            {
            }
        }

        public async Task DeleteDirectly(ps_order_slipDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_slip` WHERE `id_order_slip` = " + instance.Id_order_slip);
            }
            catch (Exception)
            {
            }
        }
    }
}
