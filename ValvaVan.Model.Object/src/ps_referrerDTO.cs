/*
 * Holds one referrer definition as strings: a name, a password string, eight matching patterns
 * split into regexp and like forms with negated variants, three fee values and a creation date.
 * Each property stores its value and then raises PropertyChanged with its name. The class only
 * carries these values: it neither compiles the regexp fields nor evaluates the like patterns, so
 * an invalid pattern is stored without error.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_referrerDTO : INotifyPropertyChanged
    {
        #region Private Members

        private string id_referrer;
        private string name;
        /// <summary>
        /// Passwd is held and returned exactly as assigned; this class applies no hashing, masking
        /// or encoding to it.
        /// </summary>
        private string passwd;
        /// <summary>
        /// The regexp fields hold pattern text only, and no Regex object is built here, so a
        /// pattern such as "[a-" is accepted on assignment.
        /// </summary>
        private string http_referer_regexp;
        /// <summary>
        /// The like fields are kept as raw text too; wildcard characters such as % are not escaped
        /// or checked.
        /// </summary>
        private string http_referer_like;
        private string request_uri_regexp;
        private string request_uri_like;
        /// <summary>
        /// The _not fields are strings separate from their positive counterparts; setting one
        /// neither affects nor validates the other.
        /// </summary>
        private string http_referer_regexp_not;
        private string http_referer_like_not;
        private string request_uri_regexp_not;
        private string request_uri_like_not;
        /// <summary>
        /// Base_fee, Percent_fee and Click_fee are strings, so any arithmetic needs a parse; for
        /// instance, a Percent_fee of "5" and a Base_fee of "2.00" cannot be combined until both
        /// are converted.
        /// </summary>
        private string base_fee;
        private string percent_fee;
        private string click_fee;
        private string date_add;
        #endregion Private Members

        #region Public Members
        public string Id_referrer
        {
            get { return id_referrer; }
            set
            {
                id_referrer = value;
                RaisePropertyChanged("Id_referrer");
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

        public string Passwd
        {
            get { return passwd; }
            set
            {
                // Notifies with the name "Passwd" like any other property, so a listener receives
                // only the name in the event and must read the value through the getter.
                passwd = value;
                RaisePropertyChanged("Passwd");
            }
        }

        public string Http_referer_regexp
        {
            get { return http_referer_regexp; }
            set
            {
                http_referer_regexp = value;
                RaisePropertyChanged("Http_referer_regexp");
            }
        }

        public string Http_referer_like
        {
            get { return http_referer_like; }
            set
            {
                http_referer_like = value;
                RaisePropertyChanged("Http_referer_like");
            }
        }

        public string Request_uri_regexp
        {
            get { return request_uri_regexp; }
            set
            {
                request_uri_regexp = value;
                RaisePropertyChanged("Request_uri_regexp");
            }
        }

        public string Request_uri_like
        {
            get { return request_uri_like; }
            set
            {
                request_uri_like = value;
                RaisePropertyChanged("Request_uri_like");
            }
        }

        public string Http_referer_regexp_not
        {
            get { return http_referer_regexp_not; }
            set
            {
                http_referer_regexp_not = value;
                RaisePropertyChanged("Http_referer_regexp_not");
            }
        }

        public string Http_referer_like_not
        {
            get { return http_referer_like_not; }
            set
            {
                http_referer_like_not = value;
                RaisePropertyChanged("Http_referer_like_not");
            }
        }

        public string Request_uri_regexp_not
        {
            get { return request_uri_regexp_not; }
            set
            {
                request_uri_regexp_not = value;
                RaisePropertyChanged("Request_uri_regexp_not");
            }
        }

        public string Request_uri_like_not
        {
            get { return request_uri_like_not; }
            set
            {
                request_uri_like_not = value;
                RaisePropertyChanged("Request_uri_like_not");
            }
        }

        public string Base_fee
        {
            get { return base_fee; }
            set
            {
                base_fee = value;
                RaisePropertyChanged("Base_fee");
            }
        }

        public string Percent_fee
        {
            get { return percent_fee; }
            set
            {
                percent_fee = value;
                RaisePropertyChanged("Percent_fee");
            }
        }

        public string Click_fee
        {
            get { return click_fee; }
            set
            {
                click_fee = value;
                RaisePropertyChanged("Click_fee");
            }
        }

        public string Date_add
        {
            get { return date_add; }
            set
            {
                date_add = value;
                // Date_add is not set automatically on construction; it stays null until a caller
                // assigns it.
                RaisePropertyChanged("Date_add");
            }
        }
        #endregion Public Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes every attached handler with this instance and the given name. With none attached
        /// it returns without effect, so the setters work the same whether or not anything listens.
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
