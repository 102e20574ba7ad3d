/*
 * Links one language to one shop by pairing Id_lang with Id_shop, both as text for XML
 * serialization. Each setter raises PropertyChanged. The class has no id of its own, so a record
 * is identified only by the pair, and nothing here rejects a duplicated pair.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_lang_shopDTO : INotifyPropertyChanged
    {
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
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Guards against a null event when nobody is listening.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
