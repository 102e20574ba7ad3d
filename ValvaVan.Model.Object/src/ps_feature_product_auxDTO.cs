/*
 * Combines in one flat row the fields that ps_feature_langDTO and ps_feature_productDTO hold
 * separately: feature id, language, name, product and feature value. It uses Int32 for the ids
 * instead of strings, and each setter stores its value and then raises PropertyChanged under the
 * property's name.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_feature_product_auxDTO

public class ps_feature_product_auxDTO: INotifyPropertyChanged
{
    /// <summary>
    /// Because the ids are Int32, unset ones read as 0. Converting to or from the string ids of the
    /// related DTOs is left to callers.
    /// </summary>
    private Int32 id_feature;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public Int32 Id_feature
    {
        get { return id_feature;}
        set { id_feature = value;
        RaisePropertyChanged("Id_feature");
        }
    }
    private Int32 id_lang;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public Int32 Id_lang
    {
        get { return id_lang;}
        set { id_lang = value;
        RaisePropertyChanged("Id_lang");
        }
    }
    /// <summary>
    /// Name is the only string member, so it is the only one that can be null.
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
    private Int32 id_product;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public Int32 Id_product
    {
        get { return id_product;}
        set { id_product = value;
        RaisePropertyChanged("Id_product");
        }
    }
    private Int32 id_feature_value;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public Int32 Id_feature_value
    {
        get { return id_feature_value;}
        set { id_feature_value = value;
        // Every setter, this one included, raises the event without comparing the old and new
        // values.
        RaisePropertyChanged("Id_feature_value");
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
#endregion ps_feature_product_auxDTO
}
