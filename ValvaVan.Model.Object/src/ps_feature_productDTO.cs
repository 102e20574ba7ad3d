/*
 * Links a product to one feature and to the chosen feature value, all three as string ids. Each
 * setter stores its value and then raises PropertyChanged.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_feature_productDTO

public class ps_feature_productDTO: INotifyPropertyChanged
{
    /// <summary>
    /// This class does not enforce uniqueness of the Id_feature and Id_product pair. It also does
    /// not check that Id_feature_value belongs to Id_feature.
    /// </summary>
    private string id_feature;
    /// <summary>
    /// optional=false;pk=true;requerido=false;
    /// </summary>
    public string Id_feature
    {
        get { return id_feature;}
        set { id_feature = value;
        RaisePropertyChanged("Id_feature");
        }
    }
    private string id_product;
    /// <summary>
    /// optional=false;pk=true;requerido=false;
    /// </summary>
    public string Id_product
    {
        get { return id_product;}
        set { id_product = value;
        RaisePropertyChanged("Id_product");
        }
    }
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
    #region Funciones notificacion de Cambios en BBDD
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                // Only the changed property's name travels with the event, so handlers read the
                // new value from the instance.
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_feature_productDTO
}
