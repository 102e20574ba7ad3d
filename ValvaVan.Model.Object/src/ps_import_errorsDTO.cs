/*
 * Holds Id_import_error, Id_import_task, Item and Error as strings. Setters only assign the
 * backing field and never call RaisePropertyChanged, so a bound view keeps the values it first
 * read unless a caller raises the event.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_import_errorsDTO : INotifyPropertyChanged
    {
 
        private string id_import_error;
        public string Id_import_error
        {
            get { return id_import_error; }
            set { id_import_error = value;  }
        }
 
 
        private string id_import_task;
        public string Id_import_task
        {
            get { return id_import_task; }
            set { id_import_task = value;  }
        }
 
 
        private string item;
        public string Item
        {
            get { return item; }
            set { item = value;  }
        }
 
 
        private string error;
        public string Error
        {
            get { return error; }
            set { error = value;  }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is the only route to PropertyChanged. When calling it from outside a setter, pass
        /// the property name explicitly, because the caller default would supply the calling
        /// member's own name.
        /// </summary>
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
