/*
 * Holds Id_module, Id_shop, Id_hook and Position as strings. Each setter stores the value before
 * raising PropertyChanged, so handlers that read the property see the new value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_hook_moduleDTO : INotifyPropertyChanged
    {
 
        private string id_module;
        public string Id_module
        {
            get { return id_module; }
            set { id_module = value; RaisePropertyChanged("Id_module"); }
        }
 
 
        private string id_shop;
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
 
 
        private string id_hook;
        public string Id_hook
        {
            get { return id_hook; }
            set { id_hook = value; RaisePropertyChanged("Id_hook"); }
        }
 
 
        private string position;
        /// <summary>
        /// Position is held as text, so comparing two positions requires parsing: in string order
        /// "9" comes after "10".
        /// </summary>
        public string Position
        {
            get { return position; }
            set { position = value; RaisePropertyChanged("Position"); }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously inside the setter, on whatever thread assigned the value.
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
