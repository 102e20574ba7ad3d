using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Entities
{
    #region SupplierEntity

    /// <summary>
    /// Groups a supplier row with its language and shop rows. Every member is null until assigned.
    /// </summary>
    public class SupplierEntity : INotifyPropertyChanged
    {
        //Basico DTO de la tabla ps_supplier
        private ps_supplierDTO psSupplierDTO;

        //Listado de datos DTO de la tabla ps_supplier_lang
        private List<ps_supplier_langDTO> lstPsSupplierLangDTO;

        //Listado de datos DTO de la tabla ps_supplier_shop
        private List<ps_supplier_shopDTO> lstPsSupplierShopDTO;

        /// <summary>
        /// Modelo basico de la tabla ps_supplier
        /// </summary>
        public ps_supplierDTO PsSupplierDTO
        {
            get
            {
                return psSupplierDTO;
            }

            set
            {
                psSupplierDTO = value;
                // Fires on every assignment, including the same reference or null. Edits inside
                // the DTO are not raised here.
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Listado de datos DTO de la tabla ps_supplier_lang
        /// </summary>
        public List<ps_supplier_langDTO> LstPsSupplierLangDTO
        {
            get
            {
                return lstPsSupplierLangDTO;
            }

            set
            {
                lstPsSupplierLangDTO = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Listado de datos DTO de la tabla ps_supplier_shop
        /// </summary>
        public List<ps_supplier_shopDTO> LstPsSupplierShopDTO
        {
            get
            {
                return lstPsSupplierShopDTO;
            }

            set
            {
                lstPsSupplierShopDTO = value;
                // Add or Remove on this list raise nothing. Assign a new list to refresh bound
                // views.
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

    #endregion SupplierEntity
}
