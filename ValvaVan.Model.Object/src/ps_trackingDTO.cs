/*
 * Holds one tracking row tying an order, supplier, product and attribute to entry and exit data:
 * invoices, lots, manipulation, certificate and status.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_trackingDTO
    {

        public int id_order { get; set; }
        /// <summary>
        /// Dates here are stored as int, not DateTime; this class does no conversion, so their
        /// encoding is set by the code that fills them.
        /// </summary>
        public int date_entry { get; set; }
        public int id_supplier { get; set; }
        public int id_product { get; set; }
        public int id_attribute { get; set; }
        public string combination_reference { get; set; }
        public string product_entry { get; set; }
        public string product_sold { get; set; }
        public string entry_invoice { get; set; }
        public int date_entry_invoice { get; set; }
        public int date_expiry { get; set; }
        public string entry_lot { get; set; }
        public string manipulation { get; set; }
        public string out_lot { get; set; }
        public int date_out_invoice { get; set; }
        public string out_invoice { get; set; }
        public int id_certificate { get; set; }
        public int id_status { get; set; }

    }
}
