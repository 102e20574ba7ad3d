/*
 * Holds one country record (zone and currency identifiers, ISO code, call prefix and several flags
 * and formatting strings), all kept as text. Setters store the value and raise PropertyChanged
 * with their own name; nothing converts or cross-checks the fields.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_countryDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_country;
        private string id_zone;
        private string id_currency;
        private string iso_code;
        private string call_prefix;
        private string active;
        private string contains_states;
        private string need_identification_number;
        private string need_zip_code;
        private string zip_code_format;
        private string display_tax_label;

        #endregion

        #region Property

        public string Id_country { get { return id_country; } set { id_country = value; RaisePropertyChanged(); } }
        public string Id_zone { get { return id_zone; } set { id_zone = value; RaisePropertyChanged(); } }
        public string Id_currency { get { return id_currency; } set { id_currency = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Iso_code length and case are not enforced.
        /// </summary>
        public string Iso_code { get { return iso_code; } set { iso_code = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Keeping Call_prefix as a string preserves any leading zeros or plus sign the caller
        /// supplies.
        /// </summary>
        public string Call_prefix { get { return call_prefix; } set { call_prefix = value; RaisePropertyChanged(); } }
        public string Active { get { return active; } set { active = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Contains_states, Need_identification_number, Need_zip_code and Display_tax_label are
        /// flag-like strings whose meaning is left to callers.
        /// </summary>
        public string Contains_states { get { return contains_states; } set { contains_states = value; RaisePropertyChanged(); } }
        public string Need_identification_number { get { return need_identification_number; } set { need_identification_number = value; RaisePropertyChanged(); } }
        public string Need_zip_code { get { return need_zip_code; } set { need_zip_code = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Zip_code_format is only stored; no zip code is checked against it here, and it is kept
        /// even when Need_zip_code indicates no zip code is needed.
        /// </summary>
        public string Zip_code_format { get { return zip_code_format; } set { zip_code_format = value; RaisePropertyChanged(); } }
        public string Display_tax_label { get { return display_tax_label; } set { display_tax_label = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
