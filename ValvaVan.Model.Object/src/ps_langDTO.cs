/*
 * Describes one language: its name, active marker, ISO and language codes, short and full date
 * formats and a right-to-left marker, all as text for XML serialization. Each setter stores its
 * value and raises PropertyChanged under the property's name. No member is computed from another.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_langDTO : INotifyPropertyChanged
    {
        private string id_lang;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_lang                        
        {
            get { return id_lang; }
            set { id_lang = value; RaisePropertyChanged("Id_lang"); }
        }
        private string name;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Name                        
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }
        /// <summary>
        /// Active is text, not bool, so any marker value is stored as sent and compared as a
        /// string.
        /// </summary>
        private string active;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Active                        
        {
            get { return active; }
            set { active = value; RaisePropertyChanged("Active"); }
        }
        /// <summary>
        /// Iso_code and Language_code are two independent strings. Setting one does not derive or
        /// check the other.
        /// </summary>
        private string iso_code;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Iso_code                        
        {
            get { return iso_code; }
            set { iso_code = value; RaisePropertyChanged("Iso_code"); }
        }
        private string language_code;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Language_code                        
        {
            get { return language_code; }
            set { language_code = value; RaisePropertyChanged("Language_code"); }
        }
        /// <summary>
        /// The date formats are stored as pattern text. Nothing here validates them or uses them to
        /// format a date.
        /// </summary>
        private string date_format_lite;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Date_format_lite                        
        {
            get { return date_format_lite; }
            set { date_format_lite = value; RaisePropertyChanged("Date_format_lite"); }
        }
        private string date_format_full;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Date_format_full                        
        {
            get { return date_format_full; }
            set { date_format_full = value; RaisePropertyChanged("Date_format_full"); }
        }
        /// <summary>
        /// The right-to-left marker is also text, with no conversion to bool.
        /// </summary>
        private string is_rtl;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Is_rtl                        
        {
            get { return is_rtl; }
            set { is_rtl = value; RaisePropertyChanged("Is_rtl"); }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Null-checked so that setters work before any listener subscribes.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
