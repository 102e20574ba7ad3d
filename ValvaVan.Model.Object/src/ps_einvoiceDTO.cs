/*
 * Holds per-shop connection settings: a request URL, a port and a certificate string, an Active
 * flag and a country, all as change-notifying properties. Each setter stores its value and then
 * calls RaisePropertyChanged with a literal property name, so listeners are told after every
 * assignment.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_einvoiceDTO

public class ps_einvoiceDTO: INotifyPropertyChanged
{
    private int id_shop;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public int Id_shop
    {
        get { return id_shop;}
        set { id_shop = value;
        RaisePropertyChanged("Id_shop");
        }
    }
    private string request_url;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Request_url
    {
        get { return request_url;}
        set { request_url = value;
        RaisePropertyChanged("Request_url");
        }
    }
    /// <summary>
    /// The port is a string, so no range or numeric check applies. A caller that needs a number
    /// must parse it.
    /// </summary>
    private string request_port;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Request_port
    {
        get { return request_port;}
        set { request_port = value;
        RaisePropertyChanged("Request_port");
        }
    }
    /// <summary>
    /// Request_cert holds only a string. This class neither loads nor checks anything from it.
    /// </summary>
    private string request_cert;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Request_cert
    {
        get { return request_cert;}
        set { request_cert = value;
        RaisePropertyChanged("Request_cert");
        }
    }
    /// <summary>
    /// Active is an int here and defaults to 0 when unset. No setter restricts it to particular
    /// values.
    /// </summary>
    private int active;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public int Active
    {
        get { return active;}
        set { active = value;
        RaisePropertyChanged("Active");
        }
    }
    private string country;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Country
    {
        get { return country;}
        set { country = value;
        RaisePropertyChanged("Country");
        }
    }
    #region Funciones notificacion de Cambios en BBDD
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_einvoiceDTO
}
