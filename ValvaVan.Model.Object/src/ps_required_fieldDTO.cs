/*
 * Holds an identifier and two names as strings and notifies subscribers after each change. The
 * second value lives in the field object_name but is reached only through the property O.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_required_fieldDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_required_field;
        public string Id_required_field
        {
            get { return id_required_field; }
            set { id_required_field = value; RaisePropertyChanged("Id_required_field"); }
        }
        private string object_name;
        /// <summary>
        /// The event for this property carries the name "O", not object_name, so listeners and
        /// bindings have to use O to match it.
        /// </summary>
        public string O
        {
            get { return object_name; }
            set { object_name = value; RaisePropertyChanged("O"); }
        }
        private string field_name;
        public string Field_name
        {
            get { return field_name; }
            set { field_name = value; RaisePropertyChanged("Field_name"); }
        }
        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached, passing the name it was given.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
        #endregion
    }
}
