/*
 * Holds eight string values for one record and raises PropertyChanged after each assignment.
 * Email, Ip_registration_newsletter and Http_referer are kept as raw text. No format check is
 * made, so an address missing its "@" or an empty referer is stored unchanged. The date and the
 * Active flag are strings as well, so parsing them is up to the reading code.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_newsletterDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        /// <summary>
        /// The identifier field is called plain id here, unlike the id_-prefixed names used by the
        /// other fields.
        /// </summary>
        private string id;
        private string id_shop;
        private string id_shop_group;
        private string email;
        private string newsletter_date_add;
        private string ip_registration_newsletter;
        private string http_referer;
        private string active;

        #endregion Class Variables

        #region Get-Set Properties

        public string Id
        {
            get { return id; }
            set { id = value; RaisePropertyChanged("Id"); }
        }

        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }

        public string Id_shop_group
        {
            get { return id_shop_group; }
            set { id_shop_group = value; RaisePropertyChanged("Id_shop_group"); }
        }

        public string Email
        {
            get { return email; }
            // Email is not validated or lower-cased, so "A@x" and "a@x" stay distinct strings.
            set { email = value; RaisePropertyChanged("Email"); }
        }

        public string Newsletter_date_add
        {
            get { return newsletter_date_add; }
            set { newsletter_date_add = value; RaisePropertyChanged("Newsletter_date_add"); }
        }

        public string Ip_registration_newsletter
        {
            get { return ip_registration_newsletter; }
            set { ip_registration_newsletter = value; RaisePropertyChanged("Ip_registration_newsletter"); }
        }

        public string Http_referer
        {
            get { return http_referer; }
            // Http_referer is stored verbatim, whatever its length or content.
            set { http_referer = value; RaisePropertyChanged("Http_referer"); }
        }

        public string Active
        {
            get { return active; }
            set { active = value; RaisePropertyChanged("Active"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each of the eight setters routes through this with its own property name.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // The null check avoids invoking an event that has no handlers.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
