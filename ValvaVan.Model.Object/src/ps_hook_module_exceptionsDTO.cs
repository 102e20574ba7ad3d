/*
 * Holds Id_hook_module_exceptions, Id_shop, Id_module, Id_hook and File_name as strings for one
 * record and raises PropertyChanged after every assignment. No member relates the id fields to one
 * another or checks them, so any combination can be stored, including nulls.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_hook_module_exceptionsDTO : INotifyPropertyChanged
    {
 
        private string id_hook_module_exceptions;
        public string Id_hook_module_exceptions
        {
            get { return id_hook_module_exceptions; }
            set { id_hook_module_exceptions = value; RaisePropertyChanged("Id_hook_module_exceptions"); }
        }
 
 
        private string id_shop;
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
 
 
        private string id_module;
        public string Id_module
        {
            get { return id_module; }
            set { id_module = value; RaisePropertyChanged("Id_module"); }
        }
 
 
        private string id_hook;
        public string Id_hook
        {
            get { return id_hook; }
            set { id_hook = value; RaisePropertyChanged("Id_hook"); }
        }
 
 
        private string file_name;
        /// <summary>
        /// File_name is kept verbatim; nothing here trims, splits or validates it, so an empty
        /// string and null remain distinct values.
        /// </summary>
        public string File_name
        {
            get { return file_name; }
            set { file_name = value; RaisePropertyChanged("File_name"); }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setting the same value twice raises the event twice, because the setters never compare
        /// the old and new values.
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
