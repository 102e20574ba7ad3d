/*
 * Bindable record for a state entry with seven string properties; each setter writes its backing
 * field and raises PropertyChanged naming that property. Flags and codes are kept as text without
 * validation.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_stateDTO : INotifyPropertyChanged
    {
        string id_state;
        public string Id_state
        {
            get { return id_state; }
            set
            {
                id_state = value;
                RaisePropertyChanged("Id_state");
            }
        }
        /// <summary>
        /// Id_country and Id_zone are independent strings; changing one does not touch the other.
        /// </summary>
        string id_country;
        public string Id_country
        {
            get { return id_country; }
            set
            {
                id_country = value;
                RaisePropertyChanged("Id_country");
            }
        }
        string id_zone;
        public string Id_zone
        {
            get { return id_zone; }
            set
            {
                id_zone = value;
                RaisePropertyChanged("Id_zone");
            }
        }
        string name;
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                RaisePropertyChanged("Name");
            }
        }
        /// <summary>
        /// Stored exactly as given, with no length check or case normalisation.
        /// </summary>
        string iso_code;
        public string Iso_code
        {
            get { return iso_code; }
            set
            {
                iso_code = value;
                RaisePropertyChanged("Iso_code");
            }
        }
        /// <summary>
        /// Text only; no set of allowed values is enforced in this class.
        /// </summary>
        string tax_behavior;
        public string Tax_behavior
        {
            get { return tax_behavior; }
            set
            {
                tax_behavior = value;
                RaisePropertyChanged("Tax_behavior");
            }
        }
        /// <summary>
        /// Active is a string rather than a bool, so "1", "true" or "" are all stored as-is and a
        /// reader must decide how to interpret them.
        /// </summary>
        string active;
        public string Active
        {
            get { return active; }
            set
            {
                active = value;
                RaisePropertyChanged("Active");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called by every setter after its field is updated; passes the explicit name through to
        /// PropertyChangedEventArgs.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
