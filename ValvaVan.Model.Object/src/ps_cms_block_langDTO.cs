/*
 * Holds a block's name for one language, kept as three strings, and notifies subscribers whenever
 * a property is assigned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_cms_block_langDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_cms_block;
        private string id_lang;
        private string name;

        #endregion

        #region Property

        /// <summary>
        /// Setters raise the event even when the new value equals the old one, because no
        /// comparison is made before storing.
        /// </summary>
        public string Id_cms_block { get { return id_cms_block; } set { id_cms_block = value; RaisePropertyChanged(); } }
        public string Id_lang { get { return id_lang; } set { id_lang = value; RaisePropertyChanged(); } }
        public string Name { get { return name; } set { name = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
