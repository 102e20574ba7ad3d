/*
 * Records one returned order line as integers: order ids, detail line, product, attribute and
 * quantities.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_idx_devolucionesDTO
    {

        public int id { get; set; }
        public int id_order { get; set; }
        public int rect_order { get; set; }
        public int id_order_detail { get; set; }
        public int id_product { get; set; }
        public int id_product_attribute { get; set; }
        public int quantity { get; set; }
        /// <summary>
        /// returned and not_returned are stored apart; nothing here checks that they add up to
        /// quantity.
        /// </summary>
        public int returned { get; set; }
        public int not_returned { get; set; }
    }
}
