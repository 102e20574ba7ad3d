/*
 * Holds a pair of identifiers as strings and raises PropertyChanged after either one is assigned.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_scene_categoryDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_scene;
        public string Id_scene
        {
            get { return id_scene; }
            set { id_scene = value; RaisePropertyChanged("Id_scene"); }
        }

        /// <summary>
        /// The two identifiers can be set in any order. Each assignment notifies on its own, so
        /// between the two sets a listener sees the pair half updated.
        /// </summary>
        private string id_category;
        public string Id_category
        {
            get { return id_category; }
            set { id_category = value; RaisePropertyChanged("Id_category"); }
        }

        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// No handlers attached means no call is made.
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
