/*
 * Holds one seller payment as six strings: payment and seller identifiers, a concept, a note, an
 * amount paid and an add date. Each setter stores its value and then notifies subscribers.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_seller_paymentsDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_seller_payment;
        public string Id_seller_payment
        {
            get { return id_seller_payment; }
            set { id_seller_payment = value; RaisePropertyChanged("Id_seller_payment"); }
        }
        private string id_seller;
        public string Id_seller
        {
            get { return id_seller; }
            set { id_seller = value; RaisePropertyChanged("Id_seller"); }
        }
        private string concepto;
        public string Concepto
        {
            get { return concepto; }
            set { concepto = value; RaisePropertyChanged("Concepto"); }
        }
        private string note;
        public string Note
        {
            get { return note; }
            set { note = value; RaisePropertyChanged("Note"); }
        }
        /// <summary>
        /// The amount is text. Summing payments needs parsing by the caller, and the decimal
        /// separator is whatever the filling code wrote.
        /// </summary>
        private string total_paid;
        public string Total_paid
        {
            get { return total_paid; }
            set { total_paid = value; RaisePropertyChanged("Total_paid"); }
        }
        /// <summary>
        /// The date is kept as a string with no conversion, so comparing or sorting by it depends
        /// on the stored format.
        /// </summary>
        private string date_add;
        public string Date_add
        {
            get { return date_add; }
            set { date_add = value; RaisePropertyChanged("Date_add"); }
        }
        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes handlers only when some are attached.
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
