/*
 * Holds a gender id and a Type value, both strings, raising PropertyChanged after each assignment.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_genderDTO

public class ps_genderDTO: INotifyPropertyChanged
{
    private string id_gender;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Id_gender
    {
        get { return id_gender;}
        set { id_gender = value;
        RaisePropertyChanged("Id_gender");
        }
    }
    /// <summary>
    /// Type accepts any string, including null or empty, and no set of allowed values is enforced
    /// here. Callers that branch on it must compare text.
    /// </summary>
    private string type;
    /// <summary>
    /// optional=false;pk=false;requerido=false;
    /// </summary>
    public string Type
    {
        get { return type;}
        set { type = value;
        RaisePropertyChanged("Type");
        }
    }
    #region Funciones notificacion de Cambios en BBDD
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                // The event args carry the literal name passed by the setter, such as "Type" or
                // "Id_gender".
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_genderDTO
}
