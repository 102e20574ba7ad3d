/*
 * Carries the Id_homeslider_slides and Id_shop strings as a change-notifying record. Each setter
 * stores the value and then raises PropertyChanged with the literal property name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_homesliderDTO : INotifyPropertyChanged
    {
 
        private string id_homeslider_slides;
        public string Id_homeslider_slides
        {
            get { return id_homeslider_slides; }
            // Raised on every assignment, even when the new value equals the old one, because no
            // comparison is made.
            set { id_homeslider_slides = value; RaisePropertyChanged("Id_homeslider_slides"); }
        }
 
 
        private string id_shop;
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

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
