/*
 * Describes where a connection came from: its own identifier, the parent connection identifier,
 * the referrer, the requested URI, keywords and a date, each stored as a string with change
 * notification.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_connections_sourceDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_connections_source;
        private string id_connections;
        private string http_referer;
        private string request_uri;
        private string keywords;
        private string date_add;

        #endregion

        #region Property

        public string Id_connections_source { get { return id_connections_source; } set { id_connections_source = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Id_connections holds the owning connection's identifier, separate from this record's own
        /// Id_connections_source.
        /// </summary>
        public string Id_connections { get { return id_connections; } set { id_connections = value; RaisePropertyChanged(); } }
        public string Http_referer { get { return http_referer; } set { http_referer = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Request_uri and Keywords are kept as raw text, with no decoding or splitting.
        /// </summary>
        public string Request_uri { get { return request_uri; } set { request_uri = value; RaisePropertyChanged(); } }
        public string Keywords { get { return keywords; } set { keywords = value; RaisePropertyChanged(); } }
        public string Date_add { get { return date_add; } set { date_add = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
