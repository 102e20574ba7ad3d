/*
 * Keeps Id_hook_alias, Alias and Name as strings for one record and notifies listeners through
 * PropertyChanged whenever one of them is assigned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_hook_aliasDTO : INotifyPropertyChanged
    {
 
        private string id_hook_alias;
        public string Id_hook_alias
        {
            get { return id_hook_alias; }
            set { id_hook_alias = value; RaisePropertyChanged("Id_hook_alias"); }
        }
 
 
        private string alias;
        public string Alias
        {
            get { return alias; }
            set { alias = value; RaisePropertyChanged("Alias"); }
        }
 
 
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The caller default only applies when no argument is given. Each setter here passes its
        /// name, so the event carries exactly that string.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
        #endregion
    }


}
