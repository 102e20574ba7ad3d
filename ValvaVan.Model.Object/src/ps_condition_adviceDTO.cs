/*
 * Links a condition to an advice entry with a display flag, each held as a string and announced
 * when assigned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_condition_adviceDTO : INotifyPropertyChanged
    {
        #region Field

        private string _id_condition;
        private string _id_advice;
        private string _display;

        #endregion

        #region Property

        public string Id_condition { get { return _id_condition; } set { _id_condition = value; RaisePropertyChanged(); } }
        public string Id_advice { get { return _id_advice; } set { _id_advice = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Display is not converted to a boolean; any string, including an empty one, is accepted.
        /// </summary>
        public string Display { get { return _display; } set { _display = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event carries only the property name, not the old or new value.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
