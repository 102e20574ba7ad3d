/*
 * Groups three string identifiers, Id_module, Id_shop and Id_group, in one object. Each setter
 * raises PropertyChanged right after storing its value.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_module_groupDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_module;
        private string id_shop;
        private string id_group;

        #endregion Class Variables

        #region Get-Set Properties

        public string Id_module
        {
            get { return id_module; }
            set { id_module = value; RaisePropertyChanged("Id_module"); }
        }

        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }

        public string Id_group
        {
            get { return id_group; }
            // Raised even when the same Id_group text is assigned again.
            set { id_group = value; RaisePropertyChanged("Id_group"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached, because the event field is then null.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
