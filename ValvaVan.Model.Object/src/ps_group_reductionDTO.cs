/*
 * Holds one row tying a group and a category to a Reduction value, with its own id, all as
 * strings. The setters store the value and then raise PropertyChanged.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_group_reductionDTO

public class ps_group_reductionDTO: INotifyPropertyChanged
{
    private string id_group_reduction;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_group_reduction
    {
        get { return id_group_reduction;}
        set { id_group_reduction = value;
        RaisePropertyChanged("Id_group_reduction");
        }
    }
    /// <summary>
    /// The group and category ids are not checked against any group or category list.
    /// </summary>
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
    private string id_category;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_category
    {
        get { return id_category;}
        set { id_category = value;
        RaisePropertyChanged("Id_category");
        }
    }
    /// <summary>
    /// Reduction is text, so a caller applying it must parse it. Nothing here limits its range or
    /// format.
    /// </summary>
    private string reduction;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Reduction
    {
        get { return reduction;}
        set { reduction = value;
        RaisePropertyChanged("Reduction");
        }
    }
    #region Funciones notificacion de Cambios en BBDD
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                // There is one event per assignment: setting all four properties raises four
                // PropertyChanged calls.
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_group_reductionDTO
}
