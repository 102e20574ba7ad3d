/*
 * Holds two identifiers and a file name as strings and raises PropertyChanged after each setter
 * stores its new value.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_reinsuranceDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_reinsurance;
        public string Id_reinsurance
        {
            get { return id_reinsurance; }
            set { id_reinsurance = value; RaisePropertyChanged("Id_reinsurance"); }
        }

        private string id_shop;
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
        /// <summary>
        /// The file name is stored exactly as given. No path handling or existence check happens
        /// here, and null or empty text still raises the event.
        /// </summary>
        private string file_name;
        public string File_name
        {
            get { return file_name; }
            set { file_name = value; RaisePropertyChanged("File_name"); }
        }

        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The method is public, so outside code can raise a change for any name. When it is called
        /// with no argument from inside a method, CallerMemberName supplies that method's name.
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
