/*
 * Records one product within a compare set, along with add and update dates, all as strings with
 * change notification.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_compare_productDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_compare;
        private string id_product;
        private string date_add;
        private string date_upd;

        #endregion

        #region Property

        /// <summary>
        /// Id_compare and Id_product are independent strings; duplicate pairs are not detected
        /// here.
        /// </summary>
        public string Id_compare { get { return id_compare; } set { id_compare = value; RaisePropertyChanged(); } }
        public string Id_product { get { return id_product; } set { id_product = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Dates are opaque text and are not updated automatically when other properties change.
        /// </summary>
        public string Date_add { get { return date_add; } set { date_add = value; RaisePropertyChanged(); } }
        public string Date_upd { get { return date_upd; } set { date_upd = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
