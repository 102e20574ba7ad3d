/*
 * Joins an identifier and a language identifier with a name, all stored as strings, and raises
 * PropertyChanged after each setter writes its field.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_scene_langDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_scene;
        public string Id_scene
        {
            get { return id_scene; }
            set { id_scene = value; RaisePropertyChanged("Id_scene"); }
        }

        private string id_lang;
        public string Id_lang
        {
            get { return id_lang; }
            set { id_lang = value; RaisePropertyChanged("Id_lang"); }
        }
        /// <summary>
        /// The name is kept as given, with no trimming. An empty string or null is stored and still
        /// triggers the event.
        /// </summary>
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }

        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null check lets the setters run safely on an object with no subscribers; otherwise
        /// each handler gets this object and the given name.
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
