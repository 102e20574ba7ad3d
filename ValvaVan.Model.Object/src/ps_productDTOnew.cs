/*
 * Holds one product as string properties, with tags as a string array and isFullyLoaded as the
 * only int. Numbers, flags and dates are all text, so callers parse them before arithmetic or
 * comparison. Many fields start with textual defaults, numbers as "0" and flags as "0" or "1", so
 * a fresh object carries a string rather than null for these. The rest, including name, reference
 * and date_add, start as null.
 */
using System;
using Newtonsoft.Json;

namespace ValvaVan.Model.Object
{
    public class ps_productDTONew
    {
        public string id_product { get; set; }
        
        public string id_product_attribute { get; set; }
        
        public string tax_name { get; set; }
       
        public string tax_rate { get; set; }
        
        public string id_manufacturer { get; set; }
      
        public string id_supplier { get; set; }
      
        public string id_category_default { get; set; }
      
        public string id_shop_default { get; set; }

        public string manufacturer_name { get; set; }
      
        public string supplier_name { get; set; }
        
        public string name { get; set; }
       
        public string description { get; set; }
       
        public string description_short { get; set; }

        
        public string available_now { get; set; }
       
        public string available_later { get; set; }
        public string unity { get; set; }
      
        public string unit_price { get; set; }
    
        public string reference { get; set; }
      
        public string supplier_reference { get; set; }
       
        public string location { get; set; }
      
        public string ean13 { get; set; }
      
        public string upc { get; set; }

        
        public string link_rewrite { get; set; }
     
        public string meta_description { get; set; }
       
        public string meta_keywords { get; set; }
        
        public string meta_title { get; set; }

       
        /// <summary>
        /// quantity starts at "0" and minimal_quantity at "1", so a product given no stock data
        /// reads as zero stock with a minimum of one.
        /// </summary>
        public string quantity { get; set; } = "0";

        
        public string minimal_quantity { get; set; } = "1";
        
        /// <summary>
        /// Price-related fields default to "0" rather than null, so decimal.Parse succeeds on a
        /// fresh object. base_price and unit_price have no default and stay null until set.
        /// </summary>
        public string price { get; set; } = "0";
       
        public string specificPrice { get; set; } = "0";
     
        public string additional_shipping_cost { get; set; } = "0";
      
        public string wholesale_price { get; set; } = "0";
    
        public string on_sale { get; set; } = "0";
     
        public string online_only { get; set; } = "0";
     
        public string unit_price_ratio { get; set; } = "0";
    
        public string ecotax { get; set; } = "0";

      
        public string width { get; set; } = "0";
      
        public string height { get; set; } = "0";
      
        public string depth { get; set; } = "0";
      
        public string weight { get; set; } = "0";
       
        public string quantity_discount { get; set; } = "0";

        public string customizable { get; set; }
      
        /// <summary>
        /// active, available_for_order and show_price default to "1", while on_sale, online_only
        /// and indexed default to "0".
        /// </summary>
        public string active { get; set; } = "1";
     
        public string redirect_type { get; set; } = "";
       
        public string id_product_redirected { get; set; } = "0";
       
        public string available_for_order { get; set; } = "1";
      
        /// <summary>
        /// available_date defaults to the text "0000-00-00", which DateTime.Parse rejects because
        /// year zero is out of range. Code reading it as a date must handle that value separately.
        /// </summary>
        public string available_date { get; set; } = "0000-00-00";
       
        public string show_price { get; set; } = "1";
        
        public string indexed { get; set; } = "0";
       
        public string New { get; set; }
      
        public string uploadable_files { get; set; }
       
        public string text_fields { get; set; }
       
        public string condition { get; set; }
      
        public string visibility { get; set; }
        
        public string date_add { get; set; }
     
        public string date_upd { get; set; }

        
        /// <summary>
        /// tags has no initializer, so it is null, not an empty array, until assigned.
        /// </summary>
        public string[] tags { get; set; }

        public string base_price { get; set; }
       
        /// <summary>
        /// id_tax_rules_group defaults to "1" and pack_stock_type to "3", the same text
        /// ps_order_detailDTONew uses for its own pack_stock_type.
        /// </summary>
        public string id_tax_rules_group { get; set; } = "1";
 
        public string advanced_stock_management { get; set; } = "0";
      
        public string pack_stock_type { get; set; } = "3";
     
        public string out_of_stock { get; set; }
     
        public string depends_on_stock { get; set; }
       
        public int isFullyLoaded { get; set; }

        public string cache_is_pack { get; set; }

        public string cache_has_attachments { get; set; }

        public string is_virtual { get; set; }

        public string id_pack_product_attribute { get; set; }

        public string cache_default_attribute { get; set; }

        public string category { get; set; }

        public string pack_item_quantity { get; set; }
    }
}
