/*
 * Links two string identifiers, Id_module and Id_shop, in one object that raises PropertyChanged
 * each time either is set.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_module_shopDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_module;
        private string id_shop;
        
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
            // Stores first, then notifies listeners under "Id_shop".
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// No subscribers means no event and no exception.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
