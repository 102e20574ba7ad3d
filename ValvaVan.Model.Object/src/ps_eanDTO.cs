/*
 * Holds an Ean13 string together with three Int32 ids (its own, a product and a product
 * attribute). Each setter stores the value and then raises PropertyChanged under the property's
 * name.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_eanDTO

public class ps_eanDTO: INotifyPropertyChanged
{
    /// <summary>
    /// The ids are Int32, so unset ones read as 0 rather than null, unlike the string ids used by
    /// most neighbouring DTOs.
    /// </summary>
    private Int32 id;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public Int32 Id
    {
        get { return id;}
        set { id = value;
        RaisePropertyChanged("Id");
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
    private Int32 id_product_attribute;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public Int32 Id_product_attribute
    {
        get { return id_product_attribute;}
        set { id_product_attribute = value;
        RaisePropertyChanged("Id_product_attribute");
        }
    }
    /// <summary>
    /// Kept as a string, so leading zeros survive. Nothing checks its length or its digits.
    /// </summary>
    private string ean13;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Ean13
    {
        get { return ean13;}
        set { ean13 = value;
        RaisePropertyChanged("Ean13");
        }
    }
    #region Funciones notificacion de Cambios en BBDD
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                // The sender is this instance, so one handler can serve many objects and tell them
                // apart.
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_eanDTO
}
