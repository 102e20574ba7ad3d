/*
 * Holds the name of one group in one language, keyed by string group and language ids. It
 * implements ILangDTO as well as INotifyPropertyChanged, and each setter stores its value and then
 * raises PropertyChanged.
 */
using System;
using System.ComponentModel;

namespace ValvaVan.Model.Object {
#region ps_group_langDTO

public class ps_group_langDTO: ILangDTO, INotifyPropertyChanged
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
    /// Id_lang is a string id, and no conversion to a number happens here.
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
    /// <summary>
    /// Name is stored unchanged, and null and empty strings are accepted.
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
    #region Funciones notificacion de Cambios en BBDD
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Without a subscriber, RaisePropertyChanged returns without doing anything.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    #endregion

}
#endregion ps_group_langDTO
}
