/*
 * Converts a cart record and its product lines into an object tree that XmlSerializer writes as a
 * document with a prestashop root, a cart element and nested associations, cart_rows and cart_row
 * elements. psCartDTOToPrestashopcart builds the tree from the bottom up: each product line
 * becomes a CartRow, the rows are wrapped in CartRows and then Associations, and that hangs off a
 * Cart whose header fields are copied from the cart record. Every value is carried as a string and
 * copied unchanged, so no formatting or validation happens here.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System.Net.Http;
using ValvaVan.View;
using ValvaVan.Controller.Pedidos;
using System.Net.Http.Headers;

namespace ValvaVan.Model.DAO
{
    public class api_cartDAO
    {
        /// <summary>
        /// Maps field for field with no checks. A null cartProductDTOList throws
        /// ArgumentNullException inside Select, while an empty list gives a cart_rows element with
        /// no cart_row children.
        /// </summary>
        public PrestashopCart psCartDTOToPrestashopcart(ps_cartDTO cartDTO, List<ps_cart_productDTO> cartProductDTOList)
        {
            var cartRows = new CartRows()
            {
                CartRowList = cartProductDTOList.Select(dto => new CartRow() 
                { 
                    IdProduct = dto.Id_product,
                    IdProductAttribute = dto.Id_product_attribute,
                    IdAddressDelivery = dto.Id_address_delivery,
                    Quantity = dto.Quantity
                }).ToList() 
            };

            var associations = new Associations() 
            { 
                CartRows = cartRows
            };

            // IdAddressDelivery is set both here, from the cart record, and on each row, from that
            // line's record, so the two values may differ in the output.
            var cart = new Cart()
            {
                IdAddressDelivery = cartDTO.Id_address_delivery,
                IdAddressInvoice = cartDTO.Id_address_invoice,
                IdCurrency = cartDTO.Id_currency,
                IdCustomer = cartDTO.Id_customer,
                IdLang = cartDTO.Id_lang,
                IdCarrier = cartDTO.Id_carrier,
                Recyclable = cartDTO.Recyclable,
                Gift = cartDTO.Gift,
                MobileTheme = cartDTO.Mobile_theme,
                DeliveryOption = cartDTO.Delivery_option,
                AllowSeparatedPackage = cartDTO.Allow_seperated_package,
                Associations = associations
            };

            return new PrestashopCart() { Cart = cart };            
        }

        [XmlRoot("prestashop")]
        public class PrestashopCart
        {
            [XmlElement("cart")]
            public Cart Cart { get; set; }
        }

        public class Cart
        {
            [XmlElement("id_address_delivery")]
            public string IdAddressDelivery { get; set; }
            [XmlElement("id_address_invoice")]
            public string IdAddressInvoice { get; set; }
            [XmlElement("id_currency")]
            public string IdCurrency { get; set; }
            [XmlElement("id_customer")]
            public string IdCustomer { get; set; }
            [XmlElement("id_lang")]
            public string IdLang { get; set; }
            [XmlElement("id_carrier")]
            public string IdCarrier { get; set; }
            [XmlElement("recyclable")]
            public string Recyclable { get; set; }
            [XmlElement("gift")]
            public string Gift { get; set; }
            [XmlElement("mobile_theme")]
            public string MobileTheme { get; set; }
            [XmlElement("delivery_option")]
            public string DeliveryOption { get; set; }
            /// <summary>
            /// The serializer writes this element name exactly as spelled, so editing the string
            /// changes the XML that is produced.
            /// </summary>
            [XmlElement("allow_seperated_package")]
            public string AllowSeparatedPackage { get; set; }
            [XmlElement("associations")]
            public Associations Associations { get; set; }
        }

        public class Associations
        {
            [XmlElement("cart_rows")]
            public CartRows CartRows { get; set; }
        }

        public class CartRows
        {
            /// <summary>
            /// XmlElement on a list makes the serializer write one cart_row element per item
            /// directly inside cart_rows, with no extra wrapper element.
            /// </summary>
            [XmlElement("cart_row")]
            public List<CartRow> CartRowList { get; set; }
        }

        public class CartRow
        {
            [XmlElement("id_product")]
            public string IdProduct { get; set; }
            [XmlElement("id_product_attribute")]
            public string IdProductAttribute { get; set; }
            [XmlElement("id_address_delivery")]
            public string IdAddressDelivery { get; set; }
            [XmlElement("quantity")]
            public string Quantity { get; set; }
        }
    }
}
