using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Entities
{
    /// <summary>
    /// Groups a manufacturer row with its language and shop rows. Every member is null until
    /// assigned.
    /// </summary>
    public class ManufacturerEntity : INotifyPropertyChanged
    {
        //Basico DTO de la tabla ps_manufacturer
        private ps_manufacturerDTO psManufacturerDTO;

        //Listado de datos DTO de la tabla ps_manufacturer_lang
        private List<ps_manufacturer_langDTO> lstPsManufacturerLangDTO;

        //Listado de datos DTO de la tabla ps_manufacturer_shop
        private List<ps_manufacturer_shopDTO> lstPsManufacturerShopDTO;

        /// <summary>
        /// Modelo basico de la tabla ps_manufacturer
        /// </summary>
        public ps_manufacturerDTO PsManufacturerDTO
        {
            get
            {
                return psManufacturerDTO;
            }

            set
            {
                psManufacturerDTO = value;
                // Fires on every assignment, including the same reference or null.
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Listado de datos DTO de la tabla ps_manufacturer_lang
        /// </summary>
        public List<ps_manufacturer_langDTO> LstPsManufacturerLangDTO
        {
            get
            {
                return lstPsManufacturerLangDTO;
            }

            set
            {
                // Adding or removing items in this list raises nothing. Assign a new list to
                // refresh bound views.
                lstPsManufacturerLangDTO = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Listado de datos DTO de la tabla ps_manufacturer_shop
        /// </summary>
        public List<ps_manufacturer_shopDTO> LstPsManufacturerShopDTO
        {
            get
            {
                return lstPsManufacturerShopDTO;
            }

            set
            {
                lstPsManufacturerShopDTO = value;
                RaisePropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Lanzar evento property Changed
        /// </summary>
        /// <param name="caller"></param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
