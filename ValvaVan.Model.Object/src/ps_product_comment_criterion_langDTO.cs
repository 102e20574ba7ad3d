/*
 * Holds the name of a comment criterion for one id_lang value, keyed by the criterion identifier
 * plus id_lang, all as strings starting at null. Each setter stores its value and then raises
 * PropertyChanged with that property's name through RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_comment_criterion_langDTO : INotifyPropertyChanged
    {
        string id_product_comment_criterion = null;
        /// <summary>
        /// One criterion can have several of these objects, one per id_lang. This class does not
        /// stop two objects from sharing the same pair.
        /// </summary>
        string id_lang = null;
        string name = null;

        public string Id_product_comment_criterion
        {
            get
            {
                return id_product_comment_criterion;
            }
            set
            {
                id_product_comment_criterion = value;
                RaisePropertyChanged();
            }
        }

        public string Id_lang
        {
            get
            {
                return id_lang;
            }
            set
            {
                id_lang = value;
                RaisePropertyChanged();
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                RaisePropertyChanged();
            }
        }

        #region NotifyPropertyChanged adding
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns at once with no subscribers. Otherwise it passes this object and the property
        /// name that CallerMemberName fills in.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }

        }
        #endregion
    }
    
}
