/*
 * Holds two identifiers plus four position and size values, all as strings, and raises
 * PropertyChanged after each setter stores its value. A change to one coordinate is reported on
 * its own, with no combined event for the whole zone.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_scene_productsDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_scene;
        public string Id_scene
        {
            get { return id_scene; }
            set { id_scene = value; RaisePropertyChanged("Id_scene"); }
        }

        private string id_product;
        public string Id_product
        {
            get { return id_product; }
            set { id_product = value; RaisePropertyChanged("Id_product"); }
        }
        /// <summary>
        /// The coordinates are text, so any arithmetic needs parsing by the caller. Nothing here
        /// checks that they are numbers or that they are non-negative.
        /// </summary>
        private string x_axis;
        public string X_axis
        {
            get { return x_axis; }
            set { x_axis = value; RaisePropertyChanged("X_axis"); }
        }
        private string y_axis;
        public string Y_axis
        {
            get { return y_axis; }
            set { y_axis = value; RaisePropertyChanged("Y_axis"); }
        }
        /// <summary>
        /// Width and height are independent fields. Resizing a zone takes two sets and so two
        /// separate notifications, one per property.
        /// </summary>
        private string zone_width;
        public string Zone_width
        {
            get { return zone_width; }
            set { zone_width = value; RaisePropertyChanged("Zone_width"); }
        }
        private string zone_height;
        public string Zone_height
        {
            get { return zone_height; }
            set { zone_height = value; RaisePropertyChanged("Zone_height"); }
        }

        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes handlers only when at least one is attached, with a new event argument for each
        /// call.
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
