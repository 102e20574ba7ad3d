/*
 * Holds five string values for one record and raises PropertyChanged from every setter. Module is
 * kept as text, not as a reference to a ps_moduleDTO instance. Interest and Favorite are raw text
 * too, so their meaning is set by the reading code.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_module_preferenceDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_module_preference;
        private string id_employee;
        private string module;
        private string interest;
        private string favorite;

        #endregion Class Variables

        #region Get-Set Properties

        public string Id_module_preference
        {
            get { return id_module_preference; }
            set { id_module_preference = value; RaisePropertyChanged("Id_module_preference"); }
        }

        public string Id_employee
        {
            get { return id_employee; }
            set { id_employee = value; RaisePropertyChanged("Id_employee"); }
        }

        public string Module
        {
            get { return module; }
            // Module accepts any text or null; it is not checked against known modules.
            set { module = value; RaisePropertyChanged("Module"); }
        }

        public string Interest
        {
            get { return interest; }
            set { interest = value; RaisePropertyChanged("Interest"); }
        }

        public string Favorite
        {
            get { return favorite; }
            // Favorite is a string, so any flag form such as "1" or "true" is kept as given.
            set { favorite = value; RaisePropertyChanged("Favorite"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name, or with the caller's member name when none
        /// is passed.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
