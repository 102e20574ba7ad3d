/*
 * Links a category to a shop with a position, all strings, raising PropertyChanged with the
 * property name after each assignment.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_category_shopDTO:INotifyPropertyChanged
    {
        private string id_category;
        private string id_shop;
        /// <summary>
        /// Position is text; ordering by it as a string puts "10" before "9", so callers must parse
        /// it to sort numerically.
        /// </summary>
        private string position;

        public string Id_category
        {
            get { return id_category; }
            set { id_category = value; RaisePropertyChanged("Id_category"); }
        }
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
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
