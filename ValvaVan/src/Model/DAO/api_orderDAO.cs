/*
 * Converts an order record and its detail lines into an object tree that XmlSerializer writes as
 * an order document: a prestashop root, an order element, then associations, order_rows and
 * order_row elements. psorderDTOToPrestashopOrder builds it from the bottom up. It maps each
 * detail line to an OrderRow, wraps the rows in OrderRows and OrderAssociations, and attaches them
 * to an Order whose many header fields are copied one to one from the order record. Every value
 * stays a string and is copied unchanged, so amounts, dates and flags keep whatever text the
 * records hold.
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
    public class api_orderDAO
    {

        /// <summary>
        /// A null orderDetailList throws inside Select, and an empty one gives an order_rows
        /// element with no order_row children. Properties that this method does not assign stay
        /// null, and XmlSerializer leaves null string elements out of the output by default, so
        /// those elements are simply absent from the XML.
        /// </summary>
        public PrestashopOrder psorderDTOToPrestashopOrder(ps_ordersDTO orderDTO, List<ps_order_detailDTO> orderDetailList)
        {
            // Eight values are mapped per line: product id, attribute id, quantity, name,
            // reference, price and the two unit prices. Row Id, ProductEan13, ProductIsbn,
            // ProductUpc and IdCustomization are left unset.
            var orderRows = new OrderRows()
            {
                OrderRowList = orderDetailList.Select(dto => new OrderRow()
                {
                    ProductId = dto.Product_id,
                    ProductAttributeId = dto.Product_attribute_id,
                    ProductQuantity = dto.Product_quantity,
                    ProductName = dto.Product_name,
                    ProductReference = dto.Product_reference,
                    ProductPrice = dto.Product_price,
                    UnitPriceTaxIncl = dto.Unit_price_tax_incl,
                    UnitPriceTaxExcl = dto.Unit_price_tax_excl

                }).ToList()
            };

            var associations = new OrderAssociations()
            {
                OrderRows = orderRows
            };

            // Element order in the XML follows the property declarations in Order, not the order
            // of this initializer. Id is not assigned here, so the order element carries no id
            // child.
            var order = new Order()
            {
                IdAddressDelivery = orderDTO.Id_address_delivery,
                IdAddressInvoice = orderDTO.Id_address_invoice,
                IdCart = orderDTO.Id_cart,
                IdCurrency = orderDTO.Id_currency,
                IdLang = orderDTO.Id_lang,
                IdCustomer = orderDTO.Id_customer,
                IdCarrier = orderDTO.Id_carrier,
                CurrentState = orderDTO.Current_state,
                Module = orderDTO.Module,
                InvoiceNumber = orderDTO.Invoice_number,
                InvoiceDate = orderDTO.Invoice_date,
                DeliveryNumber = orderDTO.Delivery_number,
                DeliveryDate = orderDTO.Delivery_date,
                Valid = orderDTO.Valid,
                DateAdd = orderDTO.Date_add,
                DateUpdate = orderDTO.Date_upd,
                ShippingNumber = orderDTO.Shipping_number,
                Note = orderDTO.note,
                IdShopGroup = orderDTO.Id_shop_group,
                IdShop = orderDTO.Id_shop,
                SecureKey = orderDTO.Secure_key,
                Payment = orderDTO.Payment,
                Recyclable = orderDTO.Recyclable,
                Gift = orderDTO.Gift,
                GiftMessage = orderDTO.Gift_message,
                MobileTheme = orderDTO.Mobile_theme,
                TotalDiscounts = orderDTO.Total_discounts,
                TotalDiscountsTaxIncl = orderDTO.Total_discounts_tax_incl,
                TotalDiscountsTaxExcl = orderDTO.Total_discounts_tax_excl,
                TotalPaid = orderDTO.Total_paid,
                TotalPaidTaxIncl = orderDTO.Total_paid_tax_incl,
                TotalPaidTaxExcl = orderDTO.Total_paid_tax_excl,
                TotalPaidReal = orderDTO.Total_paid_real,
                TotalProducts = orderDTO.Total_products,
                TotalProductsWt = orderDTO.Total_products_wt,
                TotalShipping = orderDTO.Total_shipping,
                TotalShippingTaxIncl = orderDTO.Total_shipping_tax_incl,
                TotalShippingTaxExcl = orderDTO.Total_shipping_tax_excl,
                CarrierTaxRate = orderDTO.Carrier_tax_rate,
                TotalWrapping = orderDTO.Total_wrapping,
                TotalWrappingTaxIncl = orderDTO.Total_wrapping_tax_incl,
                TotalWrappingTaxExcl = orderDTO.Total_wrapping_tax_excl,
                RoundMode = orderDTO.round_mode,
                RoundType = orderDTO.round_type,
                ConversionRate = orderDTO.Conversion_rate,
                Reference = orderDTO.Reference,
                Associations = associations
            };

            // The wrapper exists only so the serializer has the prestashop root; the order sits as
            // its single child.
            return new PrestashopOrder { Order = order };

        }

        /// <summary>
        /// XmlRoot sets the document element name to prestashop regardless of the class name, so
        /// serializing this type produces that root.
        /// </summary>
        [XmlRoot("prestashop")]
        public class PrestashopOrder
        {
            [XmlElement("order")]
            public Order Order { get; set; }
        }

        /// <summary>
        /// Only the XmlElement attributes decide the element names. Renaming a property leaves the
        /// output unchanged, but editing an attribute string changes it.
        /// </summary>
        public class Order
        {
            /// <summary>
            /// Id has no source in psorderDTOToPrestashopOrder and is written only when something
            /// else sets it.
            /// </summary>
            [XmlElement("id")]
            public string Id { get; set; }
            [XmlElement("id_address_delivery")]
            public string IdAddressDelivery { get; set; }
            [XmlElement("id_address_invoice")]
            public string IdAddressInvoice { get; set; }
            [XmlElement("id_cart")]
            public string IdCart { get; set; }
            [XmlElement("id_currency")]
            public string IdCurrency { get; set; }
            [XmlElement("id_lang")]
            public string IdLang { get; set; }
            [XmlElement("id_customer")]
            public string IdCustomer { get; set; }
            [XmlElement("id_carrier")]
            public string IdCarrier { get; set; }
            [XmlElement("current_state")]
            public string CurrentState { get; set; }
            [XmlElement("module")]
            public string Module { get; set; }
            [XmlElement("invoice_number")]
            public string InvoiceNumber { get; set; }
            [XmlElement("invoice_date")]
            public string InvoiceDate { get; set; }
            [XmlElement("delivery_number")]
            public string DeliveryNumber { get; set; }
            [XmlElement("delivery_date")]
            public string DeliveryDate { get; set; }
            [XmlElement("valid")]
            public string Valid { get; set; }
            [XmlElement("date_add")]
            public string DateAdd { get; set; }
            /// <summary>
            /// Maps to the element date_upd, filled from Date_upd on the order record.
            /// </summary>
            [XmlElement("date_upd")]
            public string DateUpdate { get; set; }
            [XmlElement("shipping_number")]
            public string ShippingNumber { get; set; }
            [XmlElement("note")]
            public string Note { get; set; }
            [XmlElement("id_shop_group")]
            public string IdShopGroup { get; set; }
            [XmlElement("id_shop")]
            public string IdShop { get; set; }
            [XmlElement("secure_key")]
            public string SecureKey { get; set; }
            [XmlElement("payment")]
            public string Payment { get; set; }
            [XmlElement("recyclable")]
            public string Recyclable { get; set; }
            [XmlElement("gift")]
            public string Gift { get; set; }
            [XmlElement("gift_message")]
            public string GiftMessage { get; set; }
            [XmlElement("mobile_theme")]
            public string MobileTheme { get; set; }
            [XmlElement("total_discounts")]
            public string TotalDiscounts { get; set; }
            [XmlElement("total_discounts_tax_incl")]
            public string TotalDiscountsTaxIncl { get; set; }
            [XmlElement("total_discounts_tax_excl")]
            public string TotalDiscountsTaxExcl { get; set; }
            [XmlElement("total_paid")]
            public string TotalPaid { get; set; }
            [XmlElement("total_paid_tax_incl")]
            public string TotalPaidTaxIncl { get; set; }
            [XmlElement("total_paid_tax_excl")]
            public string TotalPaidTaxExcl { get; set; }
            [XmlElement("total_paid_real")]
            public string TotalPaidReal { get; set; }
            [XmlElement("total_products")]
            public string TotalProducts { get; set; }
            /// <summary>
            /// Written as total_products_wt and filled from Total_products_wt, alongside the plain
            /// total_products value.
            /// </summary>
            [XmlElement("total_products_wt")]
            public string TotalProductsWt { get; set; }
            [XmlElement("total_shipping")]
            public string TotalShipping { get; set; }
            [XmlElement("total_shipping_tax_incl")]
            public string TotalShippingTaxIncl { get; set; }
            [XmlElement("total_shipping_tax_excl")]
            public string TotalShippingTaxExcl { get; set; }
            [XmlElement("carrier_tax_rate")]
            public string CarrierTaxRate { get; set; }
            [XmlElement("total_wrapping")]
            public string TotalWrapping { get; set; }
            [XmlElement("total_wrapping_tax_incl")]
            public string TotalWrappingTaxIncl { get; set; }
            [XmlElement("total_wrapping_tax_excl")]
            public string TotalWrappingTaxExcl { get; set; }
            [XmlElement("round_mode")]
            public string RoundMode { get; set; }
            [XmlElement("round_type")]
            public string RoundType { get; set; }
            [XmlElement("conversion_rate")]
            public string ConversionRate { get; set; }
            [XmlElement("reference")]
            public string Reference { get; set; }
            /// <summary>
            /// Holds the nested rows. If left null, the whole associations element is dropped from
            /// the output.
            /// </summary>
            [XmlElement("associations")]
            public OrderAssociations Associations { get; set; }
        }

        public class OrderAssociations
        {
            [XmlElement("order_rows")]
            public OrderRows OrderRows { get; set; }
        }

        public class OrderRows
        {
            /// <summary>
            /// The serializer writes one order_row element per list item, placed directly under
            /// order_rows.
            /// </summary>
            [XmlElement("order_row")]
            public List<OrderRow> OrderRowList { get; set; }
        }

        public class OrderRow
        {
            /// <summary>
            /// Row Id and the ean13, isbn, upc and customization properties below are declared for
            /// the XML format, but psorderDTOToPrestashopOrder never fills them.
            /// </summary>
            [XmlElement("id")]
            public string Id { get; set; }
            [XmlElement("product_id")]
            public string ProductId{ get; set; }
            [XmlElement("product_attribute_id")]
            public string ProductAttributeId { get; set; }
            [XmlElement("product_quantity")]
            public string ProductQuantity { get; set; }
            [XmlElement("product_name")]
            public string ProductName { get; set; }
            [XmlElement("product_reference")]
            public string ProductReference { get; set; }
            [XmlElement("product_ean13")]
            public string ProductEan13 { get; set; }
            [XmlElement("product_isbn")]
            public string ProductIsbn { get; set; }
            [XmlElement("product_upc")]
            public string ProductUpc { get; set; }
            [XmlElement("product_price")]
            public string ProductPrice { get; set; }
            [XmlElement("id_customization")]
            public string IdCustomization { get; set; }
            [XmlElement("unit_price_tax_incl")]
            public string UnitPriceTaxIncl { get; set; }
            [XmlElement("unit_price_tax_excl")]
            public string UnitPriceTaxExcl { get; set; }
        }
    }
}
