/*
 * Records how many units of one order detail line sit at a given location reference, as four text
 * values for XML serialization. Each setter assigns its value and raises PropertyChanged under the
 * property's name, so a bound view sees every change.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_in_order_products_ubicationDTO : INotifyPropertyChanged
    {
        private string id_order;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_order                        
        {
            get { return id_order; }
            set { id_order = value; RaisePropertyChanged("Id_order"); }
        }
        /// <summary>
        /// Carries both the order id and the order detail id. The class does not check that the
        /// detail belongs to that order.
        /// </summary>
        private string id_order_detail;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_order_detail                        
        {
            get { return id_order_detail; }
            set { id_order_detail = value; RaisePropertyChanged("Id_order_detail"); }
        }
        /// <summary>
        /// Location as a reference string, matched only by exact text.
        /// </summary>
        private string ubication_reference;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Ubication_reference                        
        {
            get { return ubication_reference; }
            set { ubication_reference = value; RaisePropertyChanged("Ubication_reference"); }
        }
        /// <summary>
        /// The quantity stays text, so nothing stops a negative or non-numeric value.
        /// </summary>
        private string quantity;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Quantity                        
        {
            get { return quantity; }
            set { quantity = value; RaisePropertyChanged("Quantity"); }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Avoids a NullReferenceException while no subscriber is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
