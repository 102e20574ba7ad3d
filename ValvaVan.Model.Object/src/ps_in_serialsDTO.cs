/*
 * Holds Id_serial, Id_product, Id_product_attribute, Serial_number and Id_order as strings and
 * raises PropertyChanged after each assignment, so a bound view updates one column at a time.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_in_serialsDTO : INotifyPropertyChanged
    {
 
        private string id_serial;
        public string Id_serial
        {
            get { return id_serial; }
            set { id_serial = value; RaisePropertyChanged("Id_serial"); }
        }
 
 
        private string id_product;
        public string Id_product
        {
            get { return id_product; }
            set { id_product = value; RaisePropertyChanged("Id_product"); }
        }
 
 
        private string id_product_attribute;
        public string Id_product_attribute
        {
            get { return id_product_attribute; }
            set { id_product_attribute = value; RaisePropertyChanged("Id_product_attribute"); }
        }
 
 
        private string serial_number;
        /// <summary>
        /// Serial_number is stored exactly as given. Leading zeros and surrounding spaces survive,
        /// because the value is never converted to a number or trimmed.
        /// </summary>
        public string Serial_number
        {
            get { return serial_number; }
            set { serial_number = value; RaisePropertyChanged("Serial_number"); }
        }
 
 
        private string id_order;
        /// <summary>
        /// Id_order starts null and stays null until set; the class does not require it to be
        /// filled when the other ids are.
        /// </summary>
        public string Id_order
        {
            get { return id_order; }
            set { id_order = value; RaisePropertyChanged("Id_order"); }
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
