/*
 * Ties a connection identifier to a page identifier, with start and end times kept as strings and
 * change notifications on each set.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_connections_pageDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_connections;
        private string id_page;
        private string time_start;
        private string time_end;

        #endregion

        #region Property

        /// <summary>
        /// Both identifiers are strings, so matching them against other records is a text
        /// comparison.
        /// </summary>
        public string Id_connections { get { return id_connections; } set { id_connections = value; RaisePropertyChanged(); } }
        public string Id_page { get { return id_page; } set { id_page = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Time_start and Time_end are never compared, so an end earlier than the start is
        /// accepted.
        /// </summary>
        public string Time_start { get { return time_start; } set { time_start = value; RaisePropertyChanged(); } }
        public string Time_end { get { return time_end; } set { time_end = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
