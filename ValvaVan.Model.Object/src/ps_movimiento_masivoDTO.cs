/*
 * Describes one product line of a bulk move, with id_product and id_product_attribute as strings,
 * unit counts and stock levels as decimals, and two bool stock flags.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_movimiento_masivoDTO
    {
        public string id_product { get; set; }
        public string id_product_attribute { get; set; }
        public string product_name { get; set; }
        public decimal wholesale_price { get; set; }
        public decimal uds { get; set; }
        public decimal uds_recibidas { get; set; }
        /// <summary>
        /// stock_src and stock_dst are stored independently; nothing here updates one when the
        /// other changes.
        /// </summary>
        public decimal stock_src { get; set; }
        public decimal stock_dst { get; set; }
        public string pack_stock_type { get; set; }
        public bool advanced_stock_management { get; set; }
        public bool tracking { get; set; }
    }
}
