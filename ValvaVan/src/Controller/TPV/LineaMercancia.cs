using System;
using System.Windows.Forms;
using ValvaVan.SharedServices.Desktop;

namespace ValvaVan.Controller.TPV
{
    /// <summary>
    /// A merchandise line for stock moves. The ids default to "0" rather than null so they can go
    /// into queries unset.
    /// </summary>
    public class LineaMercancia
    {        
        /// <summary>
        /// Cantidad de producto seleccionado
        /// </summary>
        public Decimal product_quantity
        {
            get;
            set;
        }

        /// <summary>
        /// El precio total del producto es el precio sin impuestos
        /// </summary>
        public Decimal price_te
        {
            get;
            set;
        }

        /// <summary>
        /// Id del producto
        /// </summary>
        public String id_product
        { get; set; } = "0";

        /// <summary>
        /// Id de la combinación del producto
        /// </summary>
        public String id_product_attribute
        { get; set; } = "0";

        /// <summary>
        /// Id de la tienda
        /// </summary>
        public String id_shop
        { get; set; } = "0";

        /// <summary>
        /// Id del almacén del producto seleccionado
        /// </summary>
        public String id_warehouse
        { get; set; } = "0";
    }
}
