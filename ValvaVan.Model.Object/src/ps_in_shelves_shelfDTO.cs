/*
 * Holds one shelf within a shelves unit, linked by Id_shelves, with its own reference and
 * description, all as text for XML serialization. Each setter stores the value and raises
 * PropertyChanged with the property's name. The shelf id carries the singular name Id_shelf, the
 * same name the product location record uses for its shelf level.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_in_shelves_shelfDTO : INotifyPropertyChanged
    {
        private string id_shelf;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_shelf                        
        {
            get { return id_shelf; }
            set { id_shelf = value; RaisePropertyChanged("Id_shelf"); }
        }
        /// <summary>
        /// Parent shelves unit, held as text only. Nothing here checks that the unit exists or
        /// matches any aisle.
        /// </summary>
        private string id_shelves;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_shelves                        
        {
            get { return id_shelves; }
            set { id_shelves = value; RaisePropertyChanged("Id_shelves"); }
        }
        /// <summary>
        /// The reference is free text, and uniqueness within the shelves unit is not enforced.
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
            // Guards against a null event when nobody subscribes.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
