/*
 * Carries the language-specific text of a product for a shop and language id. It implements
 * ILangDTO, so it can be passed wherever that interface is expected, and it notifies listeners
 * through INotifyPropertyChanged. Every setter stores its value and then raises PropertyChanged
 * with the property name. Description and Description_short differ from the others: they turn null
 * into an empty string, so they never return null after a null is assigned, although a new
 * instance still starts with them null.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_langDTO : ILangDTO, INotifyPropertyChanged
    {
        #region Private Members

        /// <summary>
        /// The three id fields are stored as strings with no format check, like the text fields
        /// below.
        /// </summary>
        private string id_product;
        private string id_shop;
        private string id_lang;
        private string description;
        private string description_short;
        private string link_rewrite;
        private string meta_description;
        private string meta_keywords;
        private string meta_title;
        private string name;
        private string available_now;
        private string available_later;
        #endregion Private Members

        #region Public Members
        public string Id_product
        {
            get { return id_product; }
            set
            {
                id_product = value;
                RaisePropertyChanged("Id_product");
            }
        }

        public string Id_shop
        {
            get { return id_shop; }
            set
            {
                id_shop = value;
                RaisePropertyChanged("Id_shop");
            }
        }

        public string Id_lang
        {
            get { return id_lang; }
            set
            {
                id_lang = value;
                RaisePropertyChanged("Id_lang");
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                // A null value is replaced by an empty string and the setter returns early, so no
                // PropertyChanged event fires in this case and a listener bound to Description is
                // not told when it is cleared this way.
                if (value == null)
                {
                    description = "";
                    return;
                }
                description = value;
                RaisePropertyChanged("Description");
            }
        }

        public string Description_short
        {
            get { return description_short; }
            set
            {
                // Same null rule as Description: null becomes an empty string and the early return
                // skips the notification.
                if (value == null)
                {
                    description_short = "";
                    return;
                }
                description_short = value;
                RaisePropertyChanged("Description_short");
            }
        }

        public string Link_rewrite
        {
            get { return link_rewrite; }
            set
            {
                // Unlike the two description setters, this one stores a null as null and still
                // notifies.
                link_rewrite = value;
                RaisePropertyChanged("Link_rewrite");
            }
        }

        public string Meta_description
        {
            get { return meta_description; }
            set
            {
                meta_description = value;
                RaisePropertyChanged("Meta_description");
            }
        }

        public string Meta_keywords
        {
            get { return meta_keywords; }
            set
            {
                meta_keywords = value;
                RaisePropertyChanged("Meta_keywords");
            }
        }

        public string Meta_title
        {
            get { return meta_title; }
            set
            {
                meta_title = value;
                RaisePropertyChanged("Meta_title");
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

        public string Available_now
        {
            get { return available_now; }
            set
            {
                available_now = value;
                RaisePropertyChanged("Available_now");
            }
        }

        public string Available_later
        {
            get { return available_later; }
            set
            {
                available_later = value;
                RaisePropertyChanged("Available_later");
            }
        }

        #endregion Public Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires PropertyChanged for the given name only when a handler is attached; every setter
        /// reaches this call except the null branches above.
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
