/*
 * Carries a language-specific value for one configuration entry, keyed by configuration and
 * language identifiers, with an update date; every assignment notifies subscribers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_configuration_langDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_configuration;
        private string id_lang;
        private string _value;
        private string date_upd;

        #endregion

        #region Property

        public string Id_configuration { get { return id_configuration; } set { id_configuration = value; RaisePropertyChanged(); } }
        public string Id_lang { get { return id_lang; } set { id_lang = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Value is stored verbatim, so an empty string and null remain distinct.
        /// </summary>
        public string Value { get { return _value; } set { _value = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Date_upd does not change automatically when Value is set.
        /// </summary>
        public string Date_upd { get { return date_upd; } set { date_upd = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
