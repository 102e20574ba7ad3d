/*
 * Records a stock quantity as a decimal, with an int timestamp and string identifiers.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_stock_history_qty_availableDTO
    {
        public string id_stock { get; set; }
        public string id_stock_mvt { get; set; }
        public decimal qty { get; set; }
        public int timestamp { get; set; }
    }
}
