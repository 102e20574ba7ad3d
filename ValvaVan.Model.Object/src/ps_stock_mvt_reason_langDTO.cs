/*
 * Bindable record pairing a stock movement reason id with a language id and a Name, all strings
 * with notifying setters.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_stock_mvt_reason_langDTO : INotifyPropertyChanged
    {
        string id_stock_mvt_reason;
        public string Id_stock_mvt_reason
        {
            get { return id_stock_mvt_reason; }
            set
            {
                id_stock_mvt_reason = value;
                RaisePropertyChanged("Id_stock_mvt_reason");
            }
        }
        string id_lang;
        public string Id_lang
        {
            get { return id_lang; }
            set
            {
                id_lang = value;
                RaisePropertyChanged("Id_lang");
            }
        }
        /// <summary>
        /// One object holds one Name for one Id_lang value; nothing here checks the pair against
        /// other objects.
        /// </summary>
        string name;
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                RaisePropertyChanged("Name");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Forwards the given name to PropertyChangedEventArgs when subscribers exist.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
