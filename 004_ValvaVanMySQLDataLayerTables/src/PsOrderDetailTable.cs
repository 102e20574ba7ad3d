using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsOrderDetailTable : QueryBD<ps_order_detailDTO>, IAccesoDatos<ps_order_detailDTO>
    {
        ISettingsService settingsService;
        public PsOrderDetailTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_order_detailDTO>> Select()
        {

            List<ps_order_detailDTO> lstOrderDetail = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_detail;");
            return lstOrderDetail;

        }

        public async Task<List<ps_order_detailDTO>> Select(string strID)
        {

            List<ps_order_detailDTO> lstOrderDetail = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_detail WHERE id_order_detail = '" + strID + "' ;");
            return lstOrderDetail;

        }

        public async Task<int> Insert(ps_order_detailDTO instance)
        {
            try
            {

                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_detail` (`id_order`,`id_order_invoice`,`id_warehouse`,`id_shop`,`product_id`,`product_attribute_id`,`product_name`,`product_quantity`,`product_quantity_in_stock`,`product_quantity_refunded`,`product_quantity_return`,`product_quantity_reinjected`,`product_price`,`reduction_percent`,`reduction_amount`,`reduction_amount_tax_incl`,`reduction_amount_tax_excl`,`group_reduction`,`product_quantity_discount`,`product_ean13`,`product_upc`,`product_reference`,`product_supplier_reference`,`product_weight`,`tax_computation_method`,`tax_name`,`tax_rate`,`ecotax`,`ecotax_tax_rate`,`discount_quantity_applied`,`download_hash`,`download_nb`,`download_deadline`,`total_price_tax_incl`,`total_price_tax_excl`,`unit_price_tax_incl`,`unit_price_tax_excl`,`total_shipping_price_tax_incl`,`total_shipping_price_tax_excl`,`purchase_supplier_price`,`original_product_price`) VALUES('" + instance.Id_order + "','" + instance.Id_order_invoice + "','" + instance.Id_warehouse + "','" + instance.Id_shop + "','" + instance.Product_id + "','" + instance.Product_attribute_id + "','" + instance.Product_name + "','" + instance.Product_quantity + "','" + instance.Product_quantity_in_stock + "','" + instance.Product_quantity_refunded + "','" + instance.Product_quantity_return + "','" + instance.Product_quantity_reinjected + "','" + instance.Product_price.Replace(',', '.') + "','" + instance.Reduction_percent + "','" + instance.Reduction_amount.Replace(',', '.') + "','" + instance.Reduction_amount_tax_incl.Replace(',', '.') + "','" + instance.Reduction_amount_tax_excl.Replace(',', '.') + "','" + instance.Group_reduction + "','" + instance.Product_quantity_discount + "','" + instance.Product_ean13 + "','" + instance.Product_upc + "','" + instance.Product_reference + "','" + instance.Product_supplier_reference + "','" + instance.Product_weight + "','" + instance.Tax_computation_method + "','" + instance.Tax_name + "','" + instance.Tax_rate + "','" + instance.Ecotax + "','" + instance.Ecotax_tax_rate + "','" + instance.Discount_quantity_applied + "','" + instance.Download_hash + "','" + instance.Download_nb + "','" + instance.Download_deadline + "','" + instance.Total_price_tax_incl.Replace(',', '.') + "','" + instance.Total_price_tax_excl.Replace(',', '.') + "','" + instance.Unit_price_tax_incl.Replace(',', '.') + "','" + instance.Unit_price_tax_excl.Replace(',', '.') + "','" + instance.Total_shipping_price_tax_incl.Replace(',', '.') + "','" + instance.Total_shipping_price_tax_excl.Replace(',', '.') + "','" + instance.Purchase_supplier_price.Replace(',', '.') + "','" + instance.Original_product_price.Replace(',', '.') + "')");
                return baseId;
            }

            catch (System.Exception)
            {
                return 0;
            }

        }

        public async Task<int> InsertDirectly(ps_order_detailDTO instance, string constant, string tableName)
        {
            try
            {

                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_detail` (`id_order`,`id_order_invoice`,`id_warehouse`,`id_shop`,`product_id`,`product_attribute_id`,`product_name`,`product_quantity`,`product_quantity_in_stock`,`product_quantity_refunded`,`product_quantity_return`,`product_quantity_reinjected`,`product_price`,`reduction_percent`,`reduction_amount`,`reduction_amount_tax_incl`,`reduction_amount_tax_excl`,`group_reduction`,`product_quantity_discount`,`product_ean13`,`product_upc`,`product_reference`,`product_supplier_reference`,`product_weight`,`tax_computation_method`,`tax_name`,`tax_rate`,`ecotax`,`ecotax_tax_rate`,`discount_quantity_applied`,`download_hash`,`download_nb`,`download_deadline`,`total_price_tax_incl`,`total_price_tax_excl`,`unit_price_tax_incl`,`unit_price_tax_excl`,`total_shipping_price_tax_incl`,`total_shipping_price_tax_excl`,`purchase_supplier_price`,`original_product_price`) VALUES('" + instance.Id_order + "','" + instance.Id_order_invoice + "','" + instance.Id_warehouse + "','" + instance.Id_shop + "','" + instance.Product_id + "','" + instance.Product_attribute_id + "','" + instance.Product_name + "','" + instance.Product_quantity + "','" + instance.Product_quantity_in_stock + "','" + instance.Product_quantity_refunded + "','" + instance.Product_quantity_return + "','" + instance.Product_quantity_reinjected + "','" + instance.Product_price.Replace(',', '.') + "','" + instance.Reduction_percent + "','" + instance.Reduction_amount.Replace(',', '.') + "','" + instance.Reduction_amount_tax_incl.Replace(',', '.') + "','" + instance.Reduction_amount_tax_excl.Replace(',', '.') + "','" + instance.Group_reduction + "','" + instance.Product_quantity_discount + "','" + instance.Product_ean13 + "','" + instance.Product_upc + "','" + instance.Product_reference + "','" + instance.Product_supplier_reference + "','" + instance.Product_weight + "','" + instance.Tax_computation_method + "','" + instance.Tax_name + "','" + instance.Tax_rate + "','" + instance.Ecotax + "','" + instance.Ecotax_tax_rate + "','" + instance.Discount_quantity_applied + "','" + instance.Download_hash + "','" + instance.Download_nb + "','" + instance.Download_deadline + "','" + instance.Total_price_tax_incl.Replace(',', '.') + "','" + instance.Total_price_tax_excl.Replace(',', '.') + "','" + instance.Unit_price_tax_incl.Replace(',', '.') + "','" + instance.Unit_price_tax_excl.Replace(',', '.') + "','" + instance.Total_shipping_price_tax_incl.Replace(',', '.') + "','" + instance.Total_shipping_price_tax_excl.Replace(',', '.') + "','" + instance.Purchase_supplier_price.Replace(',', '.') + "','" + instance.Original_product_price.Replace(',', '.') + "')");
                return baseId;
            }

            catch (System.Exception)
            {
                return 0;
            }

        }

        public async Task Update(ps_order_detailDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_detail` set `id_order`='" + instance.Id_order + "', `id_order_invoice`='" + instance.Id_order_invoice + "', `id_warehouse`='" + instance.Id_warehouse + "', `id_shop`='" + instance.Id_shop + "', `product_id`='" + instance.Product_id + "', `product_attribute_id`='" + instance.Product_attribute_id + "', `product_name`='" + instance.Product_name + "', `product_quantity`='" + instance.Product_quantity + "', `product_quantity_in_stock`='" + instance.Product_quantity_in_stock + "', `product_quantity_refunded`='" + instance.Product_quantity_refunded + "', `product_quantity_return`='" + instance.Product_quantity_return + "', `product_quantity_reinjected`='" + instance.Product_quantity_reinjected + "', `product_price`='" + instance.Product_price + "', `reduction_percent`='" + instance.Reduction_percent + "', `reduction_amount`='" + instance.Reduction_amount + "', `reduction_amount_tax_incl`='" + instance.Reduction_amount_tax_incl + "', `reduction_amount_tax_excl`='" + instance.Reduction_amount_tax_excl + "', `group_reduction`='" + instance.Group_reduction + "', `product_quantity_discount`='" + instance.Product_quantity_discount + "', `product_ean13`='" + instance.Product_ean13 + "', `product_upc`='" + instance.Product_upc + "', `product_reference`='" + instance.Product_reference + "', `product_supplier_reference`='" + instance.Product_supplier_reference + "', `product_weight`='" + instance.Product_weight + "', `tax_computation_method`='" + instance.Tax_computation_method + "', `tax_name`='" + instance.Tax_name + "', `tax_rate`='" + instance.Tax_rate + "', `ecotax`='" + instance.Ecotax + "', `ecotax_tax_rate`='" + instance.Ecotax_tax_rate + "', `discount_quantity_applied`='" + instance.Discount_quantity_applied + "', `download_hash`='" + instance.Download_hash + "', `download_nb`='" + instance.Download_nb + "', `download_deadline`='" + instance.Download_deadline + "', `total_price_tax_incl`='" + instance.Total_price_tax_incl + "', `total_price_tax_excl`='" + instance.Total_price_tax_excl + "', `unit_price_tax_incl`='" + instance.Unit_price_tax_incl + "', `unit_price_tax_excl`='" + instance.Unit_price_tax_excl + "', `total_shipping_price_tax_incl`='" + instance.Total_shipping_price_tax_incl + "', `total_shipping_price_tax_excl`='" + instance.Total_shipping_price_tax_excl + "', `purchase_supplier_price`='" + instance.Purchase_supplier_price + "', `original_product_price`='" + instance.Original_product_price + "'  where `id_order_detail`= '" + instance.Id_order_detail + "';");

            }

            catch (System.Exception)
            {

            }
        }

        public async Task UpdateDirectly(ps_order_detailDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_detail` set `id_order`='" + instance.Id_order + "', `id_order_invoice`='" + instance.Id_order_invoice + "', `id_warehouse`='" + instance.Id_warehouse + "', `id_shop`='" + instance.Id_shop + "', `product_id`='" + instance.Product_id + "', `product_attribute_id`='" + instance.Product_attribute_id + "', `product_name`='" + instance.Product_name + "', `product_quantity`='" + instance.Product_quantity + "', `product_quantity_in_stock`='" + instance.Product_quantity_in_stock + "', `product_quantity_refunded`='" + instance.Product_quantity_refunded + "', `product_quantity_return`='" + instance.Product_quantity_return + "', `product_quantity_reinjected`='" + instance.Product_quantity_reinjected + "', `product_price`='" + instance.Product_price + "', `reduction_percent`='" + instance.Reduction_percent + "', `reduction_amount`='" + instance.Reduction_amount + "', `reduction_amount_tax_incl`='" + instance.Reduction_amount_tax_incl + "', `reduction_amount_tax_excl`='" + instance.Reduction_amount_tax_excl + "', `group_reduction`='" + instance.Group_reduction + "', `product_quantity_discount`='" + instance.Product_quantity_discount + "', `product_ean13`='" + instance.Product_ean13 + "', `product_upc`='" + instance.Product_upc + "', `product_reference`='" + instance.Product_reference + "', `product_supplier_reference`='" + instance.Product_supplier_reference + "', `product_weight`='" + instance.Product_weight + "', `tax_computation_method`='" + instance.Tax_computation_method + "', `tax_name`='" + instance.Tax_name + "', `tax_rate`='" + instance.Tax_rate + "', `ecotax`='" + instance.Ecotax + "', `ecotax_tax_rate`='" + instance.Ecotax_tax_rate + "', `discount_quantity_applied`='" + instance.Discount_quantity_applied + "', `download_hash`='" + instance.Download_hash + "', `download_nb`='" + instance.Download_nb + "', `download_deadline`='" + instance.Download_deadline + "', `total_price_tax_incl`='" + instance.Total_price_tax_incl + "', `total_price_tax_excl`='" + instance.Total_price_tax_excl + "', `unit_price_tax_incl`='" + instance.Unit_price_tax_incl + "', `unit_price_tax_excl`='" + instance.Unit_price_tax_excl + "', `total_shipping_price_tax_incl`='" + instance.Total_shipping_price_tax_incl + "', `total_shipping_price_tax_excl`='" + instance.Total_shipping_price_tax_excl + "', `purchase_supplier_price`='" + instance.Purchase_supplier_price + "', `original_product_price`='" + instance.Original_product_price + "'  where `id_order_detail`= '" + instance.Id_order_detail + "';");

            }

            catch (System.Exception)
            {

            }
        }

        public async Task Delete(ps_order_detailDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_detail` WHERE `id_order_detail` = " + instance.Id_order_detail);
            }

            catch (System.Exception)
            {

            }
        }

        public async Task DeleteDirectly(ps_order_detailDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_detail` WHERE `id_order_detail` = " + instance.Id_order_detail);
            }

            catch (System.Exception)
            {

            }
        }

    }

}
