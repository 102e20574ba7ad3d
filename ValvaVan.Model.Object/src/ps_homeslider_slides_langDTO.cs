/*
 * Holds Id_homeslider_slides and Id_lang together with Title, Description, Legend, Url and Image,
 * all as strings. Each setter stores its value and then raises PropertyChanged with the property's
 * own name, so a bound view refreshes field by field rather than once per object.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_homeslider_slides_langDTO : INotifyPropertyChanged
    {
 
        private string id_homeslider_slides;
        public string Id_homeslider_slides
        {
            get { return id_homeslider_slides; }
            set { id_homeslider_slides = value; RaisePropertyChanged("Id_homeslider_slides"); }
        }
 
 
        private string id_lang;
        public string Id_lang
        {
            get { return id_lang; }
            set { id_lang = value; RaisePropertyChanged("Id_lang"); }
        }
 
 
        private string title;
        public string Title
        {
            get { return title; }
            set { title = value; RaisePropertyChanged("Title"); }
        }
 
 
        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; RaisePropertyChanged("Description"); }
        }
 
 
        private string legend;
        public string Legend
        {
            get { return legend; }
            set { legend = value; RaisePropertyChanged("Legend"); }
        }
 
 
        private string url;
        /// <summary>
        /// Url and Image are stored exactly as given; no format, emptiness or null check is applied
        /// here.
        /// </summary>
        public string Url
        {
            get { return url; }
            set { url = value; RaisePropertyChanged("Url"); }
        }
 
 
        private string image;
        public string Image
        {
            get { return image; }
            set { image = value; RaisePropertyChanged("Image"); }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A handler that throws propagates out of the property setter that triggered it, after the
        /// field has already been updated.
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
