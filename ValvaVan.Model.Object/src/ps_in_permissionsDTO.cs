/*
 * Holds one permission entry that links a profile to a named feature with view and create markers,
 * all as text for XML serialization. The five properties raise PropertyChanged when set. The
 * public field tpv does not, because a field has no setter to raise it.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_in_permissionsDTO : INotifyPropertyChanged
    {
        private string id_permission;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_permission                        
        {
            get { return id_permission; }
            set { id_permission = value; RaisePropertyChanged("Id_permission"); }
        }
        /// <summary>
        /// Profile id as text. Several entries can share a profile, one per feature, and nothing
        /// here prevents duplicates.
        /// </summary>
        private string id_profile;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_profile                        
        {
            get { return id_profile; }
            set { id_profile = value; RaisePropertyChanged("Id_profile"); }
        }
        private string funcionalidad;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Funcionalidad                        
        {
            get { return funcionalidad; }
            set { funcionalidad = value; RaisePropertyChanged("Funcionalidad"); }
        }
        /// <summary>
        /// Ver and Crear are strings, so a granted right is whatever value the writer chose. No
        /// bool conversion happens here.
        /// </summary>
        private string ver;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Ver                        
        {
            get { return ver; }
            set { ver = value; RaisePropertyChanged("Ver"); }
        }
        private string crear;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Crear                        
        {
            get { return crear; }
            set { crear = value; RaisePropertyChanged("Crear"); }
        }
        /// <summary>
        /// XmlSerializer still picks up a public field and writes it as element tpv, but
        /// assignments to it never notify listeners.
        /// </summary>
        public string tpv;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Guard for the case where no handler is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
