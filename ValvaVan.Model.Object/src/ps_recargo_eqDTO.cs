/*
 * Holds one row that ties its own id to a tax rule id and a tax id, with a name and a deleted
 * marker, all as strings, and raises PropertyChanged after each property write. Deleted is just
 * another string, so reading it as a flag and filtering on it is up to the caller; nothing here
 * hides or blocks records marked deleted.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_recargo_eqDTO : INotifyPropertyChanged
    {
        #region Private Members

        private string id_recargo_eq;
        private string id_tax_rule;
        private string id_tax;
        private string name;
        private string deleted;
        #endregion Private Members

        #region Public Members
        public string Id_recargo_eq
        {
            get { return id_recargo_eq; }
            set
            {
                id_recargo_eq = value;
                RaisePropertyChanged("Id_recargo_eq");
            }
        }

        public string Id_tax_rule
        {
            get { return id_tax_rule; }
            set
            {
                id_tax_rule = value;
                RaisePropertyChanged("Id_tax_rule");
            }
        }

        public string Id_tax
        {
            get { return id_tax; }
            set
            {
                id_tax = value;
                RaisePropertyChanged("Id_tax");
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                RaisePropertyChanged("Name");
            }
        }

        public string Deleted
        {
            get { return deleted; }
            set
            {
                // Any text, including "0", "1" or null, is accepted and notified the same way.
                deleted = value;
                RaisePropertyChanged("Deleted");
            }
        }
        #endregion Public Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes the attached handlers with the passed property name and returns without action
        /// when there are none.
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
