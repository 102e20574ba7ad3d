/*
 * Gives one menu link's label and link text for a single language and shop, and shares
 * Id_linksmenutop with ps_linksmenutopDTO. Values are text exchanged by XmlSerializer, and each
 * setter raises PropertyChanged with the property's name once per assignment.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_linksmenutop_langDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Together, Id_linksmenutop, Id_lang and Id_shop pick one translation. The class itself
        /// does not enforce that this triple is unique.
        /// </summary>
        private string id_linksmenutop;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_linksmenutop                        
        {
            get { return id_linksmenutop; }
            set { id_linksmenutop = value; RaisePropertyChanged("Id_linksmenutop"); }
        }
        private string id_lang;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_lang                        
        {
            get { return id_lang; }
            set { id_lang = value; RaisePropertyChanged("Id_lang"); }
        }
        private string id_shop;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_shop                        
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
        /// <summary>
        /// The label is stored as given, with no length limit.
        /// </summary>
        private string label;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Label                        
        {
            get { return label; }
            set { label = value; RaisePropertyChanged("Label"); }
        }
        /// <summary>
        /// The link is stored as given, with no format check or encoding applied.
        /// </summary>
        private string link;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Link                        
        {
            get { return link; }
            set { link = value; RaisePropertyChanged("Link"); }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Avoids invoking a null event.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
