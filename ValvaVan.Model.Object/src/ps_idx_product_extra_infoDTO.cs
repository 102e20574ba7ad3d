/*
 * Adds three boolean flags to one product and attribute pair; each is false until set.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_idx_product_extra_infoDTO
    {

        public int id_product { get; set; }
        public int id_product_attribute { get; set; }
        public bool tracking_ecologico { get; set; }
        public bool alert { get; set; }
        public bool componente { get; set; }

    }
}
