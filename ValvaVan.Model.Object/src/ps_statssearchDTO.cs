/*
 * Bindable record for one search-statistics entry: six string properties, each raising
 * PropertyChanged after assignment, with no parsing of counts or dates.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_statssearchDTO : INotifyPropertyChanged
    {
        string id_statssearch;
        public string Id_statssearch
        {
            get { return id_statssearch; }
            set
            {
                id_statssearch = value;
                RaisePropertyChanged("Id_statssearch");
            }
        }
        string id_shop;
        public string Id_shop
        {
            get { return id_shop; }
            set
            {
                id_shop = value;
                RaisePropertyChanged("Id_shop");
            }
        }
        string id_shop_group;
        public string Id_shop_group
        {
            get { return id_shop_group; }
            set
            {
                id_shop_group = value;
                RaisePropertyChanged("Id_shop_group");
            }
        }
        /// <summary>
        /// Keywords is one string; the class does not split, trim or lowercase it.
        /// </summary>
        string keywords;
        public string Keywords
        {
            get { return keywords; }
            set
            {
                keywords = value;
                RaisePropertyChanged("Keywords");
            }
        }
        /// <summary>
        /// Results is text, so any count it carries must be parsed by the reader; non-numeric input
        /// is stored without error.
        /// </summary>
        string results;
        public string Results
        {
            get { return results; }
            set
            {
                results = value;
                RaisePropertyChanged("Results");
            }
        }
        /// <summary>
        /// A raw string with no format check; comparing two of these as strings gives text order,
        /// not date order.
        /// </summary>
        string date_add;
        public string Date_add
        {
            get { return date_add; }
            set
            {
                date_add = value;
                RaisePropertyChanged("Date_add");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler has subscribed to PropertyChanged.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
