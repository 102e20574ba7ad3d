/*
 * Holds a shop address record as eight strings: identifiers, two domains, physical and virtual
 * paths, and main and active values. Each property setter writes its private field and then raises
 * PropertyChanged with its own name. No value is combined, normalised or checked here.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_shop_urlDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_shop_url;
        public string Id_shop_url
        {
            get { return id_shop_url; }
            set { id_shop_url = value; RaisePropertyChanged("Id_shop_url"); }
        }
        private string id_shop;
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
        /// <summary>
        /// Domain and Domain_ssl are stored independently. Nothing copies one into the other when
        /// one of them is empty.
        /// </summary>
        private string domain;
        public string Domain
        {
            get { return domain; }
            set { domain = value; RaisePropertyChanged("Domain"); }
        }
        private string domain_ssl;
        public string Domain_ssl
        {
            get { return domain_ssl; }
            set { domain_ssl = value; RaisePropertyChanged("Domain_ssl"); }
        }
        /// <summary>
        /// Both paths are kept exactly as given, with no slash added or removed. Joining them with
        /// a domain is left to the caller.
        /// </summary>
        private string physical_uri;
        public string Physical_uri
        {
            get { return physical_uri; }
            set { physical_uri = value; RaisePropertyChanged("Physical_uri"); }
        }
        private string virtual_uri;
        public string Virtual_uri
        {
            get { return virtual_uri; }
            set { virtual_uri = value; RaisePropertyChanged("Virtual_uri"); }
        }
        /// <summary>
        /// Main and Active are plain text. This class cannot ensure that only one address per shop
        /// is marked main, because it sees a single record.
        /// </summary>
        private string main;
        public string Main
        {
            get { return main; }
            set { main = value; RaisePropertyChanged("Main"); }
        }
        private string active;
        public string Active
        {
            get { return active; }
            set { active = value; RaisePropertyChanged("Active"); }
        }
        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// No handler attached means no call. Otherwise every handler receives this object and the
        /// given name.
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
