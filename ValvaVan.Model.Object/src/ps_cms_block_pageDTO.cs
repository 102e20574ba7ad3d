/*
 * Links a block to a page identifier and a category flag, all stored as strings, with a change
 * notification on every assignment.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_cms_block_pageDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_cms_block_page;
        private string id_cms_block;
        private string id_cms;
        private string is_category;

        #endregion

        #region Property

        public string Id_cms_block_page { get { return id_cms_block_page; } set { id_cms_block_page = value; RaisePropertyChanged(); } }
        public string Id_cms_block { get { return id_cms_block; } set { id_cms_block = value; RaisePropertyChanged(); } }
        public string Id_cms { get { return id_cms; } set { id_cms = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Is_category is a plain string; nothing here parses it or restricts it to a boolean form.
        /// </summary>
        public string Is_category { get { return is_category; } set { is_category = value; RaisePropertyChanged(); } }


        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Callers may pass a name explicitly; otherwise the compiler supplies the calling member's
        /// name.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
