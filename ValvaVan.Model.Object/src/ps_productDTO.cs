/*
 * Holds one product record as a bindable object. Identifiers, flags, codes and dates are kept as
 * strings, and money, tax and size values are kept as decimals. Each public property returns its
 * private backing field as stored. On assignment it stores the value and then calls
 * RaisePropertyChanged, which reports the property's own name to anyone subscribed to
 * PropertyChanged, typically a data binding. No property checks, converts or trims its input. A
 * new instance has every string null and every decimal 0 until a caller fills it in.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_productDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Identifiers are stored as text, and nothing in this class checks that they are numeric,
        /// so any string, empty or null is accepted and kept as given.
        /// </summary>
        string id_product = null;
        string id_supplier = null;
        string id_manufacturer = null;
        string id_category_default = null;
        string id_shop_default = null;
        string id_tax_rules_group = null;
        /// <summary>
        /// on_sale and online_only are strings rather than bools, so callers compare text instead
        /// of testing true or false. Null here means the value was never assigned, which is
        /// different from any stored text.
        /// </summary>
        string on_sale = null;
        string online_only = null;
        string ean13 = null;
        string upc = null;
        /// <summary>
        /// Decimal fields start at 0, so an ecotax that was never set looks the same as a real
        /// zero. The string fields can show "never set" with null, but these cannot.
        /// </summary>
        decimal ecotax = 0;
        /// <summary>
        /// Quantities are strings too. Any arithmetic on them needs a parse by the caller, and that
        /// parse fails on null or non-numeric text.
        /// </summary>
        string quantity = null;
        string minimal_quantity = null;
        /// <summary>
        /// Prices use decimal, so an amount such as 19.99 is held exactly rather than as a binary
        /// approximation, and sums of such amounts do not drift.
        /// </summary>
        decimal price = 0;
        decimal wholesale_price = 0;
        string unity = null;
        decimal unit_price_ratio = 0;
        decimal additional_shipping_cost = 0;
        string reference = null;
        string supplier_reference = null;
        string location = null;
        /// <summary>
        /// width, height, depth and weight are decimals with no unit or range enforced here.
        /// Negative values are stored as given.
        /// </summary>
        decimal width = 0;
        decimal height = 0;
        decimal depth = 0;
        decimal weight = 0;
        /// <summary>
        /// The stock, customisation and visibility settings from here on are kept as raw strings.
        /// Their allowed values are decided wherever they are read or written, not in this class.
        /// </summary>
        string out_of_stock = null;
        string quantity_discount = null;
        string customizable = null;
        string uploadable_files = null;
        string text_fields = null;
        string active = null;
        string redirect_type = null;
        string id_product_redirected = null;
        string available_for_order = null;
        /// <summary>
        /// Dates are raw text with no format enforced. Ordering them as strings matches time order
        /// only if every value uses the same fixed-width layout.
        /// </summary>
        string available_date = null;
        string condition = null;
        string show_price = null;
        string indexed = null;
        string visibility = null;
        string cache_is_pack = null;
        string cache_has_attachments = null;
        string is_virtual = null;
        string cache_default_attribute = null;
        string date_add = null;
        string date_upd = null;
        string advanced_stock_management = null;
        string pack_stock_type = null;
        string id_pack_product_attribute = null;
        string depends_on_stock = null;
        /// <summary>
        /// name starts null like the other strings, so a display bound to Name shows nothing until
        /// it is assigned.
        /// </summary>
        string name = null;

        /// <summary>
        /// This property shows the pattern every property in this class follows. The getter returns
        /// the field untouched, and the setter stores first and then raises the event, so a handler
        /// that reads the property during the event already sees the new value.
        /// </summary>
        public string Id_product
        {
            get
            {
                return id_product;
            }
            set
            {
                id_product = value;
                // CallerMemberName supplies "Id_product" here without it being typed. The event
                // fires on every assignment, even when the new value equals the old one.
                RaisePropertyChanged();
            }
        }

        public string Id_supplier
        {
            get
            {
                return id_supplier;
            }
            set
            {
                id_supplier = value;
                RaisePropertyChanged();
            }
        }

        public string Id_manufacturer
        {
            get
            {
                return id_manufacturer;
            }
            set
            {
                id_manufacturer = value;
                RaisePropertyChanged();
            }
        }

        public string Id_category_default
        {
            get
            {
                return id_category_default;
            }
            set
            {
                id_category_default = value;
                RaisePropertyChanged();
            }
        }

        public string Id_shop_default
        {
            get
            {
                return id_shop_default;
            }
            set
            {
                id_shop_default = value;
                RaisePropertyChanged();
            }
        }

        public string Id_tax_rules_group
        {
            get
            {
                return id_tax_rules_group;
            }
            set
            {
                id_tax_rules_group = value;
                RaisePropertyChanged();
            }
        }

        public string On_sale
        {
            get
            {
                return on_sale;
            }
            set
            {
                on_sale = value;
                RaisePropertyChanged();
            }
        }

        public string Online_only
        {
            get
            {
                return online_only;
            }
            set
            {
                online_only = value;
                RaisePropertyChanged();
            }
        }

        public string Ean13
        {
            get
            {
                return ean13;
            }
            set
            {
                ean13 = value;
                RaisePropertyChanged();
            }
        }

        public string Upc
        {
            get
            {
                return upc;
            }
            set
            {
                upc = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Ecotax, like the other decimal properties, accepts any decimal, including negatives. Any
        /// range rule has to be applied by the caller before assigning.
        /// </summary>
        public decimal Ecotax
        {
            get
            {
                return ecotax;
            }
            set
            {
                ecotax = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Quantity passes text straight through, so "5", "" and null are all stored as they are,
        /// and subscribers are told of each change.
        /// </summary>
        public string Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
                RaisePropertyChanged();
            }
        }

        public string Minimal_quantity
        {
            get
            {
                return minimal_quantity;
            }
            set
            {
                minimal_quantity = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Price is the only plain price on the product. Wholesale_price and Unit_price_ratio below
        /// are stored separately, and nothing here keeps the three consistent with one another.
        /// </summary>
        public decimal Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
                RaisePropertyChanged();
            }
        }

        public decimal Wholesale_price
        {
            get
            {
                return wholesale_price;
            }
            set
            {
                wholesale_price = value;
                RaisePropertyChanged();
            }
        }

        public string Unity
        {
            get
            {
                return unity;
            }
            set
            {
                unity = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Unit_price_ratio is stored as given. No division or derived unit price is computed in
        /// this class, so a ratio of 0 cannot cause a divide-by-zero here.
        /// </summary>
        public decimal Unit_price_ratio
        {
            get
            {
                return unit_price_ratio;
            }
            set
            {
                unit_price_ratio = value;
                RaisePropertyChanged();
            }
        }

        public decimal Additional_shipping_cost
        {
            get
            {
                return additional_shipping_cost;
            }
            set
            {
                additional_shipping_cost = value;
                RaisePropertyChanged();
            }
        }

        public string Reference
        {
            get
            {
                return reference;
            }
            set
            {
                reference = value;
                RaisePropertyChanged();
            }
        }

        public string Supplier_reference
        {
            get
            {
                return supplier_reference;
            }
            set
            {
                supplier_reference = value;
                RaisePropertyChanged();
            }
        }

        public string Location
        {
            get
            {
                return location;
            }
            set
            {
                location = value;
                RaisePropertyChanged();
            }
        }

        public decimal Width
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
                RaisePropertyChanged();
            }
        }

        public decimal Height
        {
            get
            {
                return height;
            }
            set
            {
                height = value;
                RaisePropertyChanged();
            }
        }

        public decimal Depth
        {
            get
            {
                return depth;
            }
            set
            {
                depth = value;
                RaisePropertyChanged();
            }
        }

        public decimal Weight
        {
            get
            {
                return weight;
            }
            set
            {
                weight = value;
                RaisePropertyChanged();
            }
        }

        public string Out_of_stock
        {
            get
            {
                return out_of_stock;
            }
            set
            {
                out_of_stock = value;
                RaisePropertyChanged();
            }
        }

        public string Quantity_discount
        {
            get
            {
                return quantity_discount;
            }
            set
            {
                quantity_discount = value;
                RaisePropertyChanged();
            }
        }

        public string Customizable
        {
            get
            {
                return customizable;
            }
            set
            {
                customizable = value;
                RaisePropertyChanged();
            }
        }

        public string Uploadable_files
        {
            get
            {
                return uploadable_files;
            }
            set
            {
                uploadable_files = value;
                RaisePropertyChanged();
            }
        }

        public string Text_fields
        {
            get
            {
                return text_fields;
            }
            set
            {
                text_fields = value;
                RaisePropertyChanged();
            }
        }

        public string Active
        {
            get
            {
                return active;
            }
            set
            {
                active = value;
                RaisePropertyChanged();
            }
        }

        public string Redirect_type
        {
            get
            {
                return redirect_type;
            }
            set
            {
                redirect_type = value;
                RaisePropertyChanged();
            }
        }

        public string Id_product_redirected
        {
            get
            {
                return id_product_redirected;
            }
            set
            {
                id_product_redirected = value;
                RaisePropertyChanged();
            }
        }

        public string Available_for_order
        {
            get
            {
                return available_for_order;
            }
            set
            {
                available_for_order = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Available_date is held as a string, so an invalid or empty date is accepted and only
        /// fails where a caller tries to parse it.
        /// </summary>
        public string Available_date
        {
            get
            {
                return available_date;
            }
            set
            {
                available_date = value;
                RaisePropertyChanged();
            }
        }

        public string Condition
        {
            get
            {
                return condition;
            }
            set
            {
                condition = value;
                RaisePropertyChanged();
            }
        }

        public string Show_price
        {
            get
            {
                return show_price;
            }
            set
            {
                show_price = value;
                RaisePropertyChanged();
            }
        }

        public string Indexed
        {
            get
            {
                return indexed;
            }
            set
            {
                indexed = value;
                RaisePropertyChanged();
            }
        }

        public string Visibility
        {
            get
            {
                return visibility;
            }
            set
            {
                visibility = value;
                RaisePropertyChanged();
            }
        }

        public string Cache_is_pack
        {
            get
            {
                return cache_is_pack;
            }
            set
            {
                cache_is_pack = value;
                RaisePropertyChanged();
            }
        }

        public string Cache_has_attachments
        {
            get
            {
                return cache_has_attachments;
            }
            set
            {
                cache_has_attachments = value;
                RaisePropertyChanged();
            }
        }

        public string Is_virtual
        {
            get
            {
                return is_virtual;
            }
            set
            {
                is_virtual = value;
                RaisePropertyChanged();
            }
        }

        public string Cache_default_attribute
        {
            get
            {
                return cache_default_attribute;
            }
            set
            {
                cache_default_attribute = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Date_add and Date_upd below are ordinary settable strings. Nothing here fills them in
        /// automatically when the object is created or changed.
        /// </summary>
        public string Date_add
        {
            get
            {
                return date_add;
            }
            set
            {
                date_add = value;
                RaisePropertyChanged();
            }
        }

        public string Date_upd
        {
            get
            {
                return date_upd;
            }
            set
            {
                date_upd = value;
                RaisePropertyChanged();
            }
        }

        public string Advanced_stock_management
        {
            get
            {
                return advanced_stock_management;
            }
            set
            {
                advanced_stock_management = value;
                RaisePropertyChanged();
            }
        }

        public string Pack_stock_type
        {
            get
            {
                return pack_stock_type;
            }
            set
            {
                pack_stock_type = value;
                RaisePropertyChanged();
            }
        }

        public string Id_pack_product_attribute
        {
            get
            {
                return id_pack_product_attribute;
            }
            set
            {
                id_pack_product_attribute = value;
                RaisePropertyChanged();
            }
        }

        public string Depends_on_stock
        {
            get
            {
                return depends_on_stock;
            }
            set
            {
                depends_on_stock = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Name is the last property. A setter for it raises "Name", which lets a list row bound to
        /// this object update its caption.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                RaisePropertyChanged();
            }
        }

        #region NotifyPropertyChanged adding
        /// <summary>
        /// This event is null until a handler subscribes with +=. Each handler receives this object
        /// as the sender and the changed property's name in the event arguments.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

         /// <summary>
         /// This method is public, so outside code can raise a notification too. Called with no
         /// argument, the compiler passes the calling member's name: from the Price setter that is
         /// "Price". An explicit string is passed on exactly as given.
         /// </summary>
         public void RaisePropertyChanged([CallerMemberName] string caller = "")
         {
             // Skipping the call when no handler is attached avoids a NullReferenceException on
             // objects that were never bound.
             if(this.PropertyChanged != null)
             {
                 this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
             }
             
         }
        #endregion

         public static void xxx()
         {
         }
    }
}
