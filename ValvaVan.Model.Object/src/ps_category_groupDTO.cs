/*
 * Links a category to a group by string identifiers and carries a name and a list of categoriaDTO
 * items; setters raise PropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_category_groupDTO : INotifyPropertyChanged
    {
        private string id_category;
        private string id_group;
        private string name;
        /// <summary>
        /// Starts as an empty list, so Categorylist on a fresh instance is never null unless null
        /// is assigned.
        /// </summary>
        private List<categoriaDTO> categorylist = new List<categoriaDTO>();

        public List<categoriaDTO> Categorylist
        {
            get { return categorylist; }
            // Only replacing the whole list raises PropertyChanged; adding to or removing from the
            // current list raises nothing, since List<T> has no change notification.
            set { categorylist = value; RaisePropertyChanged("Categorylist"); }
        }
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }
        public string Id_category
        {
            get { return id_category; }
            set { id_category = value; RaisePropertyChanged("Id_category"); }
        }
        public string Id_group
        {
            get { return id_group; }
            set { id_group = value; RaisePropertyChanged("Id_group"); }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
