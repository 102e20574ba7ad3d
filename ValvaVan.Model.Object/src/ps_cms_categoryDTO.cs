/*
 * Stores one category record (identifiers, parent link, depth, active flag, position and two date
 * values) entirely as strings, raising PropertyChanged after each assignment.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_cms_categoryDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_cms_category;
        private string id_parent;
        private string level_depth;
        private string active;
        private string date_add;
        private string date_upd;
        private string position;

        #endregion

        #region Property

        public string Id_cms_category { get { return id_cms_category; } set { id_cms_category = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Id_parent and Level_depth are held as text, so no relation between them is checked here.
        /// </summary>
        public string Id_parent { get { return id_parent; } set { id_parent = value; RaisePropertyChanged(); } }
        public string Level_depth { get { return level_depth; } set { level_depth = value; RaisePropertyChanged(); } }
        public string Active { get { return active; } set { active = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Date_add and Date_upd are free-form strings; no date format is parsed or enforced.
        /// </summary>
        public string Date_add { get { return date_add; } set { date_add = value; RaisePropertyChanged(); } }
        public string Date_upd { get { return date_upd; } set { date_upd = value; RaisePropertyChanged(); } }
        public string Position { get { return position; } set { position = value; RaisePropertyChanged(); } }


        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event argument carries the property name; for example, assigning Position yields
        /// PropertyName "Position".
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
