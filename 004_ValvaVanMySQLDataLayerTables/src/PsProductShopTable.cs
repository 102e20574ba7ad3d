using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProductShopTable : QueryBD<ps_product_shopDTO>, IAccesoDatos<ps_product_shopDTO>
    {
        private ISettingsService settingsService;

        public PsProductShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
          
        public async Task<List<ps_product_shopDTO>> Select()
        {
            List<ps_product_shopDTO> lstProductShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_shop;");
            return lstProductShop;
        }

        public async Task<List<ps_product_shopDTO>> Select(string strID)
        {
            List<ps_product_shopDTO> lstProductShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_shop WHERE id_product = '" + strID + "' ;");
            return lstProductShop;
        }

        public async Task<Int32> Insert(ps_product_shopDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_shop` (`id_product`,`id_shop`,`id_category_default`,`id_tax_rules_group`,`on_sale`,`online_only`,`ecotax`,`minimal_quantity`,`price`,`wholesale_price`,`unity`,`unit_price_ratio`,`additional_shipping_cost`,`customizable`,`uploadable_files`,`text_fields`,`active`,`redirect_type`,`id_product_redirected`,`available_for_order`,`available_date`,`condition`,`show_price`,`indexed`,`visibility`,`cache_default_attribute`,`advanced_stock_management`,`date_add`,`date_upd`) VALUES('" + instance.Id_product + "','" + instance.Id_shop + "','" + instance.Id_category_default + "','" + instance.Id_tax_rules_group + "','" + instance.On_sale + "','" + instance.Online_only + "','" + instance.Ecotax + "','" + instance.Minimal_quantity + "','" + instance.Price + "','" + instance.Wholesale_price + "','" + instance.Unity + "','" + instance.Unit_price_ratio + "','" + instance.Additional_shipping_cost + "','" + instance.Customizable + "','" + instance.Uploadable_files + "','" + instance.Text_fields + "','" + instance.Active + "','" + instance.Redirect_type + "','" + instance.Id_product_redirected + "','" + instance.Available_for_order + "','" + instance.Available_date + "','" + instance.Condition + "','" + instance.Show_price + "','" + instance.Indexed + "','" + instance.Visibility + "','" + instance.Cache_default_attribute + "','" + instance.Advanced_stock_management + "','" + instance.Date_add + "','" + instance.Date_upd + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public async Task<Int32> InsertDirectly(ps_product_shopDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_shop` (`id_product`,`id_shop`,`id_category_default`,`id_tax_rules_group`,`on_sale`,`online_only`,`ecotax`,`minimal_quantity`,`price`,`wholesale_price`,`unity`,`unit_price_ratio`,`additional_shipping_cost`,`customizable`,`uploadable_files`,`text_fields`,`active`,`redirect_type`,`id_product_redirected`,`available_for_order`,`available_date`,`condition`,`show_price`,`indexed`,`visibility`,`cache_default_attribute`,`advanced_stock_management`,`date_add`,`date_upd`) VALUES('" + instance.Id_product + "','" + instance.Id_shop + "','" + instance.Id_category_default + "','" + instance.Id_tax_rules_group + "','" + instance.On_sale + "','" + instance.Online_only + "','" + instance.Ecotax + "','" + instance.Minimal_quantity + "','" + instance.Price + "','" + instance.Wholesale_price + "','" + instance.Unity + "','" + instance.Unit_price_ratio + "','" + instance.Additional_shipping_cost + "','" + instance.Customizable + "','" + instance.Uploadable_files + "','" + instance.Text_fields + "','" + instance.Active + "','" + instance.Redirect_type + "','" + instance.Id_product_redirected + "','" + instance.Available_for_order + "','" + instance.Available_date + "','" + instance.Condition + "','" + instance.Show_price + "','" + instance.Indexed + "','" + instance.Visibility + "','" + instance.Cache_default_attribute + "','" + instance.Advanced_stock_management + "','" + instance.Date_add + "','" + instance.Date_upd + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public async Task Update(ps_product_shopDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_shop` set `id_shop`='" + instance.Id_shop + "', `id_category_default`='" + instance.Id_category_default + "', `id_tax_rules_group`='" + instance.Id_tax_rules_group + "', `on_sale`='" + instance.On_sale + "', `online_only`='" + instance.Online_only + "', `ecotax`='" + instance.Ecotax + "', `minimal_quantity`='" + instance.Minimal_quantity + "', `price`='" + instance.Price + "', `wholesale_price`='" + instance.Wholesale_price + "', `unity`='" + instance.Unity + "', `unit_price_ratio`='" + instance.Unit_price_ratio + "', `additional_shipping_cost`='" + instance.Additional_shipping_cost + "', `customizable`='" + instance.Customizable + "', `uploadable_files`='" + instance.Uploadable_files + "', `text_fields`='" + instance.Text_fields + "', `active`='" + instance.Active + "', `redirect_type`='" + instance.Redirect_type + "', `id_product_redirected`='" + instance.Id_product_redirected + "', `available_for_order`='" + instance.Available_for_order + "', `available_date`='" + instance.Available_date + "', `condition`='" + instance.Condition + "', `show_price`='" + instance.Show_price + "', `indexed`='" + instance.Indexed + "', `visibility`='" + instance.Visibility + "', `cache_default_attribute`='" + instance.Cache_default_attribute + "', `advanced_stock_management`='" + instance.Advanced_stock_management + "', `date_add`='" + instance.Date_add + "', `date_upd`='" + instance.Date_upd + "'  where `id_product`= '" + instance.Id_product + "';");
            }
            catch (Exception)
            {
            }
        }

        public async Task UpdateDirectly(ps_product_shopDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_shop` set `id_shop`='" + instance.Id_shop + "', `id_category_default`='" + instance.Id_category_default + "', `id_tax_rules_group`='" + instance.Id_tax_rules_group + "', `on_sale`='" + instance.On_sale + "', `online_only`='" + instance.Online_only + "', `ecotax`='" + instance.Ecotax + "', `minimal_quantity`='" + instance.Minimal_quantity + "', `price`='" + instance.Price + "', `wholesale_price`='" + instance.Wholesale_price + "', `unity`='" + instance.Unity + "', `unit_price_ratio`='" + instance.Unit_price_ratio + "', `additional_shipping_cost`='" + instance.Additional_shipping_cost + "', `customizable`='" + instance.Customizable + "', `uploadable_files`='" + instance.Uploadable_files + "', `text_fields`='" + instance.Text_fields + "', `active`='" + instance.Active + "', `redirect_type`='" + instance.Redirect_type + "', `id_product_redirected`='" + instance.Id_product_redirected + "', `available_for_order`='" + instance.Available_for_order + "', `available_date`='" + instance.Available_date + "', `condition`='" + instance.Condition + "', `show_price`='" + instance.Show_price + "', `indexed`='" + instance.Indexed + "', `visibility`='" + instance.Visibility + "', `cache_default_attribute`='" + instance.Cache_default_attribute + "', `advanced_stock_management`='" + instance.Advanced_stock_management + "', `date_add`='" + instance.Date_add + "', `date_upd`='" + instance.Date_upd + "'  where `id_product`= '" + instance.Id_product + "';");
            }
            catch (Exception)
            {
            }
        }

        public async Task Delete(ps_product_shopDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_shop` WHERE `id_category_default` = " + instance.Id_category_default + " AND `id_product`= " + instance.Id_product + " AND `id_product_redirected`= " + instance.Id_product_redirected + " AND `id_shop`= " + instance.Id_shop + " AND `id_tax_rules_group`= " + instance.Id_tax_rules_group + ";;");
            }
            catch (Exception)
            {

            }
        }

        public async Task DeleteDirectly(ps_product_shopDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_shop` WHERE `id_category_default` = " + instance.Id_category_default + " AND `id_product`= " + instance.Id_product + " AND `id_product_redirected`= " + instance.Id_product_redirected + " AND `id_shop`= " + instance.Id_shop + " AND `id_tax_rules_group`= " + instance.Id_tax_rules_group + ";;");
            }
            catch (Exception)
            {
            }
        }

       
       
    }
}
