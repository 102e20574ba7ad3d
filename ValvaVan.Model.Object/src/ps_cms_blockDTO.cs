/*
 * Holds one block record as five string values and reports each change to bound listeners through
 * INotifyPropertyChanged. Every property setter stores the new value and then calls
 * RaisePropertyChanged, which fills in the property's own name, so no setter has to spell it out.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_cms_blockDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_cms_block;
        private string id_cms_category;
        private string location;
        private string position;
        private string display_store;

        #endregion

        #region Property

        public string Id_cms_block { get { return id_cms_block; } set { id_cms_block = value; RaisePropertyChanged(); } }
        public string Id_cms_category { get { return id_cms_category; } set { id_cms_category = value; RaisePropertyChanged(); } }
        public string Location { get { return location; } set { location = value; RaisePropertyChanged(); } }
        public string Position { get { return position; } set { position = value; RaisePropertyChanged(); } }
        public string Display_store { get { return display_store; } set { display_store = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no handlers attached the call does nothing; setting Location raises an event whose
        /// PropertyName is "Location".
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
