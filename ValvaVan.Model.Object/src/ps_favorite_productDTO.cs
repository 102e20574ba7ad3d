/*
 * Holds one row linking a product, a customer and a shop, plus add and update timestamps, all as
 * strings. Each setter assigns its backing field and then calls RaisePropertyChanged with the
 * property name, so subscribers learn of every change in assignment order.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_favorite_productDTO

public class ps_favorite_productDTO: INotifyPropertyChanged
{
    private string id_favorite_product;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_favorite_product
    {
        get { return id_favorite_product;}
        set { id_favorite_product = value;
        RaisePropertyChanged("Id_favorite_product");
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
    private string id_customer;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_customer
    {
        get { return id_customer;}
        set { id_customer = value;
        RaisePropertyChanged("Id_customer");
        }
    }
    private string id_shop;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_shop
    {
        get { return id_shop;}
        set { id_shop = value;
        RaisePropertyChanged("Id_shop");
        }
    }
    /// <summary>
    /// Date_add and Date_upd are plain strings. Nothing sets Date_upd when other properties change,
    /// so it only changes when it is assigned.
    /// </summary>
    private string date_add;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Date_add
    {
        get { return date_add;}
        set { date_add = value;
        // Passing the name as text keeps the event name fixed. It must match the property name
        // exactly for listeners that filter by name.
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
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // With no subscriber the event is skipped, so setting properties on a fresh instance
            // has no side effects.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_favorite_productDTO
}
