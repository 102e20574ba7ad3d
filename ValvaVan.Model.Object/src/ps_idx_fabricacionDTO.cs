/*
 * Pairs a product and attribute with one component entry: its ids, name, EAN-13 code, reference
 * and integer count.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_idx_fabricacionDTO
    {

        public int id_product { get; set; }
        public int id_product_attribute { get; set; }
        public int id_product_componente { get; set; }
        public string nombre_componente { get; set; }
        public int id_product_attribute_componente { get; set; }
        public string ean13 { get; set; }
        public string reference { get; set; }
        public int cantidad_componente { get; set; }

    }
}
