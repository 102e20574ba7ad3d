/*
 * Holds the text of one feature value in one language, keyed by string ids, and raises
 * PropertyChanged after each assignment.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_feature_value_langDTO

public class ps_feature_value_langDTO: INotifyPropertyChanged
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
    /// Named _value because inside the setter the keyword value is the incoming argument. A field
    /// called value would need this.value to reach it.
    /// </summary>
    private string _value;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Value
    {
        get { return _value;}
        // Reading Value inside a PropertyChanged handler already returns the new text, because
        // this assignment comes first.
        set { _value = value;
        RaisePropertyChanged("Value");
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
#endregion ps_feature_value_langDTO
}
