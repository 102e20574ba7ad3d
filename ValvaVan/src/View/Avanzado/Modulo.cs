/*
 * Holds the display data for one module entry: its image, title, link, state text, a flag for
 * whether it needs configuration, and a private name. Each property setter stores the value and
 * then reports the change through PropertyChanged, so data-bound views refresh. Values given to
 * the constructor are stored without any notification.
 */
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.View.Avanzado
{
    public class Modulo : INotifyPropertyChanged
    {
        private string enlace;
        private string estado;
        private Image imagen;
        private bool necesitaConfiguracion;
        private string nombrePrivado;
        private string titulo;

        /// <summary>
        /// Writes the backing fields directly instead of going through the setters, so no
        /// PropertyChanged event is raised while the object is being built.
        /// </summary>
        public Modulo(Image img, string tittle, string link, string state, bool necesitaConfigurar, string privateName)
        {
            imagen = img;
            titulo = tittle;
            enlace = link;
            estado = state;
            necesitaConfiguracion = necesitaConfigurar;
            nombrePrivado = privateName;
        }

        /// <summary>
        /// Bound views subscribe here and receive the name of the property that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public string Enlace
        {
            get
            {
                return enlace;
            }
            set
            {
                enlace = value;
                RaisePropertyChanged();
            }
        }

        public string Estado
        {
            get
            {
                return estado;
            }
            set
            {
                estado = value;
                RaisePropertyChanged();
            }
        }

        public Image Imagen
        {
            get
            {
                return imagen;
            }
            set
            {
                imagen = value;
            }
        }

        public bool NecesitaConfiguracion
        {
            get
            {
                return necesitaConfiguracion;
            }
            set
            {
                necesitaConfiguracion = value;
                RaisePropertyChanged();
            }
        }

        public string NombrePrivado
        {
            get
            {
                return nombrePrivado;
            }
            set
            {
                nombrePrivado = value;
                RaisePropertyChanged();
            }
        }

        public string Titulo
        {
            get
            {
                return titulo;
            }
            set
            {
                titulo = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Setters call this with no argument, and CallerMemberName fills in the calling property's
        /// name, so setting Estado raises the event with "Estado". The null check skips raising the
        /// event when no handler is subscribed.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
