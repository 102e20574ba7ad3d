/*
 * Holds one product variant: its own identifier and its product's, codes, price and weight
 * figures, stock text, and a list of the attribute combinations that define it. Unlike the other
 * classes here, the constructor replaces the null string defaults with empty strings and sets a
 * minimal quantity of "1". A freshly built object therefore already carries non-null text in every
 * string field. Each property assigns its field and then calls RaisePropertyChanged, which reports
 * that property's name to PropertyChanged subscribers. The combination list is the only field the
 * constructor leaves unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_attributeDTO : INotifyPropertyChanged
    {
        string id_product_attribute = null;
        string id_product = null;
        string reference = null;
        string supplier_reference = null;
        string location = null;
        string ean13 = null;
        string upc = null;
        decimal wholesale_price = 0;
        decimal price = 0;
        decimal ecotax = 0;
        string quantity = null;
        decimal weight = 0;
        decimal unit_price_impact = 0;
        string default_on = null;
        string minimal_quantity = null;
        string available_date = null;
        /// <summary>
        /// This list is not created by the constructor, so it stays null until
        /// LstProductAttributeCombination is assigned. Callers must check for null before
        /// enumerating or adding to it.
        /// </summary>
        List<ps_product_attribute_combinationDTO> lstProductAttributeCombination;

        /// <summary>
        /// The field initialisers above run first and set nulls, and then this body overwrites
        /// them. After construction, reading any string property gives "" rather than null.
        /// </summary>
        public ps_product_attributeDTO()
        {
            //to avoid object worng parse between xml parse and object
            id_product_attribute = "";
            // Empty strings for the identifiers mean an unsaved variant has Id_product_attribute
            // == "", not null. Any code that tests for "not yet saved" must compare against "".
            id_product = "";
            reference = "";
            supplier_reference = "";
            location = "";
            ean13 = "";
            upc = "";
            // The decimals are set again to 0, which is the value they already held. This leaves
            // their state unchanged.
            wholesale_price = 0;
            price = 0;
            ecotax = 0;
            quantity = "";
            weight = 0;
            unit_price_impact = 0;
            default_on = "";
            // minimal_quantity is the one field given a non-empty default. A new variant reports
            // "1" until a caller assigns something else.
            minimal_quantity = "1";
            available_date = "";
        }

        /// <summary>
        /// Each setter stores the value and then raises the event with the property's name. Values
        /// are not compared, so assigning the same value still notifies.
        /// </summary>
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

        public string Id_product
        {
            get
            {
                return id_product;
            }
            set
            {
                id_product = value;
                RaisePropertyChanged();
            }
        }

        public string Reference
        {
            get
            {
                return reference;
            }
            set
            {
                reference = value;
                RaisePropertyChanged();
            }
        }

        public string Supplier_reference
        {
            get
            {
                return supplier_reference;
            }
            set
            {
                supplier_reference = value;
                RaisePropertyChanged();
            }
        }

        public string Location
        {
            get
            {
                return location;
            }
            set
            {
                location = value;
                RaisePropertyChanged();
            }
        }

        public string Ean13
        {
            get
            {
                return ean13;
            }
            set
            {
                ean13 = value;
                RaisePropertyChanged();
            }
        }

        public string Upc
        {
            get
            {
                return upc;
            }
            set
            {
                upc = value;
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
        /// Price is stored apart from Wholesale_price and Unit_price_impact. Nothing here derives
        /// one from another or adds it to a product's base price.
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

        /// <summary>
        /// Quantity is text, "" by default. A caller summing stock across variants has to parse it,
        /// and parsing "" fails.
        /// </summary>
        public string Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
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

        /// <summary>
        /// The setter swaps in a whole new list and notifies. Adding or removing items on the
        /// existing list does not raise PropertyChanged, because List&lt;T&gt; reports no changes
        /// of its own.
        /// </summary>
        public List<ps_product_attribute_combinationDTO> LstProductAttributeCombination
        {
            get
            {
                return lstProductAttributeCombination;
            }
            set
            {
                lstProductAttributeCombination = value;
                RaisePropertyChanged();
            }
        }

        #region NotifyPropertyChanged adding
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the same guard-then-invoke step as the other classes here. With no subscribers it
        /// returns without doing anything.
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
