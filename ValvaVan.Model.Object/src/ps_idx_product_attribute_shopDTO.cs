/*
 * Holds a decimal price for one product and attribute pair, with integer ids.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_idx_product_attribute_shopDTO
    {

        public int id_product { get; set; }
        public int id_product_attribute { get; set; }
        public decimal price { get; set; }

    }
}
