/*
 * Holds one category row as strings: its parent, default shop, depth, position, left and right
 * values, active flag, root marker and name. Every setter stores the value and then raises
 * PropertyChanged with the property's name, even when the value is unchanged. Nothing links
 * Id_parent to another instance, so any tree must be built by callers that match identifiers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_categoryDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// All columns are text, so Level_depth, Nleft, Nright and Position sort as strings unless
        /// parsed: "10" orders before "9".
        /// </summary>
        private string id_category;
        private string id_parent;
        private string name;
        private string id_shop_default;
        private string level_depth;
        private string nleft;
        private string nright;
        /// <summary>
        /// Active and Is_root_category are flags kept as text; any test depends on the exact
        /// strings the source supplies.
        /// </summary>
        private string active;
        private string date_add;
        private string date_upd;
        private string position;
        private string is_root_category;

        public string Id_category
        {
            get { return id_category; }
            set { id_category = value; RaisePropertyChanged("Id_category"); }
        }
        public string Id_parent
        {
            get { return id_parent; }
            set { id_parent = value; RaisePropertyChanged("Id_parent"); }
        }
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }
        public string Id_shop_default
        {
            get { return id_shop_default; }
            set { id_shop_default = value; RaisePropertyChanged("Id_shop_default"); }
        }
        public string Level_depth
        {
            get { return level_depth; }
            set { level_depth = value; RaisePropertyChanged("Level_depth"); }
        }
        public string Nleft
        {
            get { return nleft; }
            set { nleft = value; RaisePropertyChanged("Nleft"); }
        }
        public string Nright
        {
            get { return nright; }
            set { nright = value; RaisePropertyChanged("Nright"); }
        }
        public string Active
        {
            get { return active; }
            set { active = value; RaisePropertyChanged("Active"); }
        }
        public string Date_add
        {
            get { return date_add; }
            set { date_add = value; RaisePropertyChanged("Date_add"); }
        }
        public string Date_upd
        {
            get { return date_upd; }
            set { date_upd = value; RaisePropertyChanged("Date_upd"); }
        }
        public string Position
        {
            get { return position; }
            set { position = value; RaisePropertyChanged("Position"); }
        }
        public string Is_root_category
        {
            get { return is_root_category; }
            set { is_root_category = value; RaisePropertyChanged("Is_root_category"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handlers run synchronously; one that throws ends the setter after its field is already
        /// updated.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
