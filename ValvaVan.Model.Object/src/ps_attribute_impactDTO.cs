/*
 * Carries one record linking a product and an attribute to a Weight and a Price, all held as
 * strings. Every setter writes its field and then raises PropertyChanged naming that property, so
 * bound views refresh after each change. Nothing is parsed or validated here: Weight and Price
 * keep whatever text the caller assigns, and the code that reads them must convert them to
 * numbers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Objecto que representa un registro de la tabla: ps_attribute_impact
    /// </summary>
    public class ps_attribute_impactDTO : INotifyPropertyChanged
    {

        #region Campos


        private string id_attribute_impact;
        private string id_product;
        private string id_attribute;
        private string weight;
        private string price;
        #endregion
        #region Propiedades


        public string Id_attribute_impact
        {
            get
            {
                return id_attribute_impact;
            }
            set
            {
                id_attribute_impact = value;
                RaisePropertyChanged("Id_attribute_impact");
            }
        }

        public string Id_product
        {
            get
            {
                return id_product;
            }
            set
            {
                id_product = value;
                RaisePropertyChanged("Id_product");
            }
        }

        public string Id_attribute
        {
            get
            {
                return id_attribute;
            }
            set
            {
                id_attribute = value;
                RaisePropertyChanged("Id_attribute");
            }
        }

        /// <summary>
        /// Stored as text. A value such as "1.5" stays a string until a reader parses it, and text
        /// that is not a number is accepted just the same.
        /// </summary>
        public string Weight
        {
            get
            {
                return weight;
            }
            set
            {
                weight = value;
                RaisePropertyChanged("Weight");
            }
        }

        public string Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
                RaisePropertyChanged("Price");
            }
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setters pass their names explicitly, so the CallerMemberName default only applies when
        /// this public method is called elsewhere with no argument.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
