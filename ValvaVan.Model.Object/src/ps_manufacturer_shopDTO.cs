/*
 * Links two string identifiers in one notifying object. Each setter stores the value and then
 * raises PropertyChanged under the property's name.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_manufacturer_shopDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_manufacturer;
        private string id_shop;
        
        #endregion Class Variables

        #region Get-Set Properties

        public string Id_manufacturer
        {
            get { return id_manufacturer; }
            set { id_manufacturer = value; RaisePropertyChanged("Id_manufacturer"); }
        }

        public string Id_shop
        {
            get { return id_shop; }
            // Raised after the store, so a handler reading Id_shop sees the new value.
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Safe to call with no subscribers; the null check makes it do nothing.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
