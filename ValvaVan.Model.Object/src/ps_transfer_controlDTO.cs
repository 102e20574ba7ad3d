/*
 * Holds one transfer-control row with an initial and a final group of product fields: description,
 * product id, combination id and quantity for each. It also holds an operation description, an
 * operation date and a Deleted value. Every property is a string that notifies on each set. The
 * class does not relate the two groups, so nothing checks that both product ids are set or that
 * the quantities differ.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_transfer_controlDTO : INotifyPropertyChanged
    {
        private string id_transfer_control;
        public string Id_transfer_control
        {
            get { return id_transfer_control; }
            set { id_transfer_control = value;
                RaisePropertyChanged("Id_transfer_control");
            }
        }

        private string transfer_description;
        public string Transfer_description
        {
            get { return transfer_description; }
            set { transfer_description = value;
                RaisePropertyChanged("Transfer_description");
            }
        }

        private string initial_product_description;
        public string Initial_product_description
        {
            get { return initial_product_description; }
            set { initial_product_description = value;
                RaisePropertyChanged("Initial_product_description");
            }
        }

        /// <summary>
        /// Product and combination ids are kept as text. An id of "0" or "" is stored as given and
        /// gets no special meaning here.
        /// </summary>
        private string initial_id_product;
        public string Initial_id_product
        {
            get { return initial_id_product; }
            set { initial_id_product = value;
                RaisePropertyChanged("Initial_id_product");
            }
        }

        private string initial_id_combination;
        public string Initial_id_combination
        {
            get { return initial_id_combination; }
            set { initial_id_combination = value;
                RaisePropertyChanged("Initial_id_combination");
            }
        }

        /// <summary>
        /// Quantities are strings, so "3" and "3.0" are different texts. No arithmetic between
        /// Initial_quantity and Final_quantity happens in this class.
        /// </summary>
        private string initial_quantity;
        public string Initial_quantity
        {
            get { return initial_quantity; }
            set { initial_quantity = value;
                RaisePropertyChanged("Initial_quantity");
            }
        }

        private string operation_description;
        public string Operation_description
        {
            get { return operation_description; }
            set { operation_description = value;
                RaisePropertyChanged("Operation_description");
            }
        }

        private string final_product_description;
        public string Final_product_description
        {
            get { return final_product_description; }
            set { final_product_description = value;
                RaisePropertyChanged("Final_product_description");
            }
        }

        private string final_id_product;
        public string Final_id_product
        {
            get { return final_id_product; }
            set { final_id_product = value;
                RaisePropertyChanged("Final_id_product");
            }
        }

        private string final_id_combination;
        public string Final_id_combination
        {
            get { return final_id_combination; }
            set { final_id_combination = value;
                RaisePropertyChanged("Final_id_combination");
            }
        }

        private string final_quantity;
        public string Final_quantity
        {
            get { return final_quantity; }
            set { final_quantity = value;
                RaisePropertyChanged("Final_quantity");
            }
        }

        /// <summary>
        /// Operation_date is stored unparsed, so any date format the caller writes is kept.
        /// </summary>
        private string operation_date;
        public string Operation_date
        {
            get { return operation_date; }
            set { operation_date = value;
                RaisePropertyChanged("Operation_date");
            }
        }
        
        /// <summary>
        /// Deleted is a string rather than a bool. Setting it does not remove the object from
        /// anywhere; it only changes the text and notifies listeners.
        /// </summary>
        private string deleted;
        public string Deleted
        {
            get { return deleted; }
            set { deleted = value;
                RaisePropertyChanged("Deleted");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each setter passes its name explicitly, so the CallerMemberName default is used only
        /// when RaisePropertyChanged is called with no argument.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
