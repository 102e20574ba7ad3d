/*
 * Carries a country's name in one language, keyed by country and language identifiers, and can be
 * used wherever ILangDTO is expected.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_country_langDTO : ILangDTO, INotifyPropertyChanged
    {
        #region Field

        private string id_country;
        private string id_lang;
        private string name;

        #endregion


        #region Property

        public string Id_country { get { return id_country; } set { id_country = value; RaisePropertyChanged(); } }
        public string Id_lang { get { return id_lang; } set { id_lang = value; RaisePropertyChanged(); } }
        public string Name { get { return name; } set { name = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifications report only the property name; old and new values are not included.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
