/*
 * Pairs two identifiers as strings and notifies subscribers after either one is set.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_scene_shopDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_scene;
        public string Id_scene
        {
            get { return id_scene; }
            set { id_scene = value; RaisePropertyChanged("Id_scene"); }
        }

        /// <summary>
        /// Each identifier is stored and reported independently. Nothing checks that the pair is
        /// complete or unique.
        /// </summary>
        private string id_shop;
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }

        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when handlers are attached.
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
