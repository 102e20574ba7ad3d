/*
 * Pairs a page identifier with a shop identifier, notifying listeners whenever either changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_cms_shopDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_cms;
        private string id_shop;

        #endregion

        #region Property

        public string Id_cms { get { return id_cms; } set { id_cms = value; RaisePropertyChanged(); } }
        public string Id_shop { get { return id_shop; } set { id_shop = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Calling this from outside a property without an argument reports the caller's member
        /// name rather than a property name.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
