/*
 * Links a seller identifier to a customer identifier with a tax flag, a percentage and a delete
 * value, all as strings. After each setter writes its field it raises PropertyChanged.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_seller_customersDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_seller;
        public string Id_seller
        {
            get { return id_seller; }
            set { id_seller = value; RaisePropertyChanged("Id_seller"); }
        }
        private string id_customer;
        public string Id_customer
        {
            get { return id_customer; }
            set { id_customer = value; RaisePropertyChanged("Id_customer"); }
        }
        private string is_tax_include;
        public string Is_tax_include
        {
            get { return is_tax_include; }
            set { is_tax_include = value; RaisePropertyChanged("Is_tax_include"); }
        }
        /// <summary>
        /// The percentage is text, so applying it to an amount needs parsing by the caller. No
        /// range such as 0 to 100 is enforced here.
        /// </summary>
        private string percentage;
        public string Percentage
        {
            get { return percentage; }
            set { percentage = value; RaisePropertyChanged("Percentage"); }
        }
        /// <summary>
        /// Setting Delete only stores the text and notifies listeners. The object and its other
        /// values stay as they were.
        /// </summary>
        private string delete;
        public string Delete
        {
            get { return delete; }
            set { delete = value; RaisePropertyChanged("Delete"); }
        }
        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached; otherwise passes the name straight into a new
        /// event argument.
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
