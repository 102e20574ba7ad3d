/*
 * Holds one group row: an id, Reduction, the price display method, a Show_prices value and add and
 * update dates. All are strings with change-notifying setters.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_groupDTO

public class ps_groupDTO: INotifyPropertyChanged
{
    private string id_group;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_group
    {
        get { return id_group;}
        set { id_group = value;
        RaisePropertyChanged("Id_group");
        }
    }
    /// <summary>
    /// Reduction is a string, so any numeric use, such as applying it to a price, needs parsing by
    /// the caller. An unparsable value is not rejected here.
    /// </summary>
    private string reduction;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Reduction
    {
        get { return reduction;}
        set { reduction = value;
        RaisePropertyChanged("Reduction");
        }
    }
    private string price_display_method;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Price_display_method
    {
        get { return price_display_method;}
        set { price_display_method = value;
        RaisePropertyChanged("Price_display_method");
        }
    }
    /// <summary>
    /// Show_prices is text rather than bool, so callers compare it as a string.
    /// </summary>
    private string show_prices;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Show_prices
    {
        get { return show_prices;}
        set { show_prices = value;
        RaisePropertyChanged("Show_prices");
        }
    }
    /// <summary>
    /// The dates are unparsed strings. Date_upd is not refreshed when other properties change.
    /// </summary>
    private string date_add;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Date_add
    {
        get { return date_add;}
        set { date_add = value;
        RaisePropertyChanged("Date_add");
        }
    }
    private string date_upd;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Date_upd
    {
        get { return date_upd;}
        set { date_upd = value;
        RaisePropertyChanged("Date_upd");
        }
    }
    #region Funciones notificacion de Cambios en BBDD
        /// <summary>
        /// Stays null until a listener subscribes, and RaisePropertyChanged relies on that to skip
        /// work.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each setter passes its property name explicitly; for example, setting Reduction raises
        /// PropertyChanged with "Reduction".
        /// </summary>
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_groupDTO
}
