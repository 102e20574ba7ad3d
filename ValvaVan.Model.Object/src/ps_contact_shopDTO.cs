/*
 * Pairs a contact identifier with a shop identifier, raising PropertyChanged whenever either is
 * assigned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_contact_shopDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_contact;
        private string id_shop;

        #endregion

        #region Property

        public string Id_contact { get { return id_contact; } set { id_contact = value; RaisePropertyChanged(); } }
        public string Id_shop { get { return id_shop; } set { id_shop = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event name comes from CallerMemberName, so renaming a property also renames its
        /// notification.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
