/*
 * Links a category to a product with a position, all strings; setters store the value and then
 * raise PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Declares PropertyChanged and RaisePropertyChanged without listing INotifyPropertyChanged, so
    /// code that checks for that interface won't find this class; the event is reachable only
    /// through the concrete type.
    /// </summary>
    public class ps_category_productDTO
    {
        private string id_category;
        private string id_product;
        private string position;

        public string Id_category
        {
            get { return id_category; }
            set { id_category = value; RaisePropertyChanged("Id_category"); }
        }
        public string Id_product
        {
            get { return id_product; }
            set { id_product = value; RaisePropertyChanged("Id_product"); }
        }
        public string Position
        {
            get { return position; }
            set { position = value; RaisePropertyChanged("Position"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
