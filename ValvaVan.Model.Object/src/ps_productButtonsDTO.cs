/*
 * Holds product data as nine string properties, including price and product_quantity_in_stock, so
 * any arithmetic on them needs parsing from text first.
 */
using System;
using Newtonsoft.Json;

namespace ValvaVan.Model.Object
{
    public class ps_productButtonsDTO
    {
        public string id_product { get; set; }
        public string reference { get; set; }
        public string id_category { get; set; }
        public string active { get; set; }
        public string price { get; set; }
        public string category_name { get; set; }
        public string product_name { get; set; }
        public string id_image { get; set; }
        public string product_quantity_in_stock { get; set; }
    }
}
