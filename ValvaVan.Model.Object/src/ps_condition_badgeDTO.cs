/*
 * Pairs a condition identifier with a badge identifier and raises a property-changed event on each
 * assignment.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_condition_badgeDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_condition;
        private string id_badge;

        #endregion

        #region Property

        public string Id_condition { get { return id_condition; } set { id_condition = value; RaisePropertyChanged(); } }
        public string Id_badge { get { return id_badge; } set { id_badge = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check skips notification entirely when no handler is attached.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
