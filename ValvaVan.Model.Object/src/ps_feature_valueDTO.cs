/*
 * Holds one feature value row: its own id, the id of the feature it belongs to and a Custom value,
 * all as strings. Each setter raises PropertyChanged after storing its value.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_feature_valueDTO

public class ps_feature_valueDTO: INotifyPropertyChanged
{
    private string id_feature_value;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_feature_value
    {
        get { return id_feature_value;}
        set { id_feature_value = value;
        RaisePropertyChanged("Id_feature_value");
        }
    }
    /// <summary>
    /// Nothing checks that Id_feature refers to an existing feature.
    /// </summary>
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
    /// <summary>
    /// Custom is a string, so callers must compare it as text.
    /// </summary>
    private string custom;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Custom
    {
        get { return custom;}
        set { custom = value;
        RaisePropertyChanged("Custom");
        }
    }
    #region Funciones notificacion de Cambios en BBDD
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                // The handler receives this instance and the name string passed by the setter.
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_feature_valueDTO
}
