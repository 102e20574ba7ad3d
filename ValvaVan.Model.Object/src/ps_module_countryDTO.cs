/*
 * Groups three string identifiers, Id_module, Id_shop and Id_country, in one object. Each setter
 * stores its value and then raises PropertyChanged under the property's name.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_module_countryDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_module;
        private string id_shop;
        private string id_country;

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

        public string Id_country
        {
            get { return id_country; }
            // Identifiers are text, so "7" and " 7" are different values to any comparison.
            set { id_country = value; RaisePropertyChanged("Id_country"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called by every setter with an explicit name.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
