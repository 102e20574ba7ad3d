/*
 * Pairs a group id with a shop id, both strings, as one link row. Each setter stores its value and
 * raises PropertyChanged with its property name.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_group_shopDTO

public class ps_group_shopDTO: INotifyPropertyChanged
{
    private string id_group;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_group
    {
        get { return id_group;}
        set { id_group = value;
        RaisePropertyChanged("Id_group");
        }
    }
    /// <summary>
    /// Id_shop is a string here, while ps_einvoiceDTO types its Id_shop as int.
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
            if (PropertyChanged != null)
            {
                // Handlers get the literal name supplied by the setter, with this instance as the
                // sender.
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_group_shopDTO
}
