/*
 * Keeps an identifier, a percent and a color as strings and raises PropertyChanged after each
 * setter writes its field.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_riskDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_risk;
        public string Id_risk
        {
            get { return id_risk; }
            set { id_risk = value; RaisePropertyChanged("Id_risk"); }
        }
        /// <summary>
        /// The percent is text. There is no range check and no number parsing here, so a value such
        /// as "150" or "abc" is stored and notified as is.
        /// </summary>
        private string percent;
        public string Percent
        {
            get { return percent; }
            set { percent = value; RaisePropertyChanged("Percent"); }
        }

        private string color;
        public string Color
        {
            get { return color; }
            set { color = value; RaisePropertyChanged("Color"); }
        }
        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no handlers attached the call does nothing; otherwise every handler gets this
        /// object and the given name.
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
