/*
 * Holds one line of a budget: which budget, product and product attribute it refers to, a
 * name-and-description text, quantity, price, reduction figures, tax rate, unit and total prices
 * with and without tax, and an added date. All values are strings, and no property is computed
 * from another. The unit and total prices are stored as given rather than derived from quantity,
 * price, reduction and tax rate, so a caller that changes Quantity must also set the totals
 * itself. Each setter writes its field and then raises PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_budget_productDTO : INotifyPropertyChanged
    {
     
        #region Campos


        private string id_budget_product;
        /// <summary>
        /// Refers to a budget by id only, and nothing here checks that the budget exists.
        /// </summary>
        private string id_budget;
        private string id_product;
        private string id_product_attribute;
        private string product_name_and_description;
        private string quantity;
        private string product_price;
        /// <summary>
        /// Both reduction forms are stored side by side. Nothing here decides which one applies or
        /// prevents both from being set.
        /// </summary>
        private string reduction_percent;
        private string reduction_amount;
        private string tax_rate;
        private string unit_price_tax_excl;
        private string unit_price_tax_incl;
        /// <summary>
        /// Not recomputed when the quantity or unit price changes. With a quantity of "3" and a
        /// unit price of "10", this still holds whatever text was last assigned, not "30".
        /// </summary>
        private string total_price_tax_excl;
        private string total_price_tax_incl;
        private string date_add;
        #endregion
        #region Propiedades


        public string Id_budget_product
        {
            get
            {
                return id_budget_product;
            }
            set
            {
                id_budget_product = value;
                RaisePropertyChanged("Id_budget_product");
            }
        }

        public string Id_budget
        {
            get
            {
                return id_budget;
            }
            set
            {
                id_budget = value;
                RaisePropertyChanged("Id_budget");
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
                RaisePropertyChanged("Id_product");
            }
        }

        public string Id_product_attribute
        {
            get
            {
                return id_product_attribute;
            }
            set
            {
                id_product_attribute = value;
                RaisePropertyChanged("Id_product_attribute");
            }
        }

        public string Product_name_and_description
        {
            get
            {
                return product_name_and_description;
            }
            set
            {
                product_name_and_description = value;
                RaisePropertyChanged("Product_name_and_description");
            }
        }

        /// <summary>
        /// A string, so "2.5" or an empty string is accepted. Callers that multiply by it must
        /// parse it and handle failure.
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
                RaisePropertyChanged("Quantity");
            }
        }

        public string Product_price
        {
            get
            {
                return product_price;
            }
            set
            {
                product_price = value;
                RaisePropertyChanged("Product_price");
            }
        }

        public string Reduction_percent
        {
            get
            {
                return reduction_percent;
            }
            set
            {
                reduction_percent = value;
                RaisePropertyChanged("Reduction_percent");
            }
        }

        public string Reduction_amount
        {
            get
            {
                return reduction_amount;
            }
            set
            {
                reduction_amount = value;
                RaisePropertyChanged("Reduction_amount");
            }
        }

        /// <summary>
        /// Stored as text with no stated unit, and nothing here applies it to the tax-excluded
        /// prices.
        /// </summary>
        public string Tax_rate
        {
            get
            {
                return tax_rate;
            }
            set
            {
                tax_rate = value;
                RaisePropertyChanged("Tax_rate");
            }
        }

        public string Unit_price_tax_excl
        {
            get
            {
                return unit_price_tax_excl;
            }
            set
            {
                unit_price_tax_excl = value;
                RaisePropertyChanged("Unit_price_tax_excl");
            }
        }

        public string Unit_price_tax_incl
        {
            get
            {
                return unit_price_tax_incl;
            }
            set
            {
                unit_price_tax_incl = value;
                RaisePropertyChanged("Unit_price_tax_incl");
            }
        }

        public string Total_price_tax_excl
        {
            get
            {
                return total_price_tax_excl;
            }
            set
            {
                total_price_tax_excl = value;
                RaisePropertyChanged("Total_price_tax_excl");
            }
        }

        public string Total_price_tax_incl
        {
            get
            {
                return total_price_tax_incl;
            }
            set
            {
                total_price_tax_incl = value;
                RaisePropertyChanged("Total_price_tax_incl");
            }
        }

        /// <summary>
        /// Stored as whatever text is assigned; the class does not stamp the current time.
        /// </summary>
        public string Date_add
        {
            get
            {
                return date_add;
            }
            set
            {
                date_add = value;
                RaisePropertyChanged("Date_add");
            }
        }
        #endregion
        /// <summary>
        /// Handlers run synchronously inside each setter, after the field already holds the new
        /// value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setters name their property explicitly, so the CallerMemberName default matters only for
        /// direct calls without an argument, where it supplies the caller's name. With no handler
        /// attached, nothing happens.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }  

    }
}
