/*
 * Holds an identifier, shop and shop group identifiers, a keyword and an add date, all as strings.
 * Each setter stores its value and then notifies subscribers under the property's name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_sekeywordDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_sekeyword;
        public string Id_sekeyword
        {
            get { return id_sekeyword; }
            set { id_sekeyword = value; RaisePropertyChanged("Id_sekeyword"); }
        }
        private string id_shop;
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
        /// <summary>
        /// The shop and shop group identifiers are set independently, and nothing checks that they
        /// agree with each other.
        /// </summary>
        private string id_shop_group;
        public string Id_shop_group
        {
            get { return id_shop_group; }
            set { id_shop_group = value; RaisePropertyChanged("Id_shop_group"); }
        }
        private string keyword;
        public string Keyword
        {
            get { return keyword; }
            set { keyword = value; RaisePropertyChanged("Keyword"); }
        }
        /// <summary>
        /// The date is a string, so its format is whatever the filling code writes. No conversion
        /// to DateTime happens here, and sorting the text matches time order only if that format
        /// does.
        /// </summary>
        private string date_add;
        public string Date_add
        {
            get { return date_add; }
            set { date_add = value; RaisePropertyChanged("Date_add"); }
        }
        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Skips the invocation when no handler is attached.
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
