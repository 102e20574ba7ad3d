/*
 * Holds a carrier's Delay text for one shop and language, keyed by three string ids, and
 * implements ILangDTO along with INotifyPropertyChanged. Each setter stores the value and then
 * raises PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Unlike the attribute language classes here, this one also carries a shop id beside the
    /// language id.
    /// </summary>
    public class ps_carrier_langDTO : ILangDTO, INotifyPropertyChanged
    {
  
        #region Campos


        private string id_carrier;
        private string id_shop;
        private string id_lang;
        private string delay;
        #endregion
        #region Propiedades


        public string Id_carrier
        {
            get
            {
                return id_carrier;
            }
            set
            {
                id_carrier = value;
                RaisePropertyChanged("Id_carrier");
            }
        }

        public string Id_shop
        {
            get
            {
                return id_shop;
            }
            set
            {
                id_shop = value;
                RaisePropertyChanged("Id_shop");
            }
        }

        public string Id_lang
        {
            get
            {
                return id_lang;
            }
            set
            {
                id_lang = value;
                RaisePropertyChanged("Id_lang");
            }
        }

        public string Delay
        {
            get
            {
                return delay;
            }
            // Free text stored as given; nothing here parses it into a duration.
            set
            {
                delay = value;
                RaisePropertyChanged("Delay");
            }
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips the invocation when no handler is attached, since invoking a null event would
        /// throw.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
