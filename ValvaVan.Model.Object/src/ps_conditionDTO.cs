/*
 * Holds one condition record of twelve string fields (identifiers, type, request, operator, value,
 * result, calculation settings, a validated flag and two dates) and raises PropertyChanged after
 * each assignment. Nothing here evaluates the condition; the object only carries its data for
 * whatever reads or binds to it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_conditionDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_condition;
        private string id_ps_condition;
        private string type;
        private string request;
        /// <summary>
        /// isOperator is plain text; no operator symbols are parsed or restricted.
        /// </summary>
        private string isOperator;
        /// <summary>
        /// The field is named _value because inside a setter the bare name value refers to the
        /// incoming argument, so a field called value would be shadowed and the assignment would
        /// not reach it.
        /// </summary>
        private string _value;
        private string result;
        private string calculation_type;
        private string calculation_detail;
        private string validated;
        private string date_add;
        private string date_upd;

        #endregion

        #region Property

        public string Id_condition { get { return id_condition; } set { id_condition = value; RaisePropertyChanged(); } }
        public string Id_ps_condition { get { return id_ps_condition; } set { id_ps_condition = value; RaisePropertyChanged(); } }
        public string Type { get { return type; } set { type = value; RaisePropertyChanged(); } }
        public string Request { get { return request; } set { request = value; RaisePropertyChanged(); } }
        public string IsOperator { get { return isOperator; } set { isOperator = value; RaisePropertyChanged(); } }
        public string Value { get { return _value; } set { _value = value; RaisePropertyChanged(); } }
        public string Result { get { return result; } set { result = value; RaisePropertyChanged(); } }
        public string Calculation_type { get { return calculation_type; } set { calculation_type = value; RaisePropertyChanged(); } }
        public string Calculation_detail { get { return calculation_detail; } set { calculation_detail = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Validated is a string, so callers decide what counts as true.
        /// </summary>
        public string Validated { get { return validated; } set { validated = value; RaisePropertyChanged(); } }
        public string Date_add { get { return date_add; } set { date_add = value; RaisePropertyChanged(); } }
        public string Date_upd { get { return date_upd; } set { date_upd = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each of the twelve setters routes through here, so every assignment produces exactly one
        /// event named after that property.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
