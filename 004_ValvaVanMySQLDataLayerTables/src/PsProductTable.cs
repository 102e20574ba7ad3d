using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProductTable : QueryBD<ps_productDTO>, IAccesoDatos<ps_productDTO>
    {
        private ISettingsService settingsService;

        public PsProductTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_productDTO>> Select()
        {
            string strConsulta = "SELECT distinct A.`id_product`,A.`reference`,A.`id_category_default`,E.`quantity`,A.`active`,Round(A.`price`," + settingsService.intCantidadDecimales + ") as `price`,Round(A.`price` * (1+(F.rate/100))," + settingsService.intCantidadDecimales + ") as `tax_price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` from `" + settingsService.strBDPrefix + "product` as A INNER JOIN `" + settingsService.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` INNER JOIN `" + settingsService.strBDPrefix + "product_lang` as C ON  C.`id_product` = A.`id_product` INNER JOIN `" + settingsService.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` INNER JOIN `" + settingsService.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` INNER JOIN `" + settingsService.strBDPrefix + "tax` as F WHERE F.id_tax in (select `id_tax` from `" + settingsService.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group ) AND B.`id_lang` = " + settingsService.strIdLang + " AND B.`id_shop` = " + settingsService.intIdShop + " AND C.`id_lang` = " + settingsService.strIdLang + " AND C.`id_shop` = " + settingsService.intIdShop + " AND  D.`cover`= '1'  AND E.`id_product_attribute` = 0 AND (E.`id_shop` = " + settingsService.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + settingsService.intIdShopGroup + " )) AND A.`id_product` in (select `id_product` from `" + settingsService.strBDPrefix + "product_shop` where `id_shop` =" + settingsService.intIdShop + ") group by A.`id_product` "
            + "UNION SELECT distinct A.`id_product`,A.`reference`,A.`id_category_default`,E.`quantity`,A.`active`,Round(A.`price`," + settingsService.intCantidadDecimales + ") as `price`,Round(A.`price` * (1+(F.rate/100))," + settingsService.intCantidadDecimales + ") as `tax_price`,B.`name` as `nombre_categoria`, C.`name`,'0' from `" + settingsService.strBDPrefix + "product` as A INNER JOIN `" + settingsService.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` INNER JOIN `" + settingsService.strBDPrefix + "product_lang` as C ON  C.`id_product` = A.`id_product` INNER JOIN `" + settingsService.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` INNER JOIN `" + settingsService.strBDPrefix + "tax` as F WHERE F.id_tax in (select `id_tax` from `" + settingsService.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group ) AND B.`id_lang` = " + settingsService.strIdLang + " AND B.`id_shop` = " + settingsService.intIdShop + " AND C.`id_lang` = " + settingsService.strIdLang + " AND C.`id_shop` = " + settingsService.intIdShop + " AND E.`id_product_attribute` = 0 AND (E.`id_shop` = " + settingsService.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + settingsService.intIdShopGroup + " )) AND A.`id_product` NOT IN (Select distinct `id_product` from `" + settingsService.strBDPrefix + "image` where `cover`= 1) AND A.`id_product` in (select `id_product` from `" + settingsService.strBDPrefix + "product_shop` where `id_shop` =" + settingsService.intIdShop + ") group by A.`id_product` order by `id_product` ";

            List<ps_productDTO> lstProduct = await ejecutarConsulta(strConsulta);
            return lstProduct;
        }

        public async Task<List<ps_productDTO>> Select(string strID)
        {
            string strConsulta = "SELECT * from `" + settingsService.strBDPrefix + "product` WHERE `id_product` = '" + strID + "' LIMIT 1;";
            List<ps_productDTO> lstProduct = await ejecutarConsulta(strConsulta);
            return lstProduct;
        }

        public async Task<Int32> Insert(ps_productDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product` (`id_product`,`id_supplier`,`id_manufacturer`,`id_category_default`,`id_shop_default`,`id_tax_rules_group`,`on_sale`,`online_only`,`ean13`,`upc`,`ecotax`,`quantity`,`minimal_quantity`,`price`,`wholesale_price`,`unity`,`unit_price_ratio`,`additional_shipping_cost`,`reference`,`supplier_reference`,`location`,`width`,`height`,`depth`,`weight`,`out_of_stock`,`quantity_discount`,`customizable`,`uploadable_files`,`text_fields`,`active`,`redirect_type`,`id_product_redirected`,`available_for_order`,`available_date`,`condition`,`show_price`,`indexed`,`visibility`,`cache_is_pack`,`cache_has_attachments`,`is_virtual`,`cache_default_attribute`,`date_add`,`date_upd`,`advanced_stock_management`) VALUES('" + instance.Id_product + "','" + instance.Id_supplier + "','" + instance.Id_manufacturer + "','" + instance.Id_category_default + "','" + instance.Id_shop_default + "','" + instance.Id_tax_rules_group + "','" + instance.On_sale + "','" + instance.Online_only + "','" + instance.Ean13 + "','" + instance.Upc + "','" + instance.Ecotax + "','" + instance.Quantity + "','" + instance.Minimal_quantity + "','" + instance.Price + "','" + instance.Wholesale_price + "','" + instance.Unity + "','" + instance.Unit_price_ratio + "','" + instance.Additional_shipping_cost + "','" + instance.Reference + "','" + instance.Supplier_reference + "','" + instance.Location + "','" + instance.Width + "','" + instance.Height + "','" + instance.Depth + "','" + instance.Weight + "','" + instance.Out_of_stock + "','" + instance.Quantity_discount + "','" + instance.Customizable + "','" + instance.Uploadable_files + "','" + instance.Text_fields + "','" + instance.Active + "','" + instance.Redirect_type + "','" + instance.Id_product_redirected + "','" + instance.Available_for_order + "','" + instance.Available_date + "','" + instance.Condition + "','" + instance.Show_price + "','" + instance.Indexed + "','" + instance.Visibility + "','" + instance.Cache_is_pack + "','" + instance.Cache_has_attachments + "','" + instance.Is_virtual + "','" + instance.Cache_default_attribute + "','" + instance.Date_add + "','" + instance.Date_upd + "','" + instance.Advanced_stock_management + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public async Task<Int32> InsertDirectly(ps_productDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product` (`id_product`,`id_supplier`,`id_manufacturer`,`id_category_default`,`id_shop_default`,`id_tax_rules_group`,`on_sale`,`online_only`,`ean13`,`upc`,`ecotax`,`quantity`,`minimal_quantity`,`price`,`wholesale_price`,`unity`,`unit_price_ratio`,`additional_shipping_cost`,`reference`,`supplier_reference`,`location`,`width`,`height`,`depth`,`weight`,`out_of_stock`,`quantity_discount`,`customizable`,`uploadable_files`,`text_fields`,`active`,`redirect_type`,`id_product_redirected`,`available_for_order`,`available_date`,`condition`,`show_price`,`indexed`,`visibility`,`cache_is_pack`,`cache_has_attachments`,`is_virtual`,`cache_default_attribute`,`date_add`,`date_upd`,`advanced_stock_management`) VALUES('" + instance.Id_product + "','" + instance.Id_supplier + "','" + instance.Id_manufacturer + "','" + instance.Id_category_default + "','" + instance.Id_shop_default + "','" + instance.Id_tax_rules_group + "','" + instance.On_sale + "','" + instance.Online_only + "','" + instance.Ean13 + "','" + instance.Upc + "','" + instance.Ecotax + "','" + instance.Quantity + "','" + instance.Minimal_quantity + "','" + instance.Price + "','" + instance.Wholesale_price + "','" + instance.Unity + "','" + instance.Unit_price_ratio + "','" + instance.Additional_shipping_cost + "','" + instance.Reference + "','" + instance.Supplier_reference + "','" + instance.Location + "','" + instance.Width + "','" + instance.Height + "','" + instance.Depth + "','" + instance.Weight + "','" + instance.Out_of_stock + "','" + instance.Quantity_discount + "','" + instance.Customizable + "','" + instance.Uploadable_files + "','" + instance.Text_fields + "','" + instance.Active + "','" + instance.Redirect_type + "','" + instance.Id_product_redirected + "','" + instance.Available_for_order + "','" + instance.Available_date + "','" + instance.Condition + "','" + instance.Show_price + "','" + instance.Indexed + "','" + instance.Visibility + "','" + instance.Cache_is_pack + "','" + instance.Cache_has_attachments + "','" + instance.Is_virtual + "','" + instance.Cache_default_attribute + "','" + instance.Date_add + "','" + instance.Date_upd + "','" + instance.Advanced_stock_management + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public async Task Update(ps_productDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product` set `id_supplier`='" + instance.Id_supplier + "', `id_manufacturer`='" + instance.Id_manufacturer + "', `id_category_default`='" + instance.Id_category_default + "', `id_shop_default`='" + instance.Id_shop_default + "', `id_tax_rules_group`='" + instance.Id_tax_rules_group + "', `on_sale`='" + instance.On_sale + "', `online_only`='" + instance.Online_only + "', `ean13`='" + instance.Ean13 + "', `upc`='" + instance.Upc + "', `ecotax`='" + instance.Ecotax + "', `quantity`='" + instance.Quantity + "', `minimal_quantity`='" + instance.Minimal_quantity + "', `price`='" + instance.Price + "', `wholesale_price`='" + instance.Wholesale_price + "', `unity`='" + instance.Unity + "', `unit_price_ratio`='" + instance.Unit_price_ratio + "', `additional_shipping_cost`='" + instance.Additional_shipping_cost + "', `reference`='" + instance.Reference + "', `supplier_reference`='" + instance.Supplier_reference + "', `location`='" + instance.Location + "', `width`='" + instance.Width + "', `height`='" + instance.Height + "', `depth`='" + instance.Depth + "', `weight`='" + instance.Weight + "', `out_of_stock`='" + instance.Out_of_stock + "', `quantity_discount`='" + instance.Quantity_discount + "', `customizable`='" + instance.Customizable + "', `uploadable_files`='" + instance.Uploadable_files + "', `text_fields`='" + instance.Text_fields + "', `active`='" + instance.Active + "', `redirect_type`='" + instance.Redirect_type + "', `id_product_redirected`='" + instance.Id_product_redirected + "', `available_for_order`='" + instance.Available_for_order + "', `available_date`='" + instance.Available_date + "', `condition`='" + instance.Condition + "', `show_price`='" + instance.Show_price + "', `indexed`='" + instance.Indexed + "', `visibility`='" + instance.Visibility + "', `cache_is_pack`='" + instance.Cache_is_pack + "', `cache_has_attachments`='" + instance.Cache_has_attachments + "', `is_virtual`='" + instance.Is_virtual + "', `cache_default_attribute`='" + instance.Cache_default_attribute + "', `date_add`='" + instance.Date_add + "', `date_upd`='" + instance.Date_upd + "', `advanced_stock_management`='" + instance.Advanced_stock_management + "'  where `id_product`= '" + instance.Id_product + "';");
            }
            catch (Exception)
            {
            }
        }

        public async Task UpdateDirectly(ps_productDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product` set `id_supplier`='" + instance.Id_supplier + "', `id_manufacturer`='" + instance.Id_manufacturer + "', `id_category_default`='" + instance.Id_category_default + "', `id_shop_default`='" + instance.Id_shop_default + "', `id_tax_rules_group`='" + instance.Id_tax_rules_group + "', `on_sale`='" + instance.On_sale + "', `online_only`='" + instance.Online_only + "', `ean13`='" + instance.Ean13 + "', `upc`='" + instance.Upc + "', `ecotax`='" + instance.Ecotax + "', `quantity`='" + instance.Quantity + "', `minimal_quantity`='" + instance.Minimal_quantity + "', `price`='" + instance.Price + "', `wholesale_price`='" + instance.Wholesale_price + "', `unity`='" + instance.Unity + "', `unit_price_ratio`='" + instance.Unit_price_ratio + "', `additional_shipping_cost`='" + instance.Additional_shipping_cost + "', `reference`='" + instance.Reference + "', `supplier_reference`='" + instance.Supplier_reference + "', `location`='" + instance.Location + "', `width`='" + instance.Width + "', `height`='" + instance.Height + "', `depth`='" + instance.Depth + "', `weight`='" + instance.Weight + "', `out_of_stock`='" + instance.Out_of_stock + "', `quantity_discount`='" + instance.Quantity_discount + "', `customizable`='" + instance.Customizable + "', `uploadable_files`='" + instance.Uploadable_files + "', `text_fields`='" + instance.Text_fields + "', `active`='" + instance.Active + "', `redirect_type`='" + instance.Redirect_type + "', `id_product_redirected`='" + instance.Id_product_redirected + "', `available_for_order`='" + instance.Available_for_order + "', `available_date`='" + instance.Available_date + "', `condition`='" + instance.Condition + "', `show_price`='" + instance.Show_price + "', `indexed`='" + instance.Indexed + "', `visibility`='" + instance.Visibility + "', `cache_is_pack`='" + instance.Cache_is_pack + "', `cache_has_attachments`='" + instance.Cache_has_attachments + "', `is_virtual`='" + instance.Is_virtual + "', `cache_default_attribute`='" + instance.Cache_default_attribute + "', `date_add`='" + instance.Date_add + "', `date_upd`='" + instance.Date_upd + "', `advanced_stock_management`='" + instance.Advanced_stock_management + "'  where `id_product`= '" + instance.Id_product + "';");
            }
            catch (Exception)
            {
            }
        }

        public async Task Delete(ps_productDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product` WHERE `id_product` = " + instance.Id_product );
            }
            catch (Exception)
            {                
            }
        }

        public async Task DeleteDirectly(ps_productDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product` WHERE `id_product` = " + instance.Id_product );
            }
            catch (Exception)
            {
            }
        }

    }
}
