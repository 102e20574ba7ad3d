/*
 * Defines five separate data holders that keep every value as a string. Each property setter
 * writes its private field and then announces the change through the INotifyPropertyChanged event.
 * The classes share no state and do not refer to one another, so each instance keeps its own
 * fields and its own list of subscribers. Nothing is converted, validated or compared, so any
 * string, including null, is stored and announced, and assigning the same value twice raises two
 * notifications.
 */
using System.ComponentModel; 


namespace ValvaVan.Model.Objects
{
    /// <summary>
    /// Holds three string identifiers. Like every class here it has no constructor, so each
    /// property reads null until it is first assigned.
    /// </summary>
    public class ps_lansato_rates_groupDTO : INotifyPropertyChanged
    {
        // These fields hold the values for the public properties. 
        private string id_group;
        private string id_rate;
        private string id_shop;

        public string Id_group
        {
            get { return id_group; }
            set
            {
                // The field is written before the notification so that a listener reading Id_group
                // inside its handler sees the new value rather than the old one.
                id_group = value;
                // The name is passed as a literal, which overrides CallerMemberName. It must match
                // the property name exactly, or listeners waiting for "Id_group" will not refresh,
                // so renaming the property means editing this string too.
                RaisePropertyChanged("Id_group");
            }
        }

        public string Id_rate
        {
            get { return id_rate; }
            set
            {
                id_rate = value;
                RaisePropertyChanged("Id_rate");
            }
        }

        public string Id_shop
        {
            get { return id_shop; }
            set
            {
                id_shop = value;
                RaisePropertyChanged("Id_shop");
            }
        }

        /// <summary>
        /// Stays null while nobody has subscribed. Each += adds a handler, and on every raised
        /// change all handlers run in the order they were added.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with this instance as sender and the given name. When called with
        /// no argument, the compiler fills caller with the calling member's name, so a call from
        /// inside the Id_shop setter would pass "Id_shop".
        /// </summary>
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // The event is null when no handler is attached, and invoking a null delegate throws
            // NullReferenceException. This check lets setters work on objects that nobody listens
            // to.
            if (PropertyChanged != null)
            {
                // Handlers run synchronously on the thread that made the assignment, so the setter
                // does not return until every subscriber has finished. An exception thrown by a
                // handler escapes the setter after the field has already changed.
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }

    }

    /// <summary>
    /// Pairs a rate and a shop identifier with text fields. Global_rate is held as a string like
    /// everything else, so callers must parse it themselves if they need a number.
    /// </summary>
    public class ps_lansato_rates_descriptionDTO : INotifyPropertyChanged
    {
        // These fields hold the values for the public properties. 
        private string id_rate;
        private string id_shop;
        private string description;
        private string global_rate;
        private string name;

        public string Id_rate
        {
            get { return id_rate; }
            set
            {
                id_rate = value;
                // Other classes here also raise "Id_rate". A listener attached to several objects
                // tells them apart by the sender argument, which is always this instance.
                RaisePropertyChanged("Id_rate");
            }
        }

        public string Id_shop
        {
            get { return id_shop; }
            set
            {
                id_shop = value;
                RaisePropertyChanged("Id_shop");
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                RaisePropertyChanged("Description");
            }
        }

        public string Global_rate
        {
            get { return global_rate; }
            set
            {
                global_rate = value;
                RaisePropertyChanged("Global_rate");
            }
        }


        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                RaisePropertyChanged("Name");
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same notification pattern as in ps_lansato_rates_groupDTO. The null check is needed for
        /// the same reason.
        /// </summary>
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }

    }

    /// <summary>
    /// Links Id_rate, Id_product and Id_shop to a Price string. The format of Price, such as its
    /// separator or precision, is whatever the caller supplies, and nothing here checks it.
    /// </summary>
    public class ps_lansato_rates_priceDTO : INotifyPropertyChanged
    {
        // These fields hold the values for the public properties. 
        private string id_rate;
        private string id_product;
        private string id_shop;
        private string price;

        public string Id_rate
        {
            get { return id_rate; }
            set
            {
                id_rate = value;
                RaisePropertyChanged("Id_rate");
            }
        }

        public string Id_product
        {
            get { return id_product; }
            set
            {
                id_product = value;
                RaisePropertyChanged("Id_product");
            }
        }

        public string Id_shop
        {
            get { return id_shop; }
            set
            {
                id_shop = value;
                RaisePropertyChanged("Id_shop");
            }
        }

        public string Price
        {
            get { return price; }
            set
            {
                price = value;
                // Strings are compared as text, so "9.90" and "9,90" count as different values to
                // any listener that compares them.
                RaisePropertyChanged("Price");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same notification pattern as in ps_lansato_rates_groupDTO. The null check is needed for
        /// the same reason.
        /// </summary>
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }

    }

    /// <summary>
    /// Stores Date_add, Amount and Paid as strings, so callers must convert them before sorting or
    /// summing entries. Ordered as text, for example, an Amount of "100" comes before "20".
    /// </summary>
    public class ps_seller_historyDTO : INotifyPropertyChanged
    {
        // These fields hold the values for the public properties. 
        private string id_seller_history;
        private string id_seller;
        private string date_add;
        private string amount;
        private string description;
        private string paid;

        public string Id_seller_history
        {
            get { return id_seller_history; }
            set
            {
                id_seller_history = value;
                RaisePropertyChanged("Id_seller_history");
            }
        }

        public string Id_seller
        {
            get { return id_seller; }
            set
            {
                id_seller = value;
                RaisePropertyChanged("Id_seller");
            }
        }

        public string Date_add
        {
            get { return date_add; }
            set
            {
                date_add = value;
                RaisePropertyChanged("Date_add");
            }
        }

        public string Amount
        {
            get { return amount; }
            set
            {
                amount = value;
                RaisePropertyChanged("Amount");
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                RaisePropertyChanged("Description");
            }
        }

        public string Paid
        {
            get { return paid; }
            set
            {
                paid = value;
                RaisePropertyChanged("Paid");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same notification pattern as in ps_lansato_rates_groupDTO. The null check is needed for
        /// the same reason.
        /// </summary>
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }

    }

    /// <summary>
    /// Holds fifteen independent string fields. Precio and Precio_iva, and Total and Total_iva, are
    /// stored separately, so setting one never recomputes the other or raises a notification for
    /// it.
    /// </summary>
    public class ps_tpv_temp_ticketDTO : INotifyPropertyChanged
    {
        // These fields hold the values for the public properties. 
        private string id_tpv;
        private string id_equipo;
        private string id_linea;
        private string id_product;
        private string id_product_attribute;
        private string unidades;
        private string descripcion;
        private string precio;
        private string precio_iva;
        private string dto;
        private string total;
        private string total_iva;
        private string tipo_iva;
        private string id_seller;
        private string reimpresion;

        public string Id_tpv
        {
            get { return id_tpv; }
            set
            {
                id_tpv = value;
                RaisePropertyChanged("Id_tpv");
            }
        }

        public string Id_equipo
        {
            get { return id_equipo; }
            set
            {
                id_equipo = value;
                RaisePropertyChanged("Id_equipo");
            }
        }

        public string Id_linea
        {
            get { return id_linea; }
            set
            {
                id_linea = value;
                RaisePropertyChanged("Id_linea");
            }
        }

        public string Id_product
        {
            get { return id_product; }
            set
            {
                id_product = value;
                RaisePropertyChanged("Id_product");
            }
        }

        public string Id_product_attribute
        {
            get { return id_product_attribute; }
            set
            {
                id_product_attribute = value;
                RaisePropertyChanged("Id_product_attribute");
            }
        }

        public string Unidades
        {
            get { return unidades; }
            set
            {
                unidades = value;
                RaisePropertyChanged("Unidades");
            }
        }


        public string Descripcion
        {
            get { return descripcion; }
            set
            {
                descripcion = value;
                RaisePropertyChanged("Descripcion");
            }
        }

        public string Precio
        {
            get { return precio; }
            set
            {
                precio = value;
                RaisePropertyChanged("Precio");
            }
        }

        public string Precio_iva
        {
            get { return precio_iva; }
            set
            {
                precio_iva = value;
                RaisePropertyChanged("Precio_iva");
            }
        }


        public string Dto
        {
            get { return dto; }
            set
            {
                dto = value;
                RaisePropertyChanged("Dto");
            }
        }


        /// <summary>
        /// Total is not derived from Unidades, Precio or Dto here. Assigning Unidades leaves Total
        /// unchanged, so whoever fills the object must keep these values consistent.
        /// </summary>
        public string Total
        {
            get { return total; }
            set
            {
                total = value;
                RaisePropertyChanged("Total");
            }
        }

        public string Total_iva
        {
            get { return total_iva; }
            set
            {
                total_iva = value;
                RaisePropertyChanged("Total_iva");
            }
        }

        public string Tipo_iva
        {
            get { return tipo_iva; }
            set
            {
                tipo_iva = value;
                RaisePropertyChanged("Tipo_iva");
            }
        }

        public string Id_seller
        {
            get { return id_seller; }
            set
            {
                id_seller = value;
                RaisePropertyChanged("Id_seller");
            }
        }

        public string Reimpresion
        {
            get { return reimpresion; }
            set
            {
                reimpresion = value;
                RaisePropertyChanged("Reimpresion");
            }
        }

        /// <summary>
        /// Each instance has its own event, so a subscription on one object reports nothing about
        /// changes on another.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same notification pattern as in ps_lansato_rates_groupDTO. The null check is needed for
        /// the same reason.
        /// </summary>
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }

    }
}
