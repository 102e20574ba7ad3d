/*
 * Holds one order-detail tax record as four strings, each stored by its setter and then announced
 * through PropertyChanged with the property's name. Unit and total amounts are kept separately;
 * nothing here multiplies one into the other or checks that they agree.
 */
using System;
using System.Runtime.CompilerServices;
namespace ValvaVan.Model.Object
{
    public class ps_order_detail_taxDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region private properties
        private string id_order_detail;
        private string id_tax;
        /// <summary>
        /// Amounts stay text, so "1.5" and "1.50" are different strings even though they parse to
        /// the same number.
        /// </summary>
        private string unit_amount;
        private string total_amount;
        #endregion

        #region public properties
        public string Id_order_detail
        {
            get
            {
                return id_order_detail;
            }
            set
            {
                // Storing before raising means a handler can read Id_order_detail and see the new
                // value.
                this.id_order_detail = value;
                RaisePropertyChanged();
            }
        }
        public string Id_tax
        {
            get
            {
                return id_tax;
            }
            set
            {
                this.id_tax = value;
                RaisePropertyChanged();
            }
        }
        public string Unit_amount
        {
            get
            {
                return unit_amount;
            }
            set
            {
                this.unit_amount = value;
                RaisePropertyChanged();
            }
        }
        public string Total_amount
        {
            get
            {
                return total_amount;
            }
            set
            {
                this.total_amount = value;
                RaisePropertyChanged();
            }
        }
        #endregion
        #region public events
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// To refresh user interface on control update of properties
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // Skips the call when no handler is attached, so instances can be filled before any
            // view subscribes.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
        #endregion
    }
}
