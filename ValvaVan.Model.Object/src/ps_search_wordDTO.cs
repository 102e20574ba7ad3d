/*
 * Holds four strings (word, shop and language identifiers plus the word itself) and raises
 * PropertyChanged after each setter writes its field.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_search_wordDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_word;
        public string Id_word
        {
            get { return id_word; }
            set { id_word = value; RaisePropertyChanged("Id_word"); }
        }

        private string id_shop;
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }

        private string id_lang;
        public string Id_lang
        {
            get { return id_lang; }
            set { id_lang = value; RaisePropertyChanged("Id_lang"); }
        }

        /// <summary>
        /// The word is stored as given, with case and spacing untouched. Any normalising has to
        /// happen before the setter is called.
        /// </summary>
        private string word;
        public string Word
        {
            get { return word; }
            set { word = value; RaisePropertyChanged("Word"); }
        }
        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes handlers only when at least one is attached; otherwise the setters just store
        /// the value.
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
