/*
 * Stores an identifier and an active value as strings and notifies subscribers after each one is
 * set.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_sceneDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_scene;
        public string Id_scene
        {
            get { return id_scene; }
            set { id_scene = value; RaisePropertyChanged("Id_scene"); }
        }

        /// <summary>
        /// Active is plain text. The class does not limit it to any set of values, so callers
        /// decide what it holds.
        /// </summary>
        private string active;
        public string Active
        {
            get { return active; }
            set { active = value; RaisePropertyChanged("Active"); }
        }

        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes handlers only when some are attached.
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
