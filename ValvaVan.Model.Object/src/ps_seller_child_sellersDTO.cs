/*
 * Links a seller identifier to a child seller identifier with a tax flag, a percentage and a
 * delete value, all as strings. Each setter stores its field and then raises PropertyChanged with
 * the property's name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_seller_child_sellersDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_seller;
        public string Id_seller
        {
            get { return id_seller; }
            set { id_seller = value; RaisePropertyChanged("Id_seller"); }
        }
        private string id_child_seller;
        public string Id_child_seller
        {
            get { return id_child_seller; }
            set { id_child_seller = value; RaisePropertyChanged("Id_child_seller"); }
        }
        /// <summary>
        /// Is_tax_include and Percentage accept any text. Callers have to agree on the format,
        /// because nothing here parses or range-checks them.
        /// </summary>
        private string is_tax_include;
        public string Is_tax_include
        {
            get { return is_tax_include; }
            set { is_tax_include = value; RaisePropertyChanged("Is_tax_include"); }
        }
        private string percentage;
        public string Percentage
        {
            get { return percentage; }
            set { percentage = value; RaisePropertyChanged("Percentage"); }
        }
        /// <summary>
        /// Delete is stored and notified like any other field. Setting it does not remove the
        /// object, clear the other values or detach listeners.
        /// </summary>
        private string delete;
        public string Delete
        {
            get { return delete; }
            set { delete = value; RaisePropertyChanged("Delete"); }
        }
        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handlers are called only when attached, each with this object and the given name.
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
