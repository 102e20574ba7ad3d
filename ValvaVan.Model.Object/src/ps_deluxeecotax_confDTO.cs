/*
 * Three int ids joining configuration, feature value and ecotax, as plain auto-properties with no
 * change notification.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_deluxeecotax_confDTO
	{
		public int id_configuration { get; set; }
		public int id_feature_value { get; set; }
		public int id_ecotax { get; set; }
	}
}
