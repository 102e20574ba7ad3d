/*
 * Decimal ecotax amounts, unit and total, each with a _wt variant, keyed by a string order detail
 * id; there is no change notification.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_deluxeecotax_order_detailDTO
	{
		public string id_order_detail { get; set; }
		public decimal ecotax_unit { get; set; }
		public decimal ecotax_unit_wt { get; set; }
		public decimal ecotax_total { get; set; }
		public decimal ecotax_total_wt { get; set; }
	}
}
