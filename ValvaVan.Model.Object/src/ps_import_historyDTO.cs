/*
 * Holds Id_import_history, Id_import_task, Import_datetime, Import_result and Mark_as_delete as
 * plain strings whose setters only assign. Change notification happens only when a caller invokes
 * RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_import_historyDTO : INotifyPropertyChanged
    {
 
        private string id_import_history;
        public string Id_import_history
        {
            get { return id_import_history; }
            set { id_import_history = value;  }
        }
 
 
        private string id_import_task;
        public string Id_import_task
        {
            get { return id_import_task; }
            set { id_import_task = value;  }
        }
 
 
        private string import_datetime;
        /// <summary>
        /// Import_datetime is a string, so ordering records by it compares characters, not times,
        /// unless callers parse it first.
        /// </summary>
        public string Import_datetime
        {
            get { return import_datetime; }
            set { import_datetime = value;  }
        }
 
 
        private string import_result;
        public string Import_result
        {
            get { return import_result; }
            set { import_result = value;  }
        }
 
 
        private string mark_as_delete;
        /// <summary>
        /// Any string is accepted, including null and empty, and no member here reads it to change
        /// behavior.
        /// </summary>
        public string Mark_as_delete
        {
            get { return mark_as_delete; }
            set { mark_as_delete = value;  }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
        #endregion
    }
}
