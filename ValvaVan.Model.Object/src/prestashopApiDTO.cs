/*
 * Maps the store web service's XML listing of its resources onto nested classes through
 * XmlSerializer attributes. Deserializing starts from PrestashopAPI, whose root name matches
 * "prestashop", then goes down into Api, one Endpoint per resource element, and each endpoint's
 * optional Description and Schema children. Binding goes by the attribute strings, not the
 * property names, so renaming a C# property changes nothing, but editing a string detaches that
 * value from the XML. Every Href is read in the XLink namespace, while the method flags and the
 * schema type carry no namespace. The classes hold no logic, and callers only read the filled
 * properties.
 */
using System.Xml.Serialization;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Maps the store web service's endpoint list XML; the document root is "prestashop" holding
    /// one "api" element.
    /// </summary>
    public class prestashopApiDTO
    {
        /// <summary>
        /// Not serialized as the root; PrestashopAPI is the root type when deserializing.
        /// </summary>
        public PrestashopAPI prestApi { get; set; }

        /// <summary>
        /// XmlRoot takes effect only when PrestashopAPI is the type given to XmlSerializer. A
        /// serializer built for prestashopApiDTO would instead expect a root element named after
        /// that outer class, so "prestashop" would not match.
        /// </summary>
        [XmlRoot("prestashop")]
        public class PrestashopAPI
        {
            /// <summary>
            /// If the document has no api element, Api stays null, so a caller has to check it
            /// before reading any endpoint or ShopName.
            /// </summary>
            [XmlElement("api")]
            public Api Api { get; set; }
        }

        /// <summary>
        /// One property per resource; an element absent from the XML leaves its property null.
        /// </summary>
        public class Api
        {
            /// <summary>
            /// Shop name read from an attribute on the api element.
            /// </summary>
            [XmlAttribute("shopName")]
            public string ShopName { get; set; }

            /// <summary>
            /// Element names keep the service's lowercase, underscore spelling, so "cart_rules"
            /// binds to CartRules. Matching is case-sensitive, so an element spelled "Addresses"
            /// would not bind and the property would stay null.
            /// </summary>
            [XmlElement("addresses")]
            public Endpoint Addresses { get; set; }

            [XmlElement("attachments")]
            public Endpoint Attachments { get; set; }

            [XmlElement("carriers")]
            public Endpoint Carriers { get; set; }

            [XmlElement("cart_rules")]
            public Endpoint CartRules { get; set; }

            [XmlElement("carts")]
            public Endpoint Carts { get; set; }

            [XmlElement("categories")]
            public Endpoint Categories { get; set; }

            [XmlElement("combinations")]
            public Endpoint Combinations { get; set; }

            [XmlElement("configurations")]
            public Endpoint Configurations { get; set; }

            [XmlElement("contacts")]
            public Endpoint Contacts { get; set; }

            /// <summary>
            /// The element name is the long form "content_management_system", and only that exact
            /// spelling fills this property.
            /// </summary>
            [XmlElement("content_management_system")]
            public Endpoint ContentManagementSystem { get; set; }

            [XmlElement("countries")]
            public Endpoint Countries { get; set; }

            [XmlElement("currencies")]
            public Endpoint Currencies { get; set; }

            [XmlElement("customer_messages")]
            public Endpoint CustomerMessages { get; set; }

            [XmlElement("customer_threads")]
            public Endpoint CustomerThreads { get; set; }

            [XmlElement("customers")]
            public Endpoint Customers { get; set; }

            [XmlElement("customizations")]
            public Endpoint Customizations { get; set; }

            [XmlElement("deliveries")]
            public Endpoint Deliveries { get; set; }

            [XmlElement("employees")]
            public Endpoint Employees { get; set; }

            [XmlElement("groups")]
            public Endpoint Groups { get; set; }

            [XmlElement("guests")]
            public Endpoint Guests { get; set; }

            [XmlElement("image_types")]
            public Endpoint ImageTypes { get; set; }

            [XmlElement("images")]
            public Endpoint Images { get; set; }

            [XmlElement("languages")]
            public Endpoint Languages { get; set; }

            [XmlElement("manufacturers")]
            public Endpoint Manufacturers { get; set; }

            [XmlElement("messages")]
            public Endpoint Messages { get; set; }

            /// <summary>
            /// The order-related names differ only by prefix. Each string binds to exactly one
            /// property, so "orders", "order_states" and the like never fill each other's values.
            /// </summary>
            [XmlElement("order_carriers")]
            public Endpoint OrderCarriers { get; set; }

            [XmlElement("order_cart_rules")]
            public Endpoint OrderCartRules { get; set; }

            [XmlElement("order_details")]
            public Endpoint OrderDetails { get; set; }

            [XmlElement("order_histories")]
            public Endpoint OrderHistories { get; set; }

            [XmlElement("order_invoices")]
            public Endpoint OrderInvoices { get; set; }

            [XmlElement("order_payments")]
            public Endpoint OrderPayments { get; set; }

            /// <summary>
            /// This string is singular, unlike most of its neighbours. The XML element must read
            /// "order_slip" exactly, or the property is left null.
            /// </summary>
            [XmlElement("order_slip")]
            public Endpoint OrderSlip { get; set; }

            [XmlElement("order_states")]
            public Endpoint OrderStates { get; set; }

            [XmlElement("orders")]
            public Endpoint Orders { get; set; }

            [XmlElement("price_ranges")]
            public Endpoint PriceRanges { get; set; }

            [XmlElement("product_customization_fields")]
            public Endpoint ProductCustomizationFields { get; set; }

            [XmlElement("product_feature_values")]
            public Endpoint ProductFeatureValues { get; set; }

            [XmlElement("product_features")]
            public Endpoint ProductFeatures { get; set; }

            [XmlElement("product_option_values")]
            public Endpoint ProductOptionValues { get; set; }

            [XmlElement("product_options")]
            public Endpoint ProductOptions { get; set; }

            [XmlElement("product_suppliers")]
            public Endpoint ProductSuppliers { get; set; }

            [XmlElement("products")]
            public Endpoint Products { get; set; }

            /// <summary>
            /// Search uses the same Endpoint shape as the resources, so it carries the same href,
            /// method flags and schema children.
            /// </summary>
            [XmlElement("search")]
            public Endpoint Search { get; set; }

            [XmlElement("shop_groups")]
            public Endpoint ShopGroups { get; set; }

            [XmlElement("shop_urls")]
            public Endpoint ShopUrls { get; set; }

            [XmlElement("shops")]
            public Endpoint Shops { get; set; }

            [XmlElement("specific_price_rules")]
            public Endpoint SpecificPriceRules { get; set; }

            [XmlElement("specific_prices")]
            public Endpoint SpecificPrices { get; set; }

            /// <summary>
            /// "states" binds only here, not to OrderStates or SupplyOrderStates, because element
            /// matching is by full name.
            /// </summary>
            [XmlElement("states")]
            public Endpoint States { get; set; }

            [XmlElement("stock_availables")]
            public Endpoint StockAvailables { get; set; }

            [XmlElement("stock_movement_reasons")]
            public Endpoint StockMovementReasons { get; set; }

            [XmlElement("stock_movements")]
            public Endpoint StockMovements { get; set; }

            [XmlElement("stocks")]
            public Endpoint Stocks { get; set; }

            [XmlElement("stores")]
            public Endpoint Stores { get; set; }

            [XmlElement("suppliers")]
            public Endpoint Suppliers { get; set; }

            [XmlElement("supply_order_details")]
            public Endpoint SupplyOrderDetails { get; set; }

            [XmlElement("supply_order_histories")]
            public Endpoint SupplyOrderHistories { get; set; }

            [XmlElement("supply_order_receipt_histories")]
            public Endpoint SupplyOrderReceiptHistories { get; set; }

            [XmlElement("supply_order_states")]
            public Endpoint SupplyOrderStates { get; set; }

            /// <summary>
            /// The five supply_order names are matched independently. A listing that offers only
            /// some of them leaves the rest null.
            /// </summary>
            [XmlElement("supply_orders")]
            public Endpoint SupplyOrders { get; set; }

            [XmlElement("tags")]
            public Endpoint Tags { get; set; }

            [XmlElement("tax_rule_groups")]
            public Endpoint TaxRuleGroups { get; set; }

            [XmlElement("tax_rules")]
            public Endpoint TaxRules { get; set; }

            [XmlElement("taxes")]
            public Endpoint Taxes { get; set; }

            [XmlElement("translated_configurations")]
            public Endpoint TranslatedConfigurations { get; set; }

            [XmlElement("warehouse_product_locations")]
            public Endpoint WarehouseProductLocations { get; set; }

            [XmlElement("warehouses")]
            public Endpoint Warehouses { get; set; }

            [XmlElement("weight_ranges")]
            public Endpoint WeightRanges { get; set; }

            /// <summary>
            /// This is the last resource mapped. An element in the XML with no matching property
            /// here is skipped during deserialization and its data is lost.
            /// </summary>
            [XmlElement("zones")]
            public Endpoint Zones { get; set; }
        }

        /// <summary>
        /// One resource link with the HTTP methods allowed on it; a missing method attribute reads
        /// as false.
        /// </summary>
        public class Endpoint
        {
            /// <summary>
            /// The attribute is read from the XLink namespace.
            /// </summary>
            [XmlAttribute("href", Namespace = "http://www.w3.org/1999/xlink")]
            public string Href { get; set; }

            /// <summary>
            /// The flag text must be a valid XML Schema boolean such as "true", "false", "1" or
            /// "0". Other text such as "yes" makes deserialization throw, not read as false.
            /// </summary>
            [XmlAttribute("get")]
            public bool Get { get; set; }

            [XmlAttribute("put")]
            public bool Put { get; set; }

            /// <summary>
            /// Because a missing attribute and an explicit "false" both give false, the model
            /// cannot tell an absent flag from a denied method.
            /// </summary>
            [XmlAttribute("post")]
            public bool Post { get; set; }

            [XmlAttribute("delete")]
            public bool Delete { get; set; }

            [XmlAttribute("head")]
            public bool Head { get; set; }

            /// <summary>
            /// There is at most one description per endpoint, and it stays null when the element is
            /// absent.
            /// </summary>
            [XmlElement("description")]
            public Description Description { get; set; }

            /// <summary>
            /// Repeated "schema" elements fill this array directly, without a wrapper element; it
            /// stays null when none exist.
            /// </summary>
            [XmlElement("schema")]
            public Schema[] Schemas { get; set; }
        }

        /// <summary>
        /// Same link and method attributes as Endpoint, plus the element's inner text.
        /// </summary>
        public class Description
        {
            /// <summary>
            /// An href written without the XLink namespace has no namespace, so it does not bind
            /// here and Href stays null.
            /// </summary>
            [XmlAttribute("href", Namespace = "http://www.w3.org/1999/xlink")]
            public string Href { get; set; }

            /// <summary>
            /// These flags mirror Endpoint's one for one, so any parsing rule changed there has to
            /// be repeated here to keep the two in step.
            /// </summary>
            [XmlAttribute("get")]
            public bool Get { get; set; }

            [XmlAttribute("put")]
            public bool Put { get; set; }

            [XmlAttribute("post")]
            public bool Post { get; set; }

            [XmlAttribute("delete")]
            public bool Delete { get; set; }

            /// <summary>
            /// As on Endpoint, "head" is a plain attribute, and a missing one reads as false.
            /// </summary>
            [XmlAttribute("head")]
            public bool Head { get; set; }

            /// <summary>
            /// Holds the text content of the description element.
            /// </summary>
            [XmlText]
            public string Text { get; set; }
        }

        /// <summary>
        /// A schema link for an endpoint together with its type attribute.
        /// </summary>
        public class Schema
        {
            /// <summary>
            /// Bound in the XLink namespace like the other links, so each schema element's href
            /// needs the same namespace to be read.
            /// </summary>
            [XmlAttribute("href", Namespace = "http://www.w3.org/1999/xlink")]
            public string Href { get; set; }

            /// <summary>
            /// The type is kept as raw text with no check against any list of values, and it stays
            /// null when the attribute is missing.
            /// </summary>
            [XmlAttribute("type")]
            public string Type { get; set; }
        }
    }
}
