/*
 * Pairs an employee id with a shop id, both strings, as one link row. Setting either one stores it
 * and then raises PropertyChanged with its property name.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_employee_shopDTO

public class ps_employee_shopDTO: INotifyPropertyChanged
{
    /// <summary>
    /// Neither id is checked against the other or against any list, so duplicate or unmatched pairs
    /// can be built freely.
    /// </summary>
    private string id_employee;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_employee
    {
        get { return id_employee;}
        set { id_employee = value;
        RaisePropertyChanged("Id_employee");
        }
    }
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
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_employee_shopDTO
}
