/*
 * Holds one set of loyalty settings as plain properties. ratio, one_point and voucher_for_x_points
 * are decimals, validity_period is a long, and the switches and states are ints rather than bools.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_tpv_loyalty_settingDTO
    {
       
        public string id_shop { get; set; }
      
        public string id_shop_group { get; set; }
     
        public decimal ratio { get; set; }
      
        public decimal one_point { get; set; }
       
        public long validity_period { get; set; }
      
        public int minimal_points { get; set; }
      
        public int awardedState { get; set; }
     
        public int canceledState { get; set; }
    
        /// <summary>
        /// voucherWithTaxes, active and the other switch-like settings are ints, so code must test
        /// them against 0 explicitly.
        /// </summary>
        public int voucherWithTaxes { get; set; }
     
        public int decimal_points { get; set; }
     
        public int points_with_sales { get; set; }
      
        public int alert_points { get; set; }
    
        public int loyalty_method { get; set; }
      
        public string voucher_name { get; set; }

        public string voucher_prefix { get; set; }

        public decimal voucher_for_x_points { get; set; }

        public int active { get; set; }

        public int compatibility { get; set; }

        public int share_settings { get; set; }

        /// <summary>
        /// listaCategorias is one string, not a collection, and nothing here parses it.
        /// </summary>
        public string listaCategorias { get; set; }
    }

}
