/*
 * Holds one row of ten string values (two identifiers plus cached counts and rates) and tells any
 * subscriber when one of them changes. Each property setter first writes its private field and
 * then calls RaisePropertyChanged with the property's own name. A listener that reads the property
 * inside its handler therefore already sees the new value. Nothing is parsed or checked: counts
 * and rates stay as text, and null is accepted.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_referrer_shopDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_referrer;
        public string Id_referrer
        {
            get { return id_referrer; }
            set { id_referrer = value; RaisePropertyChanged("Id_referrer"); }
        }

        private string id_shop;
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
        /// <summary>
        /// The setter raises the event on every assignment, including one that stores the value
        /// already held, so listeners can be called when nothing really changed.
        /// </summary>
        private string cache_visitors;
        public string Cache_visitors
        {
            get { return cache_visitors; }
            set { cache_visitors = value; RaisePropertyChanged("Cache_visitors"); }
        }

        private string cache_visits;
        public string Cache_visits
        {
            get { return cache_visits; }
            set { cache_visits = value; RaisePropertyChanged("Cache_visits"); }
        }

        private string cache_pages;
        public string Cache_pages
        {
            get { return cache_pages; }
            set { cache_pages = value; RaisePropertyChanged("Cache_pages"); }
        }

        private string cache_registrations;
        public string Cache_registrations
        {
            get { return cache_registrations; }
            set { cache_registrations = value; RaisePropertyChanged("Cache_registrations"); }
        }

        private string cache_orders;
        public string Cache_orders
        {
            get { return cache_orders; }
            set { cache_orders = value; RaisePropertyChanged("Cache_orders"); }
        }

        private string cache_sales;
        public string Cache_sales
        {
            get { return cache_sales; }
            set { cache_sales = value; RaisePropertyChanged("Cache_sales"); }
        }

        /// <summary>
        /// The rates are kept as strings like the counts. Nothing here divides or formats them, so
        /// any calculation belongs to the code that fills the object.
        /// </summary>
        private string cache_reg_rate;
        public string Cache_reg_rate
        {
            get { return cache_reg_rate; }
            set { cache_reg_rate = value; RaisePropertyChanged("Cache_reg_rate"); }
        }

        private string cache_order_rate;
        public string Cache_order_rate
        {
            get { return cache_order_rate; }
            set { cache_order_rate = value; RaisePropertyChanged("Cache_order_rate"); }
        }

        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The setters pass literal names, which override the CallerMemberName default, so renaming
        /// a property means editing its string as well. With no handler attached, the null check
        /// makes the call do nothing.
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
