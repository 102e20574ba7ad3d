/*
 * Holds a feature id as a string and its Position as an int, raising PropertyChanged after either
 * one is set.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_featureDTO

public class ps_featureDTO: INotifyPropertyChanged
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
    /// Position defaults to 0 when unset. Nothing here keeps positions unique or contiguous across
    /// features.
    /// </summary>
    private int position;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public int Position
    {
        get { return position;}
        set { position = value;
        // Raised even when the new position equals the old one, because the setter does not
        // compare values.
        RaisePropertyChanged("Position");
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
#endregion ps_featureDTO
}
