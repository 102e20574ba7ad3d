/*
 * Holds Id_image, Id_lang and Legend as change-notifying strings. The class also implements
 * ILangDTO, so instances can be passed wherever that interface is expected.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_image_langDTO : ILangDTO, INotifyPropertyChanged
    {
 
        private string id_image;
        public string Id_image
        {
            get { return id_image; }
            set { id_image = value; RaisePropertyChanged("Id_image"); }
        }
 
 
        private string id_lang;
        public string Id_lang
        {
            get { return id_lang; }
            set { id_lang = value; RaisePropertyChanged("Id_lang"); }
        }
 
 
        private string legend;
        public string Legend
        {
            get { return legend; }
            set { legend = value; RaisePropertyChanged("Legend"); }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter stores before raising, so a handler that reads the property back sees the
        /// value just assigned. With no handlers attached the method returns without doing
        /// anything.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
        #endregion
    }


}
