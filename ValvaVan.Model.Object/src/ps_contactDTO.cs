/*
 * Holds a contact's identifier, email, customer-service flag and position as strings, notifying
 * listeners after each set.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_contactDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_contact;
        private string email;
        private string customer_service;
        private string position;

        #endregion

        #region Property

        public string Id_contact { get { return id_contact; } set { id_contact = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Email is stored unchecked; no address format validation happens here.
        /// </summary>
        public string Email { get { return email; } set { email = value; RaisePropertyChanged(); } }
        public string Customer_service { get { return customer_service; } set { customer_service = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Position is text, so an ordinal sort compares strings: for example, "10" sorts before
        /// "2".
        /// </summary>
        public string Position { get { return position; } set { position = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
