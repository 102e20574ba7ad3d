/*
 * Holds one carrier record: carrier and reference ids, a tax rules group id, name and URL, several
 * flag-like fields, shipping options, a position, maximum package dimensions and weight, and a
 * grade. Every value is a string, so flags, numbers and sizes are neither parsed nor range-checked
 * here, and any text, including null, is stored as given. Each setter writes its field and then
 * raises PropertyChanged with that property's name, so a bound view updates after every single
 * change.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Objecto que representa un registro de la tabla: ps_carrier
    /// </summary>
    public class ps_carrierDTO : INotifyPropertyChanged
    {

        #region Campos


        private string id_carrier;
        /// <summary>
        /// Held apart from id_carrier. This class keeps the two ids independent and never copies
        /// one into the other.
        /// </summary>
        private string id_reference;
        private string id_tax_rules_group;
        private string name;
        private string url;
        /// <summary>
        /// Flag-like fields such as this one and deleted are strings, so any test on them must
        /// compare text, and any text is accepted.
        /// </summary>
        private string active;
        private string deleted;
        private string shipping_handling;
        private string range_behavior;
        private string is_module;
        private string is_free;
        private string shipping_external;
        private string need_range;
        private string external_module_name;
        private string shipping_method;
        private string position;
        private string max_width;
        private string max_height;
        private string max_depth;
        private string max_weight;
        private string grade;
        #endregion      
        #region Propiedades


        public string Id_carrier
        {
            get
            {
                return id_carrier;
            }
            set
            {
                id_carrier = value;
                RaisePropertyChanged("Id_carrier");
            }
        }

        public string Id_reference
        {
            get
            {
                return id_reference;
            }
            set
            {
                id_reference = value;
                RaisePropertyChanged("Id_reference");
            }
        }

        public string Id_tax_rules_group
        {
            get
            {
                return id_tax_rules_group;
            }
            set
            {
                id_tax_rules_group = value;
                RaisePropertyChanged("Id_tax_rules_group");
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                RaisePropertyChanged("Name");
            }
        }

        /// <summary>
        /// Stored as given, with no format check.
        /// </summary>
        public string Url
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
                RaisePropertyChanged("Url");
            }
        }

        public string Active
        {
            get
            {
                return active;
            }
            set
            {
                active = value;
                RaisePropertyChanged("Active");
            }
        }

        /// <summary>
        /// Kept separate from Active, and the class does not stop both from being set at once. What
        /// a given combination means is up to the code that reads them.
        /// </summary>
        public string Deleted
        {
            get
            {
                return deleted;
            }
            set
            {
                deleted = value;
                RaisePropertyChanged("Deleted");
            }
        }

        public string Shipping_handling
        {
            get
            {
                return shipping_handling;
            }
            set
            {
                shipping_handling = value;
                RaisePropertyChanged("Shipping_handling");
            }
        }

        /// <summary>
        /// Any text is accepted; the class defines no allowed values.
        /// </summary>
        public string Range_behavior
        {
            get
            {
                return range_behavior;
            }
            set
            {
                range_behavior = value;
                RaisePropertyChanged("Range_behavior");
            }
        }

        public string Is_module
        {
            get
            {
                return is_module;
            }
            set
            {
                is_module = value;
                RaisePropertyChanged("Is_module");
            }
        }

        /// <summary>
        /// Setting this does not touch any shipping, range or size fields; each is stored
        /// independently.
        /// </summary>
        public string Is_free
        {
            get
            {
                return is_free;
            }
            set
            {
                is_free = value;
                RaisePropertyChanged("Is_free");
            }
        }

        public string Shipping_external
        {
            get
            {
                return shipping_external;
            }
            set
            {
                shipping_external = value;
                RaisePropertyChanged("Shipping_external");
            }
        }

        public string Need_range
        {
            get
            {
                return need_range;
            }
            set
            {
                need_range = value;
                RaisePropertyChanged("Need_range");
            }
        }

        /// <summary>
        /// Independent of Is_module: setting a name here does not change Is_module, and changing
        /// Is_module does not change this.
        /// </summary>
        public string External_module_name
        {
            get
            {
                return external_module_name;
            }
            set
            {
                external_module_name = value;
                RaisePropertyChanged("External_module_name");
            }
        }

        public string Shipping_method
        {
            get
            {
                return shipping_method;
            }
            set
            {
                shipping_method = value;
                RaisePropertyChanged("Shipping_method");
            }
        }

        /// <summary>
        /// A string, so sorting by it as text puts "10" before "9". Parse it before ordering
        /// numerically.
        /// </summary>
        public string Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
                RaisePropertyChanged("Position");
            }
        }

        /// <summary>
        /// The four maximum fields are separate strings. Nothing here checks them against each
        /// other or against zero, so "-1" or an empty string is stored as readily as a number.
        /// </summary>
        public string Max_width
        {
            get
            {
                return max_width;
            }
            set
            {
                max_width = value;
                RaisePropertyChanged("Max_width");
            }
        }

        public string Max_height
        {
            get
            {
                return max_height;
            }
            set
            {
                max_height = value;
                RaisePropertyChanged("Max_height");
            }
        }

        public string Max_depth
        {
            get
            {
                return max_depth;
            }
            set
            {
                max_depth = value;
                RaisePropertyChanged("Max_depth");
            }
        }

        public string Max_weight
        {
            get
            {
                return max_weight;
            }
            set
            {
                max_weight = value;
                RaisePropertyChanged("Max_weight");
            }
        }

        /// <summary>
        /// Any text is stored; no range is enforced.
        /// </summary>
        public string Grade
        {
            get
            {
                return grade;
            }
            set
            {
                grade = value;
                RaisePropertyChanged("Grade");
            }
        }
        #endregion
        /// <summary>
        /// Raised synchronously from inside each setter, so a slow handler delays the return of the
        /// assignment.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setters pass names as literals that must match the property names, since listeners
        /// compare by name. With no subscribers the event is null and the call is skipped.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }  

    }
}
