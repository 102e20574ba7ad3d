/*
 * Holds a top-menu link entry for one shop with a new-window marker, as text for XML
 * serialization. Each setter raises PropertyChanged. This class carries no Label or Link;
 * ps_linksmenutop_langDTO carries those per language under the same Id_linksmenutop name.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_linksmenutopDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// The id, stored as text, that the language records share.
        /// </summary>
        private string id_linksmenutop;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_linksmenutop                        
        {
            get { return id_linksmenutop; }
            set { id_linksmenutop = value; RaisePropertyChanged("Id_linksmenutop"); }
        }
        private string id_shop;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_shop                        
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
        /// <summary>
        /// New_window is text, so a marker such as "1" or "0" is stored as sent with no bool
        /// conversion.
        /// </summary>
        private string new_window;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string New_window                        
        {
            get { return new_window; }
            set { new_window = value; RaisePropertyChanged("New_window"); }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Skipped while the event has no subscribers.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
