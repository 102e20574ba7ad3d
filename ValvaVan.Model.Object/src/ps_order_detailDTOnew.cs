/*
 * Describes one order detail line, mostly as auto-properties, plus a few read-only members derived
 * from the stored ones. Quantities and prices are decimal, while many identifiers and some
 * quantities, such as product_quantity_return, are strings. The derived members ecotax_total,
 * ecotax_total_wt, blLineaDevolucion, pvp, reduction and is_lansato_return are recomputed on every
 * read. They always reflect the current values of the fields they use and cannot be assigned.
 */
using System;
using Newtonsoft.Json;

namespace ValvaVan.Model.Object
{
    public class ps_order_detailDTONew
    {
        /// <summary>
        /// Property initializers run before this body, so pack_stock_type ends up "3" and
        /// devuelve_stock_recificativa ends up true either way. A change to either default must be
        /// made here as well as in the initializer, because this assignment runs last.
        /// </summary>
        public ps_order_detailDTONew()
        {
            pack_stock_type = "3";
            devuelve_stock_recificativa = true;
        }

       
        public decimal total_descuentos_tax_excl { get; set; }
       
        public decimal total_descuentos_tax_incl { get; set; }
       
        public string tipo { get; set; }
        
        public string id_order_detail { get; set; }
      
        public string id_order { get; set; }
      
        public string id_order_invoice { get; set; }
    
        public string product_id { get; set; }
      
        public string id_shop { get; set; }
       
        public string product_attribute_id { get; set; }
      
        public string product_name { get; set; }

        
        /// <summary>
        /// product_quantity feeds ecotax_total, ecotax_total_wt and blLineaDevolucion, so changing
        /// it changes all three on their next read.
        /// </summary>
        public decimal product_quantity { get; set; }
        
        public decimal product_quantity_in_stock { get; set; }
  
        public string product_quantity_return { get; set; }
     
        public string product_quantity_refunded { get; set; }
       
        public string product_quantity_reinjected { get; set; }

        
        public decimal product_price { get; set; }
        
        public decimal price_te { get; set; }
       
        public decimal original_product_price { get; set; }

        public decimal unit_price_tax_incl { get; set; }
       
        public decimal unit_price_tax_excl { get; set; }
       
        public decimal total_price_tax_incl { get; set; }

        public decimal total_price_tax_excl { get; set; }


        /// <summary>
        /// Unlike the other amounts this one is a double, so combining it with the decimal totals
        /// needs an explicit cast.
        /// </summary>
        public double total_price_tax_excl_desglose { get; set; }

        public decimal reduction_percent { get; set; }
        
        public decimal reduction_amount { get; set; }

        public decimal reduction_amount_tax_excl { get; set; }

        public decimal reduction_amount_tax_incl { get; set; }

        public decimal group_reduction { get; set; }
      
        public decimal product_quantity_discount { get; set; }

        public string product_ean13 { get; set; }

        public string product_upc { get; set; }
      
        public string product_reference { get; set; }
     
        public string product_supplier_reference { get; set; }
       
        public decimal product_weight { get; set; }

        /// <summary>
        /// The constructor assigns "3" again after this initializer, so this line alone does not
        /// decide the value.
        /// </summary>
        public string pack_stock_type { get; set; } = "3";

        public string ecotax { get; set; }
       
        public string ecotax_tax_rate { get; set; }
      
        public decimal discount_quantity_applied { get; set; }

        public string download_hash { get; set; }
      
        public string download_nb { get; set; }
      
        public string download_deadline { get; set; }
       
        public string tax_name { get; set; }

        public decimal tax_rate { get; set; }

        public decimal req_rate { get; set; }

        public decimal unit_tax_amount { get; set; }

        public decimal unit_req_amount { get; set; }

        public decimal total_tax_amount { get; set; }

        public decimal total_req_amount { get; set; }

        /// <summary>
        /// ecotax_unit and ecotax_unit_wt are per-unit amounts; the two totals below multiply them
        /// by product_quantity.
        /// </summary>
        public decimal ecotax_unit { get; set; }
        public decimal ecotax_unit_wt { get; set; }

        /// <summary>
        /// Example: ecotax_unit 0.50 with product_quantity 3 gives ecotax_total 1.50; a negative
        /// quantity gives a negative total.
        /// </summary>
        public decimal ecotax_total { get { return ecotax_unit * product_quantity; } }
        public decimal ecotax_total_wt { get { return ecotax_unit_wt* product_quantity; } }

        public string ecotax_text_invoice { get; set; }
       
        public string tax_computation_method { get; set; }
       
        public string id_tax_rules_group { get; set; }
       
        public string id_warehouse { get; set; }
    
        public string total_shipping_price_tax_excl { get; set; }
     
        public string total_shipping_price_tax_incl { get; set; }
      
        public decimal purchase_supplier_price { get; set; }
      
        public decimal original_wholesale_price { get; set; }
      
        public string discount_code { get; set; }
   
        public string id_surchage { get; set; }
      
        public string id_tax { get; set; }
      
        public string id_cart_rule { get; set; }
      
        public decimal priority { get; set; }
     
        public decimal reduction_product { get; set; }
      
        public string reference { get; set; }
      
        /// <summary>
        /// True only when product_quantity is below zero; a quantity of zero gives false.
        /// </summary>
        public bool blLineaDevolucion { get { return product_quantity < 0; } }

        public string gift_product_attribute { get; set; }

        public decimal devolucion_cupon { get; set; }
      
        public bool descuento_grupo { get; set; }
      
        public bool devolucion_con_impuestos { get; set; }


        /// <summary>
        /// Built from original_product_price, not product_price, with tax_rate applied as a
        /// percentage. The result is rounded to two decimals using Math.Round's default banker's
        /// rounding. Example: 10.00 at tax_rate 21 gives 10.00 * 1.21 = 12.10.
        /// </summary>
        public decimal pvp
        {
            get
            {
                return Math.Round(original_product_price * (1 + tax_rate/100) ,2);
            }
        }

        /// <summary>
        /// Returns the percent form when reduction_percent is non-zero, e.g. 15 gives "15%".
        /// Otherwise it returns reduction_amount_tax_incl formatted with N2, e.g. 1234.5 gives
        /// "1,234.50" in an English culture. Both branches use the current culture. The percent
        /// branch keeps the value's own scale, so 15.00 gives "15.00%".
        /// </summary>
        public string reduction
        {
            get
            {
                if (reduction_percent != 0)
                {
                    return this.reduction_percent.ToString() + "%";
                }
                else
                {
                    return reduction_amount_tax_incl.ToString("N2");
                }
            }
        }

        public string invoice_number { get; set; }
       
        public string date_add { get; set; }
       
        public string payment { get; set; }
     
        public string invoice_text { get; set; }
      
        public string vendedor { get; set; }

       
        public decimal ratio { get; set; }
      
        public bool partial_use { get; set; }
     
        public int reduction_exclude_special { get; set; }
     
        public int returned_order_detail { get; set; }

        public decimal calculated_pvp { get; set; }
      
        public decimal calculated_porcentual_discount { get; set; }

        public bool is_innova_return { get; set; }
        /// <summary>
        /// Read-only mirror of is_innova_return; setting is_innova_return changes both.
        /// </summary>
        public bool is_lansato_return { get { return is_innova_return; } }

        public decimal canon_tax_excl { get; set; }

        public decimal canon_tax_incl { get; set; }

        public bool devuelve_stock_recificativa { get; set; } = true;
    }
}
