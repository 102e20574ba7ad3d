/*
 * Holds a product variant's values for one shop: its price and weight figures, default flag,
 * minimal quantity and availability date, keyed by a variant identifier and a shop identifier. It
 * also carries a product identifier and the text fields attribute and name. There is no
 * constructor, so string fields start null and decimals start at 0. Changes are reported through
 * RaisePropertyChanged, which passes the calling property's name to PropertyChanged subscribers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_attribute_shopDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// The pair id_product_attribute and id_shop picks out one variant in one shop. This class
        /// does not stop two objects from holding the same pair.
        /// </summary>
        string id_product_attribute = null;
        string id_shop = null;
        /// <summary>
        /// wholesale_price, price, ecotax, weight and unit_price_impact are decimals starting at 0,
        /// so an unset figure reads the same as a real zero.
        /// </summary>
        decimal wholesale_price = 0;
        decimal price = 0;
        decimal ecotax = 0;
        decimal weight = 0;
        decimal unit_price_impact = 0;
        string default_on = null;
        /// <summary>
        /// minimal_quantity starts null here, while the variant class's constructor sets its own
        /// copy to "1". Code that copies values between the two classes sees different defaults.
        /// </summary>
        string minimal_quantity = null;
        string available_date = null;
        string id_product = null;
        /// <summary>
        /// attribute and name are plain strings stored alongside the keys. Nothing in this class
        /// fills them from the identifiers.
        /// </summary>
        string attribute = null;
        string name = null;

        public string Id_product_attribute
        {
            get
            {
                return id_product_attribute;
            }
            set
            {
                id_product_attribute = value;
                RaisePropertyChanged();
            }
        }

        public string Id_shop
        {
            get
            {
                return id_shop;
            }
            set
            {
                id_shop = value;
                RaisePropertyChanged();
            }
        }

        public decimal Wholesale_price
        {
            get
            {
                return wholesale_price;
            }
            set
            {
                wholesale_price = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Price accepts any decimal, including negatives, and no range is enforced on assignment.
        /// </summary>
        public decimal Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
                RaisePropertyChanged();
            }
        }

        public decimal Ecotax
        {
            get
            {
                return ecotax;
            }
            set
            {
                ecotax = value;
                RaisePropertyChanged();
            }
        }

        public decimal Weight
        {
            get
            {
                return weight;
            }
            set
            {
                weight = value;
                RaisePropertyChanged();
            }
        }

        public decimal Unit_price_impact
        {
            get
            {
                return unit_price_impact;
            }
            set
            {
                unit_price_impact = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Default_on is text, not a bool, and null when never set. Callers decide which strings
        /// count as on.
        /// </summary>
        public string Default_on
        {
            get
            {
                return default_on;
            }
            set
            {
                default_on = value;
                RaisePropertyChanged();
            }
        }

        public string Minimal_quantity
        {
            get
            {
                return minimal_quantity;
            }
            set
            {
                minimal_quantity = value;
                RaisePropertyChanged();
            }
        }

        public string Available_date
        {
            get
            {
                return available_date;
            }
            set
            {
                available_date = value;
                RaisePropertyChanged();
            }
        }

        public string Id_product
        {
            get
            {
                return id_product;
            }
            set
            {
                id_product = value;
            }
        }

        /// <summary>
        /// Attribute and Name below store whatever text they are given and notify under their own
        /// names, "Attribute" and "Name".
        /// </summary>
        public string Attribute
        {
            get
            {
                return attribute;
            }
            set
            {
                attribute = value;
                RaisePropertyChanged();
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                RaisePropertyChanged();
            }
        }

        #region NotifyPropertyChanged adding
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// When nobody is subscribed, nothing happens. Otherwise the event carries this object and
        /// the property name that CallerMemberName fills in from the calling setter.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }

        }
        #endregion
    }
    
}
