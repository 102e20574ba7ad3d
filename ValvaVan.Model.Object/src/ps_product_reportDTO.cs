/*
 * Holds one row of a product report. Identifiers are mostly strings, with product_id and
 * product_attribute_id as int. Sales, cost and shop figures are double, while price, parent_price
 * and the numbered tienda and fp columns are decimal. Each row can carry its own values and a
 * parent's side by side through the parent_ fields. No member computes anything, so margen and
 * margen_coste are kept only as supplied and are never checked against total_ventas or
 * total_coste.
 */
using System;
using Newtonsoft.Json;

namespace ValvaVan.Model.Object
{
    public class ps_product_reportDTO
    {
        
        public string product_name { get; set; }
      
        /// <summary>
        /// total_vendido and the other totals are double, so repeated sums can drift by fractions
        /// of a cent, unlike the decimal price fields.
        /// </summary>
        public double total_vendido { get; set; }
       
        public string parent_product_name { get; set; }
      
        public string parent_print_code { get; set; }
       
        public string print_code { get; set; }
       
        public int product_id { get; set; }

        public int product_attribute_id { get; set; }
      
        public string product_ean13 { get; set; }
   
        public string product_reference { get; set; }
     
        public string product_upc { get; set; }
      
        public string fabricante { get; set; }
      
        public string proveedor { get; set; }
  
        public string id_categoria { get; set; }
      
        public string category_name { get; set; }
      
        public string id_shop { get; set; }
       
        public string date_add { get; set; }
       
        public string mes_ano { get; set; }
     
        public double total_base { get; set; }
     
        public double total_ventas { get; set; }

        public double total_ecotasa { get; set; }
    
        public double total_iva { get; set; }
    
        public double total_coste { get; set; }
     
        public double margen { get; set; }
     
        public double margen_coste { get; set; }
      
        public string codigoImprimir { get; set; }
      
        public string id_supplier { get; set; }
      
        public string id_manufacturer { get; set; }
     
        public double precio_tienda { get; set; }
     
        public double costo_tienda { get; set; }
      
        public string stock_almacenado { get; set; }
      
        public string stock_total { get; set; }
    
        public string stock_minimo { get; set; }
     
        public string stock_maximo { get; set; }
      
        public string enlace { get; set; }
       
        public string campo_orden { get; set; }
       
        public decimal price { get; set; }
     
        /// <summary>
        /// wholesale_price and parent_wholesale_price are strings, whereas price and parent_price
        /// are decimal, so a margin from them needs parsing first.
        /// </summary>
        public string wholesale_price { get; set; }
     
        public string parent_wholesale_price { get; set; }
     
        public decimal parent_price { get; set; }
       
        public string parent_stock_almacenado { get; set; }
      
        public string parent_stock_total { get; set; }
     
        public string stock { get; set; }
       
        public string id_customer { get; set; }
       
        public string dia { get; set; }       
            
        /// <summary>
        /// tienda1 to tienda4 are four fixed decimal columns, each 0 until set.
        /// </summary>
        public decimal tienda1 { get; set; }

        public decimal tienda2 { get; set; }

        public decimal tienda3 { get; set; }

        public decimal tienda4 { get; set; }

        //para desglose ventas por forma de pago

        public decimal fp1 { get; set; }

        public decimal fp2 { get; set; }

        public decimal fp3 { get; set; }
        
        public decimal fp4 { get; set; }

        public decimal fp5 { get; set; }

        public decimal fp6 { get; set; }

        public decimal fp7 { get; set; }

        public decimal fp8 { get; set; }

        public decimal fp9 { get; set; }

        public decimal fp10 { get; set; }

        public decimal fp11 { get; set; }

        public decimal fp12 { get; set; }

        /// <summary>
        /// fp1 to fp13 are thirteen fixed decimal columns, each 0 until set.
        /// </summary>
        public decimal fp13 { get; set; }
       
    }
}
