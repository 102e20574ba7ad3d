/*
 * Flat holder of one order's invoice data: identifiers and text are strings, every total is a
 * decimal and the five date fields are DateTime values. Tax-included and tax-excluded amounts sit
 * side by side, and nothing here computes one from the other. Whoever fills the object must keep
 * each pair consistent.
 */
using System;
using Newtonsoft.Json;

namespace ValvaVan.Model.Object
{
    public class ps_deluxe_invoice_blockDTO
    {
        
        public string id_order { get; set; }
     
        public string current_state { get; set; }
     
        public string id_invoice { get; set; }
    
        public string reference { get; set; }
     
        public string id_customer { get; set; }
      
        public string id_address_invoice { get; set; }
    
        public string customer_name { get; set; }
      
        public string payment { get; set; }
    
        public string bank_account { get; set; }

        
        /// <summary>
        /// Discount totals come as a _tax_incl and _tax_excl pair; shipping and wrapping below
        /// follow the same pattern.
        /// </summary>
        public decimal total_discounts_tax_incl { get; set; }
    
        public decimal total_discounts_tax_excl { get; set; }
   
        public decimal total_paid_tax_incl { get; set; }
    
        public decimal total_paid_tax_excl { get; set; }
     
        public decimal total_products { get; set; }
   
        public decimal total_products_wt { get; set; }
   
        /// <summary>
        /// total_shipping stands beside its own tax_incl and tax_excl versions, and nothing here
        /// ties the three together.
        /// </summary>
        public decimal total_shipping { get; set; }
      
        public decimal total_shipping_tax_incl { get; set; }
  
        public decimal total_shipping_tax_excl { get; set; }
    
        public decimal total_wrapping_tax_incl { get; set; }
     
        public decimal total_wrapping_tax_excl { get; set; }
  
        public string invoice_number { get; set; }
      
        /// <summary>
        /// Each DateTime property is DateTime.MinValue until assigned.
        /// </summary>
        public DateTime date_add { get; set; }
     
        public DateTime date_from { get; set; }
      
        public DateTime date_to { get; set; }
    
        public DateTime invoice_date { get; set; }
    
        public DateTime expiration_date { get; set; }
     
        public string color { get; set; }
       
        public string order_state_name { get; set; }
       
    }
}
