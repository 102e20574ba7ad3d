/*
 * Holds the name of one gender entry in one language, keyed by string gender and language ids,
 * with setters that store the value and then raise PropertyChanged. Unlike ps_feature_langDTO and
 * ps_group_langDTO, it implements only INotifyPropertyChanged, not ILangDTO.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_gender_langDTO

public class ps_gender_langDTO: INotifyPropertyChanged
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
    /// Nothing checks that the pair of Id_gender and Id_lang is unique, so duplicates can coexist
    /// in a collection.
    /// </summary>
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
    #region Funciones notificacion de Cambios en BBDD
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                // The sender is this instance, which lets one handler track many language rows.
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}


#endregion ps_gender_langDTO
}
