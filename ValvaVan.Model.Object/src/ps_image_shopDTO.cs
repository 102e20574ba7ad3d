/*
 * Holds Id_image, Id_shop, Cover and Id_product as strings for one record. Id_image, Id_shop and
 * Cover raise PropertyChanged when set, while Id_product only stores its value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_image_shopDTO : INotifyPropertyChanged
    {
 

        private string id_image;
        public string Id_image
        {
            get { return id_image; }
            set { id_image = value; RaisePropertyChanged("Id_image"); }
        }
 
 
        private string id_shop;
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
 
 
        private string cover;
        public string Cover
        {
            get { return cover; }
            set { cover = value; RaisePropertyChanged("Cover"); }
        }

        private string id_product;
        public string Id_product
        {
            get { return id_product; }
            // Assignment here raises no event, so a binding to Id_product keeps showing the value
            // it read until a notification for Id_product is raised some other way.
            set { id_product = value; }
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
