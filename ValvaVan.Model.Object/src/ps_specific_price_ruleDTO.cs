/*
 * Bindable record for a specific-price rule: twelve string properties, each backed by a private
 * field whose setter assigns and then raises PropertyChanged under the property's own name. Values
 * are never parsed or compared, so numbers and dates live here as text. Any consistency between
 * them, such as From coming before To, is left to the code that reads them.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_specific_price_ruleDTO : INotifyPropertyChanged
    {
        string id_specific_price_rule;
        /// <summary>
        /// ps_specific_priceDTO and ps_specific_price_rule_condition_groupDTO carry a same-named
        /// Id_specific_price_rule string; nothing in this class checks that the values match.
        /// </summary>
        public string Id_specific_price_rule
        {
            get { return id_specific_price_rule; }
            set
            {
                id_specific_price_rule = value;
                RaisePropertyChanged("Id_specific_price_rule");
            }
        }
        string name;
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                // Announced as "Name"; a handler filtering by property name must use that exact
                // casing.
                RaisePropertyChanged("Name");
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
        string id_currency;
        public string Id_currency
        {
            get { return id_currency; }
            set
            {
                id_currency = value;
                RaisePropertyChanged("Id_currency");
            }
        }
        string id_country;
        public string Id_country
        {
            get { return id_country; }
            set
            {
                id_country = value;
                RaisePropertyChanged("Id_country");
            }
        }
        string id_group;
        public string Id_group
        {
            get { return id_group; }
            set
            {
                id_group = value;
                RaisePropertyChanged("Id_group");
            }
        }
        string from_quantity;
        public string From_quantity
        {
            get { return from_quantity; }
            set
            {
                from_quantity = value;
                RaisePropertyChanged("From_quantity");
            }
        }
        /// <summary>
        /// Price and Reduction are separate strings; assigning Price does not recompute or clear
        /// Reduction, and the reverse holds too.
        /// </summary>
        string price;
        public string Price
        {
            get { return price; }
            set
            {
                price = value;
                RaisePropertyChanged("Price");
            }
        }
        string reduction;
        public string Reduction
        {
            get { return reduction; }
            set
            {
                reduction = value;
                RaisePropertyChanged("Reduction");
            }
        }
        string reduction_type;
        public string Reduction_type
        {
            get { return reduction_type; }
            set
            {
                reduction_type = value;
                RaisePropertyChanged("Reduction_type");
            }
        }
        /// <summary>
        /// From and To raise separate events, so setting both produces two notifications, in the
        /// order they were assigned.
        /// </summary>
        string from;
        public string From
        {
            get { return from; }
            set
            {
                from = value;
                RaisePropertyChanged("From");
            }
        }
        string to;
        public string To
        {
            get { return to; }
            set
            {
                to = value;
                RaisePropertyChanged("To");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes PropertyChanged only when at least one handler is attached; otherwise the call
        /// does nothing.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
