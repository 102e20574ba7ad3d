/*
 * Holds one configuration entry, its name and string value scoped by shop group and shop
 * identifiers, plus add and update dates, and notifies listeners on every set.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_configurationDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_configuration;
        private string id_shop_group;
        private string id_shop;
        private string name;
        /// <summary>
        /// Named _value so that the Value setter's implicit value parameter does not shadow it.
        /// </summary>
        private string _value;
        private string date_add;
        private string date_upd;

        #endregion

        #region Property

        public string Id_configuration { get { return id_configuration; } set { id_configuration = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Id_shop_group and Id_shop are independent strings; either may be null, and no
        /// consistency between them is checked.
        /// </summary>
        public string Id_shop_group { get { return id_shop_group; } set { id_shop_group = value; RaisePropertyChanged(); } }
        public string Id_shop { get { return id_shop; } set { id_shop = value; RaisePropertyChanged(); } }
        public string Name { get { return name; } set { name = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Value stays a string whatever kind of setting it represents; any conversion is up to
        /// callers.
        /// </summary>
        public string Value { get { return _value; } set { _value = value; RaisePropertyChanged(); } }
        public string Date_add { get { return date_add; } set { date_add = value; RaisePropertyChanged(); } }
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
