/*
 * Pairs a feature id with a shop id, both strings, as one link row. Each setter stores its value
 * and then raises PropertyChanged with its own name.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_feature_shopDTO

public class ps_feature_shopDTO: INotifyPropertyChanged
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
    /// <summary>
    /// The ids are not compared or validated, so any string can be stored, including null.
    /// </summary>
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
    #region Funciones notificacion de Cambios en BBDD
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // With no subscriber there is no event: the null check skips the call entirely.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_feature_shopDTO
}
