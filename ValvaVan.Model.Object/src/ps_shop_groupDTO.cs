/*
 * Holds a shop group as seven strings: an identifier, a name, three share values and active and
 * deleted values. Each setter stores its field and then calls RaisePropertyChanged with the
 * property's name. No value is parsed or validated, so any text or null is accepted.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_shop_groupDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_shop_group;
        public string Id_shop_group
        {
            get { return id_shop_group; }
            set { id_shop_group = value; RaisePropertyChanged("Id_shop_group"); }
        }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }
        /// <summary>
        /// The three share values are independent strings. Setting one never changes the others,
        /// and each raises its own notification.
        /// </summary>
        private string share_customer;
        public string Share_customer
        {
            get { return share_customer; }
            set { share_customer = value; RaisePropertyChanged("Share_customer"); }
        }
        private string share_order;
        public string Share_order
        {
            get { return share_order; }
            set { share_order = value; RaisePropertyChanged("Share_order"); }
        }
        private string share_stock;
        public string Share_stock
        {
            get { return share_stock; }
            set { share_stock = value; RaisePropertyChanged("Share_stock"); }
        }
        /// <summary>
        /// Active and Deleted are stored separately. The class does not stop both from being set in
        /// any combination.
        /// </summary>
        private string active;
        public string Active
        {
            get { return active; }
            set { active = value; RaisePropertyChanged("Active"); }
        }
        private string deleted;
        public string Deleted
        {
            get { return deleted; }
            set { deleted = value; RaisePropertyChanged("Deleted"); }
        }
        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes handlers only when at least one is attached, building new event arguments for
        /// each call.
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
