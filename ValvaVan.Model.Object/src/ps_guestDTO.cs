/*
 * Holds one guest row, every value a string: ids for the guest, operating system, web browser and
 * customer, the screen size and colour, a set of plug-in presence values, the accept-language
 * string and a mobile theme value. Each of the sixteen properties stores into its private field
 * and then calls RaisePropertyChanged with its literal name. RaisePropertyChanged hands this
 * instance and that name to any subscribers, and does nothing when there are none.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_guestDTO

public class ps_guestDTO: INotifyPropertyChanged
{
    private string id_guest;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_guest
    {
        get { return id_guest;}
        set { id_guest = value;
        RaisePropertyChanged("Id_guest");
        }
    }
    private string id_operating_system;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_operating_system
    {
        get { return id_operating_system;}
        set { id_operating_system = value;
        RaisePropertyChanged("Id_operating_system");
        }
    }
    private string id_web_browser;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_web_browser
    {
        get { return id_web_browser;}
        set { id_web_browser = value;
        RaisePropertyChanged("Id_web_browser");
        }
    }
    /// <summary>
    /// Id_customer is only stored. A guest with no linked customer leaves it null, or holds
    /// whatever string is assigned.
    /// </summary>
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
    /// <summary>
    /// Javascript and the plug-in members below are strings, not bools, so callers compare their
    /// text.
    /// </summary>
    private string javascript;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Javascript
    {
        get { return javascript;}
        set { javascript = value;
        RaisePropertyChanged("Javascript");
        }
    }
    /// <summary>
    /// Screen width and height are separate strings. Nothing keeps them consistent or numeric, so
    /// computing an area or a ratio needs parsing first.
    /// </summary>
    private string screen_resolution_x;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Screen_resolution_x
    {
        get { return screen_resolution_x;}
        set { screen_resolution_x = value;
        RaisePropertyChanged("Screen_resolution_x");
        }
    }
    private string screen_resolution_y;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Screen_resolution_y
    {
        get { return screen_resolution_y;}
        set { screen_resolution_y = value;
        RaisePropertyChanged("Screen_resolution_y");
        }
    }
    private string screen_color;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Screen_color
    {
        get { return screen_color;}
        set { screen_color = value;
        RaisePropertyChanged("Screen_color");
        }
    }
    /// <summary>
    /// Each plug-in property from here through Windows_media follows the same store-then-notify
    /// pattern. Assigning one raises exactly one event named after it.
    /// </summary>
    private string sun_java;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Sun_java
    {
        get { return sun_java;}
        set { sun_java = value;
        RaisePropertyChanged("Sun_java");
        }
    }
    private string adobe_flash;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Adobe_flash
    {
        get { return adobe_flash;}
        set { adobe_flash = value;
        RaisePropertyChanged("Adobe_flash");
        }
    }
    private string adobe_director;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Adobe_director
    {
        get { return adobe_director;}
        set { adobe_director = value;
        RaisePropertyChanged("Adobe_director");
        }
    }
    private string apple_quicktime;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Apple_quicktime
    {
        get { return apple_quicktime;}
        set { apple_quicktime = value;
        RaisePropertyChanged("Apple_quicktime");
        }
    }
    private string real_player;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Real_player
    {
        get { return real_player;}
        set { real_player = value;
        RaisePropertyChanged("Real_player");
        }
    }
    private string windows_media;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Windows_media
    {
        get { return windows_media;}
        set { windows_media = value;
        RaisePropertyChanged("Windows_media");
        }
    }
    /// <summary>
    /// Accept_language is stored verbatim. No splitting into individual entries happens here.
    /// </summary>
    private string accept_language;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Accept_language
    {
        get { return accept_language;}
        set { accept_language = value;
        RaisePropertyChanged("Accept_language");
        }
    }
    private string mobile_theme;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Mobile_theme
    {
        get { return mobile_theme;}
        set { mobile_theme = value;
        RaisePropertyChanged("Mobile_theme");
        }
    }
    #region Funciones notificacion de Cambios en BBDD
        /// <summary>
        /// Subscribers attach here, and the event is null while none are attached.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The CallerMemberName default is bypassed because every setter passes a name. A call with
        /// no argument from within the Screen_color setter would still yield "Screen_color".
        /// </summary>
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // The null check avoids a NullReferenceException when a guest object is filled with no
            // listener attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion
}
#endregion ps_guestDTO
}
