/*
 * Pairs a block identifier with a shop identifier and notifies listeners when either is set.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_cms_block_shopDTO : INotifyPropertyChanged
    {
        #region Field

        /// <summary>
        /// The underscore-prefixed fields back the two properties; only the setters write them, and
        /// each write is followed by a notification.
        /// </summary>
        private string _id_cms_block;
        private string _id_shop;

        #endregion

        #region Property

        public string Id_cms_block
        {
            get { return _id_cms_block; }
            set { _id_cms_block = value; RaisePropertyChanged(); }
        }

        public string Id_shop
        {
            get { return _id_shop; }
            set { _id_shop = value; RaisePropertyChanged(); }

        }



        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
