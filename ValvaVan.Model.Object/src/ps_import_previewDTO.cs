/*
 * Holds eight strings for one record: Id_import_preview, Id_import_task, Item_description,
 * Source_value, Destination_value, Current_status, Action and Script_sql. Setters only assign the
 * backing field and nothing here calls RaisePropertyChanged, so bound views refresh only if
 * callers raise the event themselves.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_import_previewDTO : INotifyPropertyChanged
    {
 
        private string id_import_preview;
        public string Id_import_preview
        {
            get { return id_import_preview; }
            set { id_import_preview = value;  }
        }
 
 
        private string id_import_task;
        public string Id_import_task
        {
            get { return id_import_task; }
            set { id_import_task = value;  }
        }
 
 
        private string item_description;
        public string Item_description
        {
            get { return item_description; }
            set { item_description = value;  }
        }
 
 
        private string source_value;
        /// <summary>
        /// Source_value and Destination_value are kept side by side, with no comparison or
        /// conversion between them.
        /// </summary>
        public string Source_value
        {
            get { return source_value; }
            set { source_value = value;  }
        }
 
 
        private string destination_value;
        public string Destination_value
        {
            get { return destination_value; }
            set { destination_value = value;  }
        }
 
 
        private string current_status;
        public string Current_status
        {
            get { return current_status; }
            set { current_status = value;  }
        }
 
 
        private string action;
        public string Action
        {
            get { return action; }
            set { action = value;  }
        }
 
 
        private string script_sql;
        /// <summary>
        /// Script_sql is held as an opaque string; this class never reads, formats or runs it, so
        /// whatever text is set is returned unchanged.
        /// </summary>
        public string Script_sql
        {
            get { return script_sql; }
            set { script_sql = value;  }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers attached the method returns without effect.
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
