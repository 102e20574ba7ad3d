/*
 * Holds a product identifier, a word identifier and a weight as strings, with a change
 * notification after each set.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_search_indexDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_product;
        public string Id_product
        {
            get { return id_product; }
            set { id_product = value; RaisePropertyChanged("Id_product"); }
        }
        private string id_word;
        public string Id_word
        {
            get { return id_word; }
            set { id_word = value; RaisePropertyChanged("Id_word"); }
        }
        /// <summary>
        /// The weight is text, so comparing two weights as strings orders "10" before "9". Convert
        /// them to numbers before sorting or comparing.
        /// </summary>
        private string weight;
        public string Weight
        {
            get { return weight; }
            set { weight = value; RaisePropertyChanged("Weight"); }
        }
        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// When no handler is attached the null check skips the call.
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
