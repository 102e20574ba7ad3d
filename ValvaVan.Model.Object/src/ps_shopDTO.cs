/*
 * Holds seven string values for a shop and raises PropertyChanged from each property setter. Two
 * backing fields, id_shop and name, are public, so code can change them without any event. The
 * other fields are private and reachable only through their notifying properties.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_shopDTO : INotifyPropertyChanged
    {
        #region Propiedades
        /// <summary>
        /// Writing id_shop directly changes the value without raising PropertyChanged. Assign
        /// through Id_shop when listeners must see the change.
        /// </summary>
        public string id_shop;
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
       
        private string id_shop_group ;
        public string Id_shop_group 
        {
            get { return id_shop_group ; }
            set { id_shop_group  = value; RaisePropertyChanged("Id_shop_group"); }
        }

        /// <summary>
        /// Like id_shop, this field is public. Writing name directly skips the event that the Name
        /// setter raises.
        /// </summary>
        public string name;
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }
        private string id_category;
        public string Id_category
        {
            get { return id_category; }
            set { id_category = value; RaisePropertyChanged("Id_category"); }
        }
        private string id_theme;
        public string Id_theme
        {
            get { return id_theme; }
            set { id_theme = value; RaisePropertyChanged("Id_theme"); }
        }
        private string active;
        public string Active
        {
            get { return active; }
            set { active = value; RaisePropertyChanged("Active"); }
        }
        /// <summary>
        /// Active and Deleted are separate strings. Nothing here keeps them consistent with each
        /// other.
        /// </summary>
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
        /// The null check lets the setters run with no listeners. When handlers exist, each gets
        /// this object and the property name.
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
