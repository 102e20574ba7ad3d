/*
 * Holds one product-supplier row as seven strings and raises PropertyChanged after each property
 * assignment, storing the value before the event fires. Product_supplier_price_te is a string like
 * the ids, so a value such as "12.50" must be parsed by the reader before any arithmetic.
 * Id_currency is kept beside it with no link enforced between the two.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_supplierDTO : INotifyPropertyChanged
    {
        #region Private Members

        private string id_product_supplier;
        private string id_product;
        /// <summary>
        /// Id_product_attribute is independent of Id_product here; the class accepts any
        /// combination, including null for either.
        /// </summary>
        private string id_product_attribute;
        private string id_supplier;
        private string product_supplier_reference;
        private string product_supplier_price_te;
        private string id_currency;
        #endregion Private Members

        #region Public Members
        public string Id_product_supplier
        {
            get { return id_product_supplier; }
            set
            {
                id_product_supplier = value;
                RaisePropertyChanged("Id_product_supplier");
            }
        }

        public string Id_product
        {
            get { return id_product; }
            set
            {
                id_product = value;
                RaisePropertyChanged("Id_product");
            }
        }

        public string Id_product_attribute
        {
            get { return id_product_attribute; }
            set
            {
                id_product_attribute = value;
                RaisePropertyChanged("Id_product_attribute");
            }
        }

        public string Id_supplier
        {
            get { return id_supplier; }
            set
            {
                id_supplier = value;
                RaisePropertyChanged("Id_supplier");
            }
        }

        public string Product_supplier_reference
        {
            get { return product_supplier_reference; }
            set
            {
                product_supplier_reference = value;
                RaisePropertyChanged("Product_supplier_reference");
            }
        }

        public string Product_supplier_price_te
        {
            get { return product_supplier_price_te; }
            set
            {
                // The value is stored as text exactly as assigned, so "12.5" and "12.50" remain
                // distinct strings.
                product_supplier_price_te = value;
                RaisePropertyChanged("Product_supplier_price_te");
            }
        }

        public string Id_currency
        {
            get { return id_currency; }
            set
            {
                id_currency = value;
                RaisePropertyChanged("Id_currency");
            }
        }
        #endregion Public Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached; every setter calls it
        /// unconditionally after storing its value, including on repeated assignments of the same
        /// value.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
        #endregion INotifyPropertyChanged Members
    }
}
