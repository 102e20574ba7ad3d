/*
 * Carries one order's data as a flat set of auto-properties with no behaviour of its own.
 * Identifiers and the date field are strings, counts are int, amounts and points are decimal, and
 * only date_add is a DateTime. Code that compares or formats date therefore works on text, while
 * date_add can be used as a real date.
 */
using System;
using Newtonsoft.Json;

namespace ValvaVan.Model.Object
{
    public class datos_ticketDTO
    {
        
        public string id_order { get; set; }
      
        public string order_reference { get; set; }
        
        public string id_order_invoice { get; set; }
        
        /// <summary>
        /// invoice_number and simplify_invoice_number start as empty strings rather than null, so
        /// they can be concatenated or printed without a null check even when never assigned.
        /// </summary>
        public string invoice_number { get; set; } = "";
        
        public string simplify_invoice_number { get; set; } = "";
        
        public string employee_name { get; set; }
      
        public string carrier_name { get; set; }
      
        public string manufacture_name { get; set; }
      
        public string customer_name { get; set; }
     
        public string customer_email { get; set; }

        public string customer_identification { get; set; }

        public string customer_company { get; set; }
     
        public string country { get; set; }
      
        public string address1 { get; set; }

        public string address2 { get; set; }

        public string postcode { get; set; }

        public string city { get; set; }

        public string state { get; set; }

        public string date { get; set; }

        public string phone { get; set; }

        public string phone_mobile { get; set; }

        public int quantity_products { get; set; }
        
        public string product_name { get; set; }
     
        public bool gift_ticket { get; set; }
      
        public decimal accumulated_points { get; set; }

        public decimal total_points { get; set; }

        public decimal money_received { get; set; }

        public decimal money_change { get; set; }

        public decimal total_paid_tax_incl { get; set; }

        public decimal total_paid_tax_excl { get; set; }
        
        /// <summary>
        /// date_add is DateTime.MinValue until assigned, unlike the text property date, which stays
        /// null.
        /// </summary>
        public DateTime date_add { get; set; }
        
    }
}
