/*
 * Stores a compare identifier and a customer identifier as strings and announces each assignment
 * to subscribers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_compareDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_compare;
        private string id_customer;

        #endregion

        #region Property

        /// <summary>
        /// Both setters notify unconditionally, so reassigning the same value still triggers bound
        /// refreshes.
        /// </summary>
        public string Id_compare { get { return id_compare; } set { id_compare = value; RaisePropertyChanged(); } }
        public string Id_customer { get { return id_customer; } set { id_customer = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
