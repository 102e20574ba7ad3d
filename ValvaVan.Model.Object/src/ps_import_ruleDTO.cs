/*
 * Holds Id_import_rule, Id_import_task, Field_name, Field_link, Null_value and Fixed_value as
 * strings whose setters only assign, so PropertyChanged fires only through explicit
 * RaisePropertyChanged calls.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_import_ruleDTO : INotifyPropertyChanged
    {
 
        private string id_import_rule;
        public string Id_import_rule
        {
            get { return id_import_rule; }
            set { id_import_rule = value;  }
        }
 
 
        private string id_import_task;
        public string Id_import_task
        {
            get { return id_import_task; }
            set { id_import_task = value;  }
        }
 
 
        private string field_name;
        public string Field_name
        {
            get { return field_name; }
            set { field_name = value;  }
        }
 
 
        private string field_link;
        public string Field_link
        {
            get { return field_link; }
            set { field_link = value;  }
        }
 
 
        private string null_value;
        /// <summary>
        /// Null_value is an ordinary string field and may itself be null; the class cannot tell a
        /// stored null from one that was never set.
        /// </summary>
        public string Null_value
        {
            get { return null_value; }
            set { null_value = value;  }
        }
 
 
        private string fixed_value;
        /// <summary>
        /// Fixed_value and Null_value are independent: setting one leaves the other untouched, and
        /// nothing here chooses between them.
        /// </summary>
        public string Fixed_value
        {
            get { return fixed_value; }
            set { fixed_value = value;  }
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
