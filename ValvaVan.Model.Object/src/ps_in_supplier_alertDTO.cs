/*
 * Holds a transit time for one supplier, keyed by its own alert id, as text for XML serialization.
 * Each setter raises PropertyChanged with the property's name after storing the value.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_in_supplier_alertDTO : INotifyPropertyChanged
    {
        private string id_supplier_alert;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_supplier_alert                        
        {
            get { return id_supplier_alert; }
            set { id_supplier_alert = value; RaisePropertyChanged("Id_supplier_alert"); }
        }
        /// <summary>
        /// Supplier id as text. Nothing here stops several alerts for the same supplier.
        /// </summary>
        private string id_supplier;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_supplier                        
        {
            get { return id_supplier; }
            set { id_supplier = value; RaisePropertyChanged("Id_supplier"); }
        }
        /// <summary>
        /// The transit time is text with no unit attached, so a value like "5" has no day or hour
        /// meaning in this class. Readers must agree on the unit and parse it themselves.
        /// </summary>
        private string tiempo_transito;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Tiempo_transito                        
        {
            get { return tiempo_transito; }
            set { tiempo_transito = value; RaisePropertyChanged("Tiempo_transito"); }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Skips the call while the event is null.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
