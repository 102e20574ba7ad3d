/*
 * Holds Id_image_type, Name, Width, Height and six further strings, Products through Stores, as
 * one change-notifying record. Each setter stores its value and raises PropertyChanged with the
 * literal property name, so listeners can tell exactly which field changed. All ten values are
 * text with no checks: consumers must parse any numbers in Width or Height, and null or empty
 * input is kept as given.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_image_typeDTO : INotifyPropertyChanged
    {
 
        private string id_image_type;
        public string Id_image_type
        {
            get { return id_image_type; }
            set { id_image_type = value; RaisePropertyChanged("Id_image_type"); }
        }
 
 
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }
 
 
        private string width;
        /// <summary>
        /// Width and Height are independent strings, and nothing keeps them numeric or positive.
        /// int.Parse on "" or on null throws in the caller.
        /// </summary>
        public string Width
        {
            get { return width; }
            set { width = value; RaisePropertyChanged("Width"); }
        }
 
 
        private string height;
        public string Height
        {
            get { return height; }
            set { height = value; RaisePropertyChanged("Height"); }
        }
 
 
        private string products;
        public string Products
        {
            get { return products; }
            set { products = value; RaisePropertyChanged("Products"); }
        }
 
 
        private string categories;
        /// <summary>
        /// Products, Categories, Manufacturers, Suppliers, Scenes and Stores follow the same
        /// store-then-notify pattern and have no relation to one another here.
        /// </summary>
        public string Categories
        {
            get { return categories; }
            set { categories = value; RaisePropertyChanged("Categories"); }
        }
 
 
        private string manufacturers;
        public string Manufacturers
        {
            get { return manufacturers; }
            set { manufacturers = value; RaisePropertyChanged("Manufacturers"); }
        }
 
 
        private string suppliers;
        public string Suppliers
        {
            get { return suppliers; }
            set { suppliers = value; RaisePropertyChanged("Suppliers"); }
        }
 
 
        private string scenes;
        public string Scenes
        {
            get { return scenes; }
            set { scenes = value; RaisePropertyChanged("Scenes"); }
        }
 
 
        private string stores;
        public string Stores
        {
            get { return stores; }
            set { stores = value; RaisePropertyChanged("Stores"); }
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
