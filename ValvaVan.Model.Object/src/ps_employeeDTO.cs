/*
 * Holds one employee row with every column typed as string, including ids, dates, the Active flag
 * and the Bo_ display settings. Each property pairs a private field with a setter that stores the
 * value and then raises PropertyChanged with that property's name. RaisePropertyChanged is the one
 * path all setters share, and it does nothing when no listener has subscribed. No value is parsed
 * or converted, so anything assigned is returned unchanged.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_employeeDTO

public class ps_employeeDTO: INotifyPropertyChanged
{
    /// <summary>
    /// The id is a string, so comparisons between employees are text comparisons: "7" and "07"
    /// differ.
    /// </summary>
    private string id_employee;
    /// <summary>
    /// optional=false;pk=true;requerido=false;
    /// </summary>
    public string Id_employee
    {
        get { return id_employee;}
        set { id_employee = value;
        RaisePropertyChanged("Id_employee");
        }
    }
    private string id_profile;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_profile
    {
        get { return id_profile;}
        set { id_profile = value;
        RaisePropertyChanged("Id_profile");
        }
    }
    private string id_lang;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_lang
    {
        get { return id_lang;}
        set { id_lang = value;
        RaisePropertyChanged("Id_lang");
        }
    }
    private string lastname;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Lastname
    {
        get { return lastname;}
        set { lastname = value;
        RaisePropertyChanged("Lastname");
        }
    }
    private string firstname;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Firstname
    {
        get { return firstname;}
        set { firstname = value;
        RaisePropertyChanged("Firstname");
        }
    }
    private string email;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Email
    {
        get { return email;}
        set { email = value;
        RaisePropertyChanged("Email");
        }
    }
    /// <summary>
    /// Stored and returned exactly as assigned, with no transformation in this class.
    /// </summary>
    private string passwd;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Passwd
    {
        get { return passwd;}
        set { passwd = value;
        RaisePropertyChanged("Passwd");
        }
    }
    private string last_passwd_gen;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Last_passwd_gen
    {
        get { return last_passwd_gen;}
        set { last_passwd_gen = value;
        RaisePropertyChanged("Last_passwd_gen");
        }
    }
    /// <summary>
    /// Both ends of the stats range are free strings. Nothing ensures that Stats_date_from comes
    /// before Stats_date_to.
    /// </summary>
    private string stats_date_from;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Stats_date_from
    {
        get { return stats_date_from;}
        set { stats_date_from = value;
        RaisePropertyChanged("Stats_date_from");
        }
    }
    private string stats_date_to;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Stats_date_to
    {
        get { return stats_date_to;}
        set { stats_date_to = value;
        RaisePropertyChanged("Stats_date_to");
        }
    }
    private string bo_color;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Bo_color
    {
        get { return bo_color;}
        set { bo_color = value;
        RaisePropertyChanged("Bo_color");
        }
    }
    private string bo_theme;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Bo_theme
    {
        get { return bo_theme;}
        set { bo_theme = value;
        RaisePropertyChanged("Bo_theme");
        }
    }
    private string default_tab;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Default_tab
    {
        get { return default_tab;}
        set { default_tab = value;
        RaisePropertyChanged("Default_tab");
        }
    }
    /// <summary>
    /// Bo_width is a string, so whoever uses it as a width must parse it.
    /// </summary>
    private string bo_width;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Bo_width
    {
        get { return bo_width;}
        set { bo_width = value;
        RaisePropertyChanged("Bo_width");
        }
    }
    private string bo_show_screencast;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Bo_show_screencast
    {
        get { return bo_show_screencast;}
        set { bo_show_screencast = value;
        RaisePropertyChanged("Bo_show_screencast");
        }
    }
    /// <summary>
    /// Active is a string here, unlike the int Active of ps_einvoiceDTO, so callers compare text
    /// rather than numbers.
    /// </summary>
    private string active;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Active
    {
        get { return active;}
        set { active = value;
        RaisePropertyChanged("Active");
        }
    }
    /// <summary>
    /// The Id_last_* members hold string ids and are only stored. Nothing here loads the order,
    /// message or customer they refer to.
    /// </summary>
    private string id_last_order;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_last_order
    {
        get { return id_last_order;}
        set { id_last_order = value;
        RaisePropertyChanged("Id_last_order");
        }
    }
    private string id_last_customer_message;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_last_customer_message
    {
        get { return id_last_customer_message;}
        set { id_last_customer_message = value;
        RaisePropertyChanged("Id_last_customer_message");
        }
    }
    private string id_last_customer;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_last_customer
    {
        get { return id_last_customer;}
        set { id_last_customer = value;
        RaisePropertyChanged("Id_last_customer");
        }
    }
    #region Funciones notificacion de Cambios en BBDD
        /// <summary>
        /// Null until a handler is added with +=, and null again once the last handler is removed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter calls this with an explicit name. A caller that omits the argument gets its
        /// own member name from CallerMemberName, so a call from inside the Email setter would pass
        /// "Email".
        /// </summary>
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // The null check prevents a NullReferenceException when properties are set on an
            // object with no subscriber.
            if (PropertyChanged != null)
            {
                // PropertyChangedEventArgs carries only the name, so handlers must read the new
                // value back from the object.
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_employeeDTO
}
