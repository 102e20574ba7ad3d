/*
 * Holds one product row with every field, including price and quantities, kept as a string, with
 * no parsing or checks.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class baseDTO
    {

        public string id_product { get; set; }
        public string id_product_attribute { get; set; }
        public string name { get; set; }
        public string price { get; set; }
        public string quantity { get; set; }
        public string warehouse_quantity { get; set; }
        public baseDTO() { }

    }
}
