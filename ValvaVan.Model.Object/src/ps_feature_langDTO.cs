/*
 * Holds the name of one feature in one language, keyed by string feature and language ids. It
 * implements ILangDTO alongside INotifyPropertyChanged, and each setter stores its value and then
 * raises PropertyChanged with its property name.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_feature_langDTO

public class ps_feature_langDTO: ILangDTO, INotifyPropertyChanged
{
    private string id_feature;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_feature
    {
        get { return id_feature;}
        set { id_feature = value;
        RaisePropertyChanged("Id_feature");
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
    /// <summary>
    /// Name is stored as given: empty and null names are accepted, and no per-language lookup
    /// happens here.
    /// </summary>
    private string name;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Name
    {
        get { return name;}
        set { name = value;
        RaisePropertyChanged("Name");
        }
    }
    #region Funciones notificacion de Cambios en BBDD
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                // Handlers receive this instance as the sender and the property name in the event
                // args.
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_feature_langDTO
}
