/*
 * Places a quantity of one product, optionally a specific combination, at a warehouse position
 * given by aisle, shelves and shelf ids, with a marker for the default position. Values are text
 * exchanged by XmlSerializer, and every setter raises PropertyChanged with its property name.
 * Id_aisle, Id_shelves and Id_shelf share their names with the id fields of the aisle, shelves and
 * shelf records. This class only stores them and does not check that the shelf belongs to the
 * shelves unit or the shelves unit to the aisle.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_in_product_ubicationDTO : INotifyPropertyChanged
    {
        private string id_product_ubication;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_product_ubication                        
        {
            get { return id_product_ubication; }
            set { id_product_ubication = value; RaisePropertyChanged("Id_product_ubication"); }
        }
        private string id_product;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_product                        
        {
            get { return id_product; }
            set { id_product = value; RaisePropertyChanged("Id_product"); }
        }
        /// <summary>
        /// The product name is stored next to Id_product, and changing one does not update the
        /// other.
        /// </summary>
        private string product_name;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Product_name                        
        {
            get { return product_name; }
            set { product_name = value; RaisePropertyChanged("Product_name"); }
        }
        private string id_product_combination;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_product_combination                        
        {
            get { return id_product_combination; }
            set { id_product_combination = value; RaisePropertyChanged("Id_product_combination"); }
        }
        private string id_warehouse;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_warehouse                        
        {
            get { return id_warehouse; }
            set { id_warehouse = value; RaisePropertyChanged("Id_warehouse"); }
        }
        private string id_aisle;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_aisle                        
        {
            get { return id_aisle; }
            set { id_aisle = value; RaisePropertyChanged("Id_aisle"); }
        }
        /// <summary>
        /// Id_shelves and Id_shelf are separate levels. The plural and singular names map to
        /// different XML elements, so mixing them up fills the wrong value.
        /// </summary>
        private string id_shelves;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_shelves                        
        {
            get { return id_shelves; }
            set { id_shelves = value; RaisePropertyChanged("Id_shelves"); }
        }
        private string id_shelf;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_shelf                        
        {
            get { return id_shelf; }
            set { id_shelf = value; RaisePropertyChanged("Id_shelf"); }
        }
        /// <summary>
        /// Quantity is text, so adding up stock across locations requires parsing, and a
        /// non-numeric value is accepted.
        /// </summary>
        private string quantity;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Quantity                        
        {
            get { return quantity; }
            set { quantity = value; RaisePropertyChanged("Quantity"); }
        }
        /// <summary>
        /// Default_ubication is text. Nothing here stops two records for the same product from both
        /// being marked default.
        /// </summary>
        private string default_ubication;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Default_ubication                        
        {
            get { return default_ubication; }
            set { default_ubication = value; RaisePropertyChanged("Default_ubication"); }
        }
        /// <summary>
        /// Each of the ten setters raises this once per assignment.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // No subscribers means a null event, so the invoke is skipped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
