/*
 * Holds one aisle record as four text values for XML exchange. XmlSerializer writes a root element
 * named after the class and turns each public property into a child element with exactly the
 * property's name, such as Id_aisle. Every setter stores the value and then calls
 * RaisePropertyChanged, so each assignment reaches any PropertyChanged subscriber, even when the
 * new value equals the old one.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// The root element is put in the namespace given here, so XML from or to the other side only
    /// matches when it uses that same namespace.
    /// </summary>
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_in_aisleDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Id_aisle. Only the public property is serialized; XmlSerializer skips
        /// private fields.
        /// </summary>
        private string id_aisle;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_aisle                        
        {
            get { return id_aisle; }
            set { id_aisle = value; RaisePropertyChanged("Id_aisle"); }
        }
        private string id_warehouse;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_warehouse                        
        {
            get { return id_warehouse; }
            set { id_warehouse = value; RaisePropertyChanged("Id_warehouse"); }
        }
        private string reference;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Reference                        
        {
            get { return reference; }
            set { reference = value; RaisePropertyChanged("Reference"); }
        }
        private string description;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Description                        
        {
            get { return description; }
            set { description = value; RaisePropertyChanged("Description"); }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // With no subscribers the event is null, and this check avoids a
            // NullReferenceException on every set.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
