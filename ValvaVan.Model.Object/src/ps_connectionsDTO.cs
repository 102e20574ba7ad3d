/*
 * Holds one connection record: shop group, shop, guest and page identifiers, an IP address, a date
 * and a referrer, all as strings. Each setter stores its value and then raises PropertyChanged
 * with its own property name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_connectionsDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_connections;
        private string id_shop_group;
        private string id_shop;
        private string id_guest;
        private string id_page;
        private string ip_address;
        private string date_add;
        private string http_referer;

        #endregion

        #region Property

        public string Id_connections { get { return id_connections; } set { id_connections = value; RaisePropertyChanged(); } }
        public string Id_shop_group { get { return id_shop_group; } set { id_shop_group = value; RaisePropertyChanged(); } }
        public string Id_shop { get { return id_shop; } set { id_shop = value; RaisePropertyChanged(); } }
        public string Id_guest { get { return id_guest; } set { id_guest = value; RaisePropertyChanged(); } }
        public string Id_page { get { return id_page; } set { id_page = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Ip_address is not parsed, so IPv4, IPv6 and malformed text are all stored alike.
        /// </summary>
        public string Ip_address { get { return ip_address; } set { ip_address = value; RaisePropertyChanged(); } }
        public string Date_add { get { return date_add; } set { date_add = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Http_referer may be null or empty; the setter accepts any string.
        /// </summary>
        public string Http_referer { get { return http_referer; } set { http_referer = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter funnels through here, so a new property needs only a backing field and the
        /// same setter pattern.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
