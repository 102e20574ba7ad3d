/*
 * Tracks, for one order's product and attribute combination at a given location, how much has been
 * packed and how much remains. Values are text for XML exchange. Each setter stores the value and
 * raises PropertyChanged with the property's name. The two quantities are independent fields:
 * setting Quantity_packed does not recompute Quantity_remaining, so a caller that changes one must
 * update the other itself.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_in_order_products_packedDTO : INotifyPropertyChanged
    {
        private string id_order;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_order                        
        {
            get { return id_order; }
            set { id_order = value; RaisePropertyChanged("Id_order"); }
        }
        private string id_product;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_product                        
        {
            get { return id_product; }
            set { id_product = value; RaisePropertyChanged("Id_product"); }
        }
        /// <summary>
        /// Identifies the combination of the product given by Id_product. The two values are only
        /// stored side by side and never checked against each other.
        /// </summary>
        private string id_product_attribute;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_product_attribute                        
        {
            get { return id_product_attribute; }
            set { id_product_attribute = value; RaisePropertyChanged("Id_product_attribute"); }
        }
        /// <summary>
        /// The location is given as a reference string, not a numeric id, so it is compared by
        /// exact text.
        /// </summary>
        private string ubication_reference;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Ubication_reference                        
        {
            get { return ubication_reference; }
            set { ubication_reference = value; RaisePropertyChanged("Ubication_reference"); }
        }
        /// <summary>
        /// Packing 2 of 5 units means the caller sets Quantity_packed to "2" and Quantity_remaining
        /// to "3". The class does no subtraction and no range check, so negative or inconsistent
        /// pairs are stored as given.
        /// </summary>
        private string quantity_packed;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Quantity_packed                        
        {
            get { return quantity_packed; }
            set { quantity_packed = value; RaisePropertyChanged("Quantity_packed"); }
        }
        private string quantity_remaining;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Quantity_remaining                        
        {
            get { return quantity_remaining; }
            set { quantity_remaining = value; RaisePropertyChanged("Quantity_remaining"); }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Null when nothing is subscribed, so the invoke below is skipped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
