/*
 * Holds one product download record as plain strings and reports each property assignment through
 * INotifyPropertyChanged so listeners can react. Each public property writes its private backing
 * field first and then calls RaisePropertyChanged with its own name, so a handler that reads the
 * property back already sees the new value. No value is parsed, trimmed or validated here, and a
 * new instance has every property null.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_downloadDTO : INotifyPropertyChanged
    {
        #region Private Members

        /// <summary>
        /// All ten backing fields are strings, including those whose names suggest dates, counts or
        /// flags, so any conversion is up to whoever reads the properties.
        /// </summary>
        private string id_product_download;
        private string id_product;
        private string display_filename;
        private string filename;
        private string date_add;
        private string date_expiration;
        private string nb_days_accessible;
        private string nb_downloadable;
        private string active;
        private string is_shareable;
        #endregion Private Members

        #region Public Members
        public string Id_product_download
        {
            get { return id_product_download; }
            // Assignment always raises PropertyChanged, even when the new value equals the old
            // one, so listeners can get repeated notifications.
            set
            {
                id_product_download = value;
                RaisePropertyChanged("Id_product_download");
            }
        }

        public string Id_product
        {
            get { return id_product; }
            set
            {
                id_product = value;
                RaisePropertyChanged("Id_product");
            }
        }

        public string Display_filename
        {
            get { return display_filename; }
            set
            {
                display_filename = value;
                RaisePropertyChanged("Display_filename");
            }
        }

        public string Filename
        {
            get { return filename; }
            set
            {
                filename = value;
                RaisePropertyChanged("Filename");
            }
        }

        public string Date_add
        {
            get { return date_add; }
            set
            {
                date_add = value;
                RaisePropertyChanged("Date_add");
            }
        }

        public string Date_expiration
        {
            get { return date_expiration; }
            set
            {
                date_expiration = value;
                RaisePropertyChanged("Date_expiration");
            }
        }

        public string Nb_days_accessible
        {
            get { return nb_days_accessible; }
            set
            {
                nb_days_accessible = value;
                RaisePropertyChanged("Nb_days_accessible");
            }
        }

        public string Nb_downloadable
        {
            get { return nb_downloadable; }
            set
            {
                nb_downloadable = value;
                RaisePropertyChanged("Nb_downloadable");
            }
        }

        public string Active
        {
            get { return active; }
            set
            {
                active = value;
                RaisePropertyChanged("Active");
            }
        }

        public string Is_shareable
        {
            get { return is_shareable; }
            set
            {
                is_shareable = value;
                RaisePropertyChanged("Is_shareable");
            }
        }
        #endregion Public Members

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Stays null until a listener subscribes, which is why RaisePropertyChanged checks it
        /// before invoking.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires the event with the given name when at least one handler is attached and does
        /// nothing otherwise. The setters pass the name explicitly, so CallerMemberName fills it in
        /// only when the method is called without an argument.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
        #endregion INotifyPropertyChanged Members
    }
}
