/*
 * Holds flat records for supply orders and their lines, warehouses and their carrier,
 * product-location and shop links, web service accounts with their shop links and permissions, web
 * browsers, zones, zone-shop links and order states. Every value is kept as a String. Twelve of
 * the thirteen classes share one pattern: a private field sits behind each public property, the
 * setter stores the value and then calls RaisePropertyChanged with the property name written as a
 * literal, and that method fires the public PropertyChanged event when anyone is listening.
 * Records refer to each other only through equal id text such as Id_warehouse or Id_shop, and
 * nothing here parses, converts or checks those values. ps_estadosDTO differs: it has lowercase
 * auto-properties and raises no events.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Header row of a supply order, which its lines in ps_peldaza_supply_order_productsDTO point
    /// back to through Id_peldaza_supply_order. Each of its eleven properties starts as null and
    /// fires PropertyChanged once per assignment. A listener that refreshes a view on each event
    /// therefore sees one refresh per set, even when the same value is assigned twice in a row.
    /// </summary>
    public class ps_peldaza_supply_orderDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the order key as plain text. Nothing in the class rejects an empty or duplicate
        /// key, so uniqueness depends on whoever fills the record.
        /// </summary>
        private String id_peldaza_supply_order;
        public String Id_peldaza_supply_order
        {
            get
            {
                // Returns null until the setter has run, because the field has no initializer.
                return this.id_peldaza_supply_order;
            }
            set
            {
                // The field is assigned before the event fires, so a handler that reads
                // Id_peldaza_supply_order back through the getter already sees the new value.
                this.id_peldaza_supply_order = value;
                // The name is a hand-written literal rather than left to CallerMemberName. If the
                // property is renamed without changing this text, listeners receive a name that no
                // longer matches any property, and bindings on the renamed property stop
                // refreshing.
                this.RaisePropertyChanged("Id_peldaza_supply_order");
            }
        }
        /// <summary>
        /// Supplier, shop and warehouse ids are stored as text exactly as given. No lookup against
        /// those records happens here.
        /// </summary>
        private String id_supplier;
        public String Id_supplier
        {
            get
            {
                return this.id_supplier;
            }
            set
            {
                this.id_supplier = value;
                this.RaisePropertyChanged("Id_supplier");
            }
        }
        private String id_shop;
        public String Id_shop
        {
            get
            {
                return this.id_shop;
            }
            set
            {
                this.id_shop = value;
                this.RaisePropertyChanged("Id_shop");
            }
        }
        private String id_warehouse;
        public String Id_warehouse
        {
            get
            {
                return this.id_warehouse;
            }
            set
            {
                this.id_warehouse = value;
                this.RaisePropertyChanged("Id_warehouse");
            }
        }
        /// <summary>
        /// Kept as text and passed through unchanged, because the class attaches no meaning to any
        /// particular value.
        /// </summary>
        private String state;
        public String State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
                this.RaisePropertyChanged("State");
            }
        }
        /// <summary>
        /// No arithmetic happens here. A value such as "-5" stays the text "-5" until a consumer
        /// parses it, and non-numeric text is stored just as readily.
        /// </summary>
        private String wholesale_price_change;
        public String Wholesale_price_change
        {
            get
            {
                return this.wholesale_price_change;
            }
            set
            {
                this.wholesale_price_change = value;
                this.RaisePropertyChanged("Wholesale_price_change");
            }
        }
        /// <summary>
        /// Like Wholesale_price_change, assigning this changes only the field and raises one event.
        /// It does not touch any stock figure elsewhere in the class.
        /// </summary>
        private String stock_change;
        public String Stock_change
        {
            get
            {
                return this.stock_change;
            }
            set
            {
                this.stock_change = value;
                this.RaisePropertyChanged("Stock_change");
            }
        }
        private String note;
        public String Note
        {
            get
            {
                return this.note;
            }
            set
            {
                this.note = value;
                this.RaisePropertyChanged("Note");
            }
        }
        /// <summary>
        /// Both dates are strings in whatever format the writer used. Comparing two of them orders
        /// them character by character, not chronologically, unless every writer uses the same
        /// fixed-width format.
        /// </summary>
        private String date_order;
        public String Date_order
        {
            get
            {
                return this.date_order;
            }
            set
            {
                this.date_order = value;
                this.RaisePropertyChanged("Date_order");
            }
        }
        private String date_reception;
        public String Date_reception
        {
            get
            {
                return this.date_reception;
            }
            set
            {
                this.date_reception = value;
                this.RaisePropertyChanged("Date_reception");
            }
        }
        /// <summary>
        /// Stored as text and not interpreted. Setting it removes nothing; it only replaces the
        /// field and raises one Deleted event.
        /// </summary>
        private String deleted;
        public String Deleted
        {
            get
            {
                return this.deleted;
            }
            set
            {
                this.deleted = value;
                this.RaisePropertyChanged("Deleted");
            }
        }

        /// <summary>
        /// Event disparado en cambio de propiedad.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Método usado para disparar un evento indicando el nombre de la propiedad cambiada.
        /// </summary>        
        /// <param name="caller">Nombre de la propiedad modificada.</param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            // With no subscriber the event field is null, so this check skips the call and a set
            // does nothing beyond storing the value.
            if (this.PropertyChanged != null)
            {
                // Handlers run synchronously on the thread that called the setter, in subscription
                // order, with this instance as sender. An exception thrown by a handler propagates
                // out of the property setter after the field has already changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
    /// <summary>
    /// One line of a supplier order. Id_peldaza_supply_order pairs it with the order row by equal
    /// text, so "7" and "07" do not match.
    /// </summary>
    public class ps_peldaza_supply_order_productsDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Key of the line itself, separate from Id_peldaza_supply_order, which ties the line to
        /// its order header. An order with three lines is three instances sharing one
        /// Id_peldaza_supply_order value and having three different values here.
        /// </summary>
        private String id_peldaza_supply_order_products;
        public String Id_peldaza_supply_order_products
        {
            get
            {
                return this.id_peldaza_supply_order_products;
            }
            set
            {
                this.id_peldaza_supply_order_products = value;
                this.RaisePropertyChanged("Id_peldaza_supply_order_products");
            }
        }
        private String id_peldaza_supply_order;
        public String Id_peldaza_supply_order
        {
            get
            {
                return this.id_peldaza_supply_order;
            }
            set
            {
                this.id_peldaza_supply_order = value;
                this.RaisePropertyChanged("Id_peldaza_supply_order");
            }
        }
        /// <summary>
        /// Product and combination ids are plain text references. The class does not check that
        /// they belong together.
        /// </summary>
        private String id_product;
        public String Id_product
        {
            get
            {
                return this.id_product;
            }
            set
            {
                this.id_product = value;
                this.RaisePropertyChanged("Id_product");
            }
        }
        private String id_combination;
        public String Id_combination
        {
            get
            {
                return this.id_combination;
            }
            set
            {
                this.id_combination = value;
                this.RaisePropertyChanged("Id_combination");
            }
        }
        /// <summary>
        /// Quantity, Wholesale_price and Total are independent fields. For example, setting
        /// Quantity to "3" raises only a Quantity event and leaves Total unchanged, so keeping
        /// Total in step with quantity and price is up to the caller.
        /// </summary>
        private String quantity;
        public String Quantity
        {
            get
            {
                return this.quantity;
            }
            set
            {
                this.quantity = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        private String wholesale_price;
        public String Wholesale_price
        {
            get
            {
                return this.wholesale_price;
            }
            set
            {
                this.wholesale_price = value;
                this.RaisePropertyChanged("Wholesale_price");
            }
        }
        /// <summary>
        /// Not derived from Quantity or Wholesale_price. Whatever text is assigned is returned as
        /// is, including null.
        /// </summary>
        private String total;
        public String Total
        {
            get
            {
                return this.total;
            }
            set
            {
                this.total = value;
                this.RaisePropertyChanged("Total");
            }
        }
        /// <summary>
        /// Free text for the line, stored and announced like every other property.
        /// </summary>
        private String description;
        public String Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
                this.RaisePropertyChanged("Description");
            }
        }

        /// <summary>
        /// Event disparado en cambio de propiedad.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Método usado para disparar un evento indicando el nombre de la propiedad cambiada.
        /// </summary>        
        /// <param name="caller">Nombre de la propiedad modificada.</param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            // The event arguments carry only the property name. A listener that needs the new
            // value must read it from the sender.
            if (this.PropertyChanged != null)
            {
                // caller holds whatever the setter passed, for example "Quantity", so a listener
                // filtering on that name re-reads Quantity and nothing else.
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
    /// <summary>
    /// Warehouse record. Its Id_warehouse is the text that supply orders, carrier links, product
    /// locations and shop links repeat to refer to it, so those records match only when the strings
    /// are equal.
    /// </summary>
    public class ps_warehouseDTO : INotifyPropertyChanged
    {
        private String id_warehouse;
        public String Id_warehouse
        {
            get
            {
                return this.id_warehouse;
            }
            set
            {
                this.id_warehouse = value;
                this.RaisePropertyChanged("Id_warehouse");
            }
        }
        /// <summary>
        /// Currency, address and employee ids are held as text like the keys. No lookup against
        /// currency, address or employee records happens here.
        /// </summary>
        private String id_currency;
        public String Id_currency
        {
            get
            {
                return this.id_currency;
            }
            set
            {
                this.id_currency = value;
                this.RaisePropertyChanged("Id_currency");
            }
        }
        private String id_address;
        public String Id_address
        {
            get
            {
                return this.id_address;
            }
            set
            {
                this.id_address = value;
                this.RaisePropertyChanged("Id_address");
            }
        }
        private String id_employee;
        public String Id_employee
        {
            get
            {
                return this.id_employee;
            }
            set
            {
                this.id_employee = value;
                this.RaisePropertyChanged("Id_employee");
            }
        }
        private String reference;
        public String Reference
        {
            get
            {
                return this.reference;
            }
            set
            {
                this.reference = value;
                this.RaisePropertyChanged("Reference");
            }
        }
        private String name;
        public String Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
                this.RaisePropertyChanged("Name");
            }
        }
        /// <summary>
        /// Stored as text with no set of allowed values enforced in this class.
        /// </summary>
        private String management_type;
        public String Management_type
        {
            get
            {
                return this.management_type;
            }
            set
            {
                this.management_type = value;
                this.RaisePropertyChanged("Management_type");
            }
        }
        /// <summary>
        /// Same behaviour as Deleted on the supply order: text only, with one event per assignment.
        /// </summary>
        private String deleted;
        public String Deleted
        {
            get
            {
                return this.deleted;
            }
            set
            {
                this.deleted = value;
                this.RaisePropertyChanged("Deleted");
            }
        }

        /// <summary>
        /// Event disparado en cambio de propiedad.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Método usado para disparar un evento indicando el nombre de la propiedad cambiada.
        /// </summary>        
        /// <param name="caller">Nombre de la propiedad modificada.</param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                // Fires with this warehouse as sender. A handler that replaces a property on the
                // same instance re-enters RaisePropertyChanged before the outer call returns.
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
    /// <summary>
    /// Link row with only two keys, pairing one carrier id with one warehouse id. Several carriers
    /// for one warehouse appear as several instances, and nothing here stops the same pair from
    /// appearing twice.
    /// </summary>
    public class ps_warehouse_carrierDTO : INotifyPropertyChanged
    {
        private String id_carrier;
        public String Id_carrier
        {
            get
            {
                return this.id_carrier;
            }
            set
            {
                this.id_carrier = value;
                this.RaisePropertyChanged("Id_carrier");
            }
        }
        private String id_warehouse;
        public String Id_warehouse
        {
            get
            {
                return this.id_warehouse;
            }
            set
            {
                this.id_warehouse = value;
                this.RaisePropertyChanged("Id_warehouse");
            }
        }

        /// <summary>
        /// Event disparado en cambio de propiedad.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Método usado para disparar un evento indicando el nombre de la propiedad cambiada.
        /// </summary>        
        /// <param name="caller">Nombre de la propiedad modificada.</param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
    /// <summary>
    /// Pairs a product and product-attribute id with a warehouse and a Location text. All four ids
    /// and the location are free text held independently.
    /// </summary>
    public class ps_warehouse_product_locationDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Own key of the location row, distinct from the product and warehouse ids it references.
        /// </summary>
        private String id_warehouse_product_location;
        public String Id_warehouse_product_location
        {
            get
            {
                return this.id_warehouse_product_location;
            }
            set
            {
                this.id_warehouse_product_location = value;
                this.RaisePropertyChanged("Id_warehouse_product_location");
            }
        }
        private String id_product;
        public String Id_product
        {
            get
            {
                return this.id_product;
            }
            set
            {
                this.id_product = value;
                this.RaisePropertyChanged("Id_product");
            }
        }
        private String id_product_attribute;
        public String Id_product_attribute
        {
            get
            {
                return this.id_product_attribute;
            }
            set
            {
                this.id_product_attribute = value;
                this.RaisePropertyChanged("Id_product_attribute");
            }
        }
        private String id_warehouse;
        public String Id_warehouse
        {
            get
            {
                return this.id_warehouse;
            }
            set
            {
                this.id_warehouse = value;
                this.RaisePropertyChanged("Id_warehouse");
            }
        }
        /// <summary>
        /// Stored verbatim, so two locations that differ only in spacing or case count as different
        /// text.
        /// </summary>
        private String location;
        public String Location
        {
            get
            {
                return this.location;
            }
            set
            {
                this.location = value;
                this.RaisePropertyChanged("Location");
            }
        }

        /// <summary>
        /// Event disparado en cambio de propiedad.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Método usado para disparar un evento indicando el nombre de la propiedad cambiada.
        /// </summary>        
        /// <param name="caller">Nombre de la propiedad modificada.</param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
    /// <summary>
    /// Link row tying one shop id to one warehouse id. It has no key of its own, so an instance is
    /// identified only by the pair of values.
    /// </summary>
    public class ps_warehouse_shopDTO : INotifyPropertyChanged
    {
        private String id_shop;
        public String Id_shop
        {
            get
            {
                return this.id_shop;
            }
            set
            {
                this.id_shop = value;
                this.RaisePropertyChanged("Id_shop");
            }
        }
        private String id_warehouse;
        public String Id_warehouse
        {
            get
            {
                return this.id_warehouse;
            }
            set
            {
                this.id_warehouse = value;
                this.RaisePropertyChanged("Id_warehouse");
            }
        }

        /// <summary>
        /// Event disparado en cambio de propiedad.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Método usado para disparar un evento indicando el nombre de la propiedad cambiada.
        /// </summary>        
        /// <param name="caller">Nombre de la propiedad modificada.</param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
    /// <summary>
    /// Account record with seven text properties. Is_module and Active are stored as text and never
    /// converted to bool here, so readers and writers must agree on the values used.
    /// </summary>
    public class ps_webservice_accountDTO : INotifyPropertyChanged
    {
        private String id_webservice_account;
        public String Id_webservice_account
        {
            get
            {
                return this.id_webservice_account;
            }
            set
            {
                this.id_webservice_account = value;
                this.RaisePropertyChanged("Id_webservice_account");
            }
        }
        /// <summary>
        /// Held and announced like any other property. Assigning it raises a PropertyChanged event
        /// named "Key" to every listener.
        /// </summary>
        private String key;
        public String Key
        {
            get
            {
                return this.key;
            }
            set
            {
                this.key = value;
                this.RaisePropertyChanged("Key");
            }
        }
        private String description;
        public String Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
                this.RaisePropertyChanged("Description");
            }
        }
        /// <summary>
        /// Class_name and Module_name are plain text. Nothing in this class resolves them to a type
        /// or module.
        /// </summary>
        private String class_name;
        public String Class_name
        {
            get
            {
                return this.class_name;
            }
            set
            {
                this.class_name = value;
                this.RaisePropertyChanged("Class_name");
            }
        }
        private String is_module;
        public String Is_module
        {
            get
            {
                return this.is_module;
            }
            set
            {
                this.is_module = value;
                this.RaisePropertyChanged("Is_module");
            }
        }
        private String module_name;
        public String Module_name
        {
            get
            {
                return this.module_name;
            }
            set
            {
                this.module_name = value;
                this.RaisePropertyChanged("Module_name");
            }
        }
        private String active;
        public String Active
        {
            get
            {
                return this.active;
            }
            set
            {
                this.active = value;
                this.RaisePropertyChanged("Active");
            }
        }

        /// <summary>
        /// Event disparado en cambio de propiedad.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Método usado para disparar un evento indicando el nombre de la propiedad cambiada.
        /// </summary>        
        /// <param name="caller">Nombre de la propiedad modificada.</param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
    /// <summary>
    /// Link row pairing one account id with one shop id. An account used in several shops appears
    /// as several instances.
    /// </summary>
    public class ps_webservice_account_shopDTO : INotifyPropertyChanged
    {
        private String id_webservice_account;
        public String Id_webservice_account
        {
            get
            {
                return this.id_webservice_account;
            }
            set
            {
                this.id_webservice_account = value;
                this.RaisePropertyChanged("Id_webservice_account");
            }
        }
        private String id_shop;
        public String Id_shop
        {
            get
            {
                return this.id_shop;
            }
            set
            {
                this.id_shop = value;
                this.RaisePropertyChanged("Id_shop");
            }
        }

        /// <summary>
        /// Event disparado en cambio de propiedad.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Método usado para disparar un evento indicando el nombre de la propiedad cambiada.
        /// </summary>        
        /// <param name="caller">Nombre de la propiedad modificada.</param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
    /// <summary>
    /// Each instance pairs one Resource and one Method with an account through
    /// Id_webservice_account. An account with several permissions is therefore several instances
    /// sharing the same account id.
    /// </summary>
    public class ps_webservice_permissionDTO : INotifyPropertyChanged
    {
        private String id_webservice_permission;
        public String Id_webservice_permission
        {
            get
            {
                return this.id_webservice_permission;
            }
            set
            {
                this.id_webservice_permission = value;
                this.RaisePropertyChanged("Id_webservice_permission");
            }
        }
        private String resource;
        public String Resource
        {
            get
            {
                return this.resource;
            }
            set
            {
                this.resource = value;
                this.RaisePropertyChanged("Resource");
            }
        }
        /// <summary>
        /// Stored exactly as given, with no restriction to a fixed set of method names.
        /// </summary>
        private String method;
        public String Method
        {
            get
            {
                return this.method;
            }
            set
            {
                this.method = value;
                this.RaisePropertyChanged("Method");
            }
        }
        private String id_webservice_account;
        public String Id_webservice_account
        {
            get
            {
                return this.id_webservice_account;
            }
            set
            {
                this.id_webservice_account = value;
                this.RaisePropertyChanged("Id_webservice_account");
            }
        }

        /// <summary>
        /// Event disparado en cambio de propiedad.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Método usado para disparar un evento indicando el nombre de la propiedad cambiada.
        /// </summary>        
        /// <param name="caller">Nombre de la propiedad modificada.</param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
    /// <summary>
    /// Two-field record, an id and a display name, following the same notify-on-set pattern as the
    /// rest of the file.
    /// </summary>
    public class ps_web_browserDTO : INotifyPropertyChanged
    {
        private String id_web_browser;
        public String Id_web_browser
        {
            get
            {
                return this.id_web_browser;
            }
            set
            {
                this.id_web_browser = value;
                this.RaisePropertyChanged("Id_web_browser");
            }
        }
        private String name;
        public String Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
                this.RaisePropertyChanged("Name");
            }
        }

        /// <summary>
        /// Event disparado en cambio de propiedad.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Método usado para disparar un evento indicando el nombre de la propiedad cambiada.
        /// </summary>        
        /// <param name="caller">Nombre de la propiedad modificada.</param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
    /// <summary>
    /// Zone record whose Id_zone is repeated as text in ps_zone_shopDTO to link it to shops.
    /// </summary>
    public class ps_zoneDTO : INotifyPropertyChanged
    {
        private String id_zone;
        public String Id_zone
        {
            get
            {
                return this.id_zone;
            }
            set
            {
                this.id_zone = value;
                this.RaisePropertyChanged("Id_zone");
            }
        }
        private String name;
        public String Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
                this.RaisePropertyChanged("Name");
            }
        }
        /// <summary>
        /// Kept as text and not converted. Setting it raises an Active event and changes nothing
        /// else.
        /// </summary>
        private String active;
        public String Active
        {
            get
            {
                return this.active;
            }
            set
            {
                this.active = value;
                this.RaisePropertyChanged("Active");
            }
        }

        /// <summary>
        /// Event disparado en cambio de propiedad.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Método usado para disparar un evento indicando el nombre de la propiedad cambiada.
        /// </summary>        
        /// <param name="caller">Nombre de la propiedad modificada.</param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
    /// <summary>
    /// Unlike the other classes, this one implements no change notification. Its two
    /// auto-properties store values without raising any event, so a view bound to them does not
    /// update when they are set after binding. The property names are lowercase, so code or
    /// bindings that look them up by name must use that exact casing.
    /// </summary>
    public class ps_estadosDTO
    {
		public String name { get; set; }
		public String id_order_state { get; set; }
    }
    /// <summary>
    /// Link row pairing one zone id with one shop id. A zone shared by several shops appears as
    /// several instances.
    /// </summary>
    public class ps_zone_shopDTO : INotifyPropertyChanged
    {
        private String id_zone;
        public String Id_zone
        {
            get
            {
                return this.id_zone;
            }
            set
            {
                this.id_zone = value;
                this.RaisePropertyChanged("Id_zone");
            }
        }
        private String id_shop;
        public String Id_shop
        {
            get
            {
                return this.id_shop;
            }
            set
            {
                this.id_shop = value;
                this.RaisePropertyChanged("Id_shop");
            }
        }

        /// <summary>
        /// Event disparado en cambio de propiedad.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Método usado para disparar un evento indicando el nombre de la propiedad cambiada.
        /// </summary>        
        /// <param name="caller">Nombre de la propiedad modificada.</param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            // Same guard as in the other classes. When nothing is subscribed, setting Id_zone or
            // Id_shop only stores the text.
            if (this.PropertyChanged != null)
            {
                // Raises one event per assignment with the literal name chosen by the setter, here
                // "Id_zone" or "Id_shop".
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
