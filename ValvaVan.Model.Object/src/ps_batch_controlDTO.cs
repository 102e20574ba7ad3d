/*
 * Describes one stock batch of a product or product combination: product and batch descriptions, a
 * quantity, a reference, an expiration date and an Agotado marker. Every value, including the
 * quantity and the date, is held as a string, so no parsing, range check or date validation
 * happens on assignment. Each setter writes its field and then raises PropertyChanged with the
 * property's name, so a bound view refreshes after any single change.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Objecto que representa un registro de la tabla: ps_batch_control
    /// </summary>
    public class ps_batch_controlDTO : INotifyPropertyChanged
    {
  
        #region Campos


        private string id_batch_control;
        private string product_description;
        private string id_product;
        /// <summary>
        /// Set independently of id_product, and nothing here checks that the two belong together.
        /// </summary>
        private string id_combination;
        private string quantity;
        private string batch_description;
        private string reference;
        private string expiration_date;
        private string agotado;
        #endregion
        #region Propiedades


        public string Id_batch_control
        {
            get
            {
                return id_batch_control;
            }
            set
            {
                id_batch_control = value;
                RaisePropertyChanged("Id_batch_control");
            }
        }

        public string Product_description
        {
            get
            {
                return product_description;
            }
            set
            {
                product_description = value;
                RaisePropertyChanged("Product_description");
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

        public string Id_combination
        {
            get
            {
                return id_combination;
            }
            set
            {
                id_combination = value;
                RaisePropertyChanged("Id_combination");
            }
        }

        /// <summary>
        /// Text, not a number. Assigning "12" stores the string "12", and a value such as "abc" is
        /// accepted too, so readers must parse it and handle failure.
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

        public string Batch_description
        {
            get
            {
                return batch_description;
            }
            set
            {
                batch_description = value;
                RaisePropertyChanged("Batch_description");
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
                RaisePropertyChanged("Reference");
            }
        }

        /// <summary>
        /// Stored as text in whatever format the caller supplies. This class neither parses it nor
        /// compares it with the current date.
        /// </summary>
        public string Expiration_date
        {
            get
            {
                return expiration_date;
            }
            set
            {
                expiration_date = value;
                RaisePropertyChanged("Expiration_date");
            }
        }

        /// <summary>
        /// Held as a string like the other fields, so the setter accepts any text, and the class
        /// defines no set of allowed values.
        /// </summary>
        public string Agotado
        {
            get
            {
                return agotado;
            }
            set
            {
                agotado = value;
                RaisePropertyChanged("Agotado");
            }
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter calls this after writing its field. With no handlers attached the event is
        /// null and nothing happens.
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
