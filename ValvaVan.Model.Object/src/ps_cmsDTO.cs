/*
 * Holds a CMS entry's identifier, category identifier, position and active flag as strings; each
 * setter stores the value, then raises PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_cmsDTO : INotifyPropertyChanged
    {
        private string id_cms;
        private string id_cms_category;
        private string position;
        private string active;

        public string Id_cms
        {
            get { return id_cms; }
            set { id_cms = value; RaisePropertyChanged("Id_cms"); }
        }
        public string Id_cms_category
        {
            get { return id_cms_category; }
            set { id_cms_category = value; RaisePropertyChanged("Id_cms_category"); }
        }
        /// <summary>
        /// The property is named Pposition while its field is position, and the event carries
        /// "Pposition", so bindings and serializers see that spelling.
        /// </summary>
        public string Pposition
        {
            get { return position; }
            set { position = value; RaisePropertyChanged("Pposition"); }
        }
        public string Active
        {
            get { return active; }
            set { active = value; RaisePropertyChanged("Active"); }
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
