/*
 * Holds Id_image, Id_product, Position, Cover and Legend as notifying string properties, plus
 * product_name as a plain auto-property. The first five raise PropertyChanged on assignment.
 * product_name does not, so a view bound to it will not refresh when it changes after binding.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_imageDTO : INotifyPropertyChanged
    {
 
        private string id_image;
        public string Id_image
        {
            get { return id_image; }
            set { id_image = value; RaisePropertyChanged("Id_image"); }
        }
 
 
        private string id_product;
        public string Id_product
        {
            get { return id_product; }
            set { id_product = value; RaisePropertyChanged("Id_product"); }
        }
 
 
        private string position;
        public string Position
        {
            get { return position; }
            set { position = value; RaisePropertyChanged("Position"); }
        }
 
 
        private string cover;
        public string Cover
        {
            get { return cover; }
            set { cover = value; RaisePropertyChanged("Cover"); }
        }
 
 
        private string legend;
        public string Legend
        {
            get { return legend; }
            set { legend = value; RaisePropertyChanged("Legend"); }
        }

        /// <summary>
        /// Not backed by an explicit field and never passed to RaisePropertyChanged. A caller that
        /// changes it and needs the view updated must call RaisePropertyChanged("product_name")
        /// itself.
        /// </summary>
        public string product_name { get; set; }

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
