using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsOrderInvoiceTable : QueryBD<ps_order_invoiceDTO>,  IAccesoDatos<ps_order_invoiceDTO>
    {
        #region Atributsos

        private ISettingsService settingsService;

        #endregion

        #region Constructor

        public PsOrderInvoiceTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        #endregion

        #region Metodos Publicos

        
        public async Task<List<ps_order_invoiceDTO>> Select()
        {
            List<ps_order_invoiceDTO> lstOrderInvoice =
                await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix +"order_invoice;");
            return lstOrderInvoice;
        }

        
        public async Task<List<ps_order_invoiceDTO>> Select(string strID)
        {
            List<ps_order_invoiceDTO> lstOrderInvoice =
                await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix +"order_invoice WHERE id_order_invoice = '" + strID + "' ;");
            return lstOrderInvoice;
        }

        

        public async Task<int> Insert(ps_order_invoiceDTO instance)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "INSERT INTO `" +settingsService.strBDPrefix+"order_invoice` (`id_order`,`number`,`delivery_number`,`delivery_date`,`total_discount_tax_excl`,`total_discount_tax_incl`,`total_paid_tax_excl`,`total_paid_tax_incl`,`total_products`,`total_products_wt`,`total_shipping_tax_excl`,`total_shipping_tax_incl`,`shipping_tax_computation_method`,`total_wrapping_tax_excl`,`total_wrapping_tax_incl`,`note`,`date_add`) VALUES('" +
                            instance.Id_order + "','" + instance.Number + "','" + instance.Delivery_number + "','" +
                            instance.Delivery_date + "','" +
                            instance.Total_discount_tax_excl.Replace(',', '.') + "','" +
                            instance.Total_discount_tax_incl.Replace(',', '.') + "','" +
                            instance.Total_paid_tax_excl.Replace(',', '.') + "','" +
                            instance.Total_paid_tax_incl.Replace(',', '.') + "','" +
                            instance.Total_products.Replace(',', '.') + "','" +
                            instance.Total_products_wt.Replace(',', '.') + "','" +
                            instance.Total_shipping_tax_excl.Replace(',', '.') + "','" +
                            instance.Total_shipping_tax_incl.Replace(',', '.') + "','" +
                            instance.Shipping_tax_computation_method + "','" +
                            instance.Total_wrapping_tax_excl.Replace(',', '.') + "','" +
                            instance.Total_wrapping_tax_incl.Replace(',', '.') + "','" + instance.Note + "','" +
                            instance.Date_add + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_order_invoiceDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "INSERT INTO `" + settingsService.strBDPrefix + "order_invoice` (`id_order`,`number`,`delivery_number`,`delivery_date`,`total_discount_tax_excl`,`total_discount_tax_incl`,`total_paid_tax_excl`,`total_paid_tax_incl`,`total_products`,`total_products_wt`,`total_shipping_tax_excl`,`total_shipping_tax_incl`,`shipping_tax_computation_method`,`total_wrapping_tax_excl`,`total_wrapping_tax_incl`,`note`,`date_add`) VALUES('" +
                            instance.Id_order + "','" + instance.Number + "','" + instance.Delivery_number + "','" +
                            instance.Delivery_date + "','" +
                            instance.Total_discount_tax_excl.Replace(',', '.') + "','" +
                            instance.Total_discount_tax_incl.Replace(',', '.') + "','" +
                            instance.Total_paid_tax_excl.Replace(',', '.') + "','" +
                            instance.Total_paid_tax_incl.Replace(',', '.') + "','" +
                            instance.Total_products.Replace(',', '.') + "','" +
                            instance.Total_products_wt.Replace(',', '.') + "','" +
                            instance.Total_shipping_tax_excl.Replace(',', '.') + "','" +
                            instance.Total_shipping_tax_incl.Replace(',', '.') + "','" +
                            instance.Shipping_tax_computation_method + "','" +
                            instance.Total_wrapping_tax_excl.Replace(',', '.') + "','" +
                            instance.Total_wrapping_tax_incl.Replace(',', '.') + "','" + instance.Note + "','" +
                            instance.Date_add + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task Update(ps_order_invoiceDTO instance)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "Update `" + settingsService.strBDPrefix + "order_invoice` set `id_order`='" + instance.Id_order + "', `number`='" + instance.Number +
                            "', `delivery_number`='" + instance.Delivery_number + "', `delivery_date`='" +
                            instance.Delivery_date + "', `total_discount_tax_excl`='" +
                            instance.Total_discount_tax_excl + "', `total_discount_tax_incl`='" +
                            instance.Total_discount_tax_incl + "', `total_paid_tax_excl`='" +
                            instance.Total_paid_tax_excl + "', `total_paid_tax_incl`='" +
                            instance.Total_paid_tax_incl + "', `total_products`='" + instance.Total_products +
                            "', `total_products_wt`='" + instance.Total_products_wt + "', `total_shipping_tax_excl`='" +
                            instance.Total_shipping_tax_excl + "', `total_shipping_tax_incl`='" +
                            instance.Total_shipping_tax_incl + "', `shipping_tax_computation_method`='" +
                            instance.Shipping_tax_computation_method + "', `total_wrapping_tax_excl`='" +
                            instance.Total_wrapping_tax_excl + "', `total_wrapping_tax_incl`='" +
                            instance.Total_wrapping_tax_incl + "', `note`='" + instance.Note + "', `date_add`='" +
                            instance.Date_add + "'  where `id_order_invoice`= '" + instance.Id_order_invoice + "';");
            }
            catch (Exception e)
            {
            }
        }

        public async Task UpdateDirectly(ps_order_invoiceDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "Update `" + settingsService.strBDPrefix + "order_invoice` set `id_order`='" + instance.Id_order + "', `number`='" + instance.Number +
                            "', `delivery_number`='" + instance.Delivery_number + "', `delivery_date`='" +
                            instance.Delivery_date + "', `total_discount_tax_excl`='" +
                            instance.Total_discount_tax_excl + "', `total_discount_tax_incl`='" +
                            instance.Total_discount_tax_incl + "', `total_paid_tax_excl`='" +
                            instance.Total_paid_tax_excl + "', `total_paid_tax_incl`='" +
                            instance.Total_paid_tax_incl + "', `total_products`='" + instance.Total_products +
                            "', `total_products_wt`='" + instance.Total_products_wt + "', `total_shipping_tax_excl`='" +
                            instance.Total_shipping_tax_excl + "', `total_shipping_tax_incl`='" +
                            instance.Total_shipping_tax_incl + "', `shipping_tax_computation_method`='" +
                            instance.Shipping_tax_computation_method + "', `total_wrapping_tax_excl`='" +
                            instance.Total_wrapping_tax_excl + "', `total_wrapping_tax_incl`='" +
                            instance.Total_wrapping_tax_incl + "', `note`='" + instance.Note + "', `date_add`='" +
                            instance.Date_add + "'  where `id_order_invoice`= '" + instance.Id_order_invoice + "';");
            }
            catch (Exception e)
            {
            }
        }

        public async Task Delete(ps_order_invoiceDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_invoice` WHERE `id_order_invoice` = " + instance.Id_order_invoice);
            }
            catch (Exception e)
            {
            }
        }

        public async Task DeleteDirectly(ps_order_invoiceDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_invoice` WHERE `id_order_invoice` = " + instance.Id_order_invoice);
            }
            catch (Exception e)
            {
            }
        }

        #endregion
    }
}
