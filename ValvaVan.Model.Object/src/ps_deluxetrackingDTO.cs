/*
 * Holds one tracking record as a set of settable values, most of them strings. Properties with a
 * private backing field store the new value and then call RaisePropertyChanged with their own
 * name, so anyone subscribed to PropertyChanged hears of every assignment, even one that repeats
 * the current value. Members declared as auto-properties or public fields store their values
 * silently and raise no event: id_attribute, id_certificate, id_status, quantity and everything
 * after quantity.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_deluxetrackingDTO

public class ps_deluxetrackingDTO: INotifyPropertyChanged
{
    /// <summary>
    /// Backing field for Id_tracking. Like every string field here, it is null until assigned, and
    /// no setter checks or trims what it receives.
    /// </summary>
    private string id_tracking;
    /// <summary>
    /// optional=false;pk=true;requerido=false;
    /// </summary>
    public string Id_tracking
    {
        get { return id_tracking;}
        // The value is stored before the event fires, so a handler that reads Id_tracking during
        // PropertyChanged already sees the new value.
        set { id_tracking = value;
        // The name is passed as a literal, so the CallerMemberName default is not used. If the
        // property is renamed and this string is not, the event reports a name that matches no
        // property.
        RaisePropertyChanged("Id_tracking");
        }
    }
    private string id_order;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_order
    {
        get { return id_order;}
        set { id_order = value;
        RaisePropertyChanged("Id_order");
        }
    }
    /// <summary>
    /// An auto-property with no backing field or notification: setting id_attribute updates the
    /// value, but PropertyChanged never fires for it.
    /// </summary>
    public string id_attribute { get; set; }
    /// <summary>
    /// Dates are kept as plain strings. Nothing here parses them, so the format is whatever the
    /// caller assigns.
    /// </summary>
    private string date_entry;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Date_entry
    {
        get { return date_entry;}
        set { date_entry = value;
        RaisePropertyChanged("Date_entry");
        }
    }
    private string id_supplier;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_supplier
    {
        get { return id_supplier;}
        set { id_supplier = value;
        RaisePropertyChanged("Id_supplier");
        }
    }
    private string id_product;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_product
    {
        get { return id_product;}
        set { id_product = value;
        RaisePropertyChanged("Id_product");
        }
    }
    private string product_entry;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Product_entry
    {
        get { return product_entry;}
        set { product_entry = value;
        RaisePropertyChanged("Product_entry");
        }
    }
    private string combination_reference;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Combination_reference
    {
        get { return combination_reference;}
        set { combination_reference = value;
        RaisePropertyChanged("Combination_reference");
        }
    }
    private string product_sold;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Product_sold
    {
        get { return product_sold;}
        set { product_sold = value;
        RaisePropertyChanged("Product_sold");
        }
    }
    private string entry_invoice;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Entry_invoice
    {
        get { return entry_invoice;}
        set { entry_invoice = value;
        RaisePropertyChanged("Entry_invoice");
        }
    }
    private string date_entry_invoice;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Date_entry_invoice
    {
        get { return date_entry_invoice;}
        set { date_entry_invoice = value;
        RaisePropertyChanged("Date_entry_invoice");
        }
    }
    private string date_expiry;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Date_expiry
    {
        get { return date_expiry;}
        set { date_expiry = value;
        RaisePropertyChanged("Date_expiry");
        }
    }
    private string entry_lot;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Entry_lot
    {
        get { return entry_lot;}
        set { entry_lot = value;
        RaisePropertyChanged("Entry_lot");
        }
    }
    private string manipulation;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Manipulation
    {
        get { return manipulation;}
        set { manipulation = value;
        RaisePropertyChanged("Manipulation");
        }
    }
    private string out_lot;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Out_lot
    {
        get { return out_lot;}
        set { out_lot = value;
        RaisePropertyChanged("Out_lot");
        }
    }
    private string date_out_invoice;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Date_out_invoice
    {
        get { return date_out_invoice;}
        set { date_out_invoice = value;
        RaisePropertyChanged("Date_out_invoice");
        }
    }
    /// <summary>
    /// These are public fields rather than properties, so assignments to them bypass
    /// RaisePropertyChanged. Reflection that lists only properties, such as GetProperties, does not
    /// return them.
    /// </summary>
    public string id_certificate;
    public string id_status;
    private string out_invoice;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Out_invoice
    {
        get { return out_invoice;}
        set { out_invoice = value;
        RaisePropertyChanged("Out_invoice");
        }
    }
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public int quantity { get; set; }

    /// <summary>
    /// quantity and the int members from here on default to 0 when unset, so a real 0 cannot be
    /// told apart from a value never assigned.
    /// </summary>
    public int id_movement { get; set; }

    public string id_tracking_movement { get; set; }

    public string retirado { get; set; }
    public int type { get; set; }

    public int id_shop { get; set; }

    public int id_shop_group { get; set; }
    #region Funciones notificacion de Cambios en BBDD
        /// <summary>
        /// Listeners subscribe here. The event stays null while nobody is subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes PropertyChanged with the given name. If the argument is omitted, the compiler
        /// fills caller with the calling member's name; a call from the Id_order setter would pass
        /// "Id_order".
        /// </summary>
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Skips raising when no handler is attached, because invoking a null delegate would
            // throw NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_deluxetrackingDTO
}
