/*
 * Stores an integer day delay for one supplier id.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_idx_supplier_extra_infoDTO
    {
        public int id_supplier { get; set; }
        public int delay_days { get; set; }
    }
}
