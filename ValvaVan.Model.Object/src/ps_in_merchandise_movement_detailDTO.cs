/*
 * Describes one line of a merchandise movement: which product and combination moved and in what
 * quantity. It links to its parent movement through Id_merchandise_movement. Values are text
 * serialized by XmlSerializer, and each setter raises PropertyChanged with its own property name
 * after storing the value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_in_merchandise_movement_detailDTO : INotifyPropertyChanged
    {
        private string id_merchandise_movement_detail;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_merchandise_movement_detail
        {
            get { return id_merchandise_movement_detail; }
            set { id_merchandise_movement_detail = value; RaisePropertyChanged("Id_merchandise_movement_detail"); }
        }
        /// <summary>
        /// Holds the parent movement's id as plain text. No lookup of the parent happens in this
        /// class, so a detail can carry an id that matches no movement.
        /// </summary>
        private string id_merchandise_movement;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_merchandise_movement
        {
            get { return id_merchandise_movement; }
            set { id_merchandise_movement = value; RaisePropertyChanged("Id_merchandise_movement"); }
        }
        private string id_product;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_product
        {
            get { return id_product; }
            set { id_product = value; RaisePropertyChanged("Id_product"); }
        }
        /// <summary>
        /// The combination id is optional text. Null leaves the element out of the XML entirely.
        /// </summary>
        private string id_combination;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_combination
        {
            get { return id_combination; }
            set { id_combination = value; RaisePropertyChanged("Id_combination"); }
        }
        private string description;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Description
        {
            get { return description; }
            set { description = value; RaisePropertyChanged("Description"); }
        }
        /// <summary>
        /// Quantity is text, so "3" and "3.0" are different values here, a non-numeric value is
        /// accepted, and any arithmetic needs parsing first.
        /// </summary>
        private string quantity;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Quantity
        {
            get { return quantity; }
            set { quantity = value; RaisePropertyChanged("Quantity"); }
        }
        /// <summary>
        /// Receives one notification per setter call, repeated values included.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Skipped when nobody subscribes, so setting values on a new or deserialized object
            // never fails here.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
