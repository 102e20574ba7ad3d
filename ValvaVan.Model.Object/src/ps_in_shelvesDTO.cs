/*
 * Holds one shelves unit inside an aisle, linked by Id_aisle, with a reference and a description,
 * as text for XML serialization. Each setter stores its value and raises PropertyChanged with the
 * property name. The shelf record shares the Id_shelves name, which places this unit between aisle
 * and shelf.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_in_shelvesDTO : INotifyPropertyChanged
    {
        private string id_shelves;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_shelves                        
        {
            get { return id_shelves; }
            set { id_shelves = value; RaisePropertyChanged("Id_shelves"); }
        }
        /// <summary>
        /// References the parent aisle only by id text. No check is made that the aisle exists.
        /// </summary>
        private string id_aisle;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_aisle                        
        {
            get { return id_aisle; }
            set { id_aisle = value; RaisePropertyChanged("Id_aisle"); }
        }
        /// <summary>
        /// Reference and Description are free text. Nothing here makes the reference unique within
        /// its aisle.
        /// </summary>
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
            // Skipped when no listener is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
