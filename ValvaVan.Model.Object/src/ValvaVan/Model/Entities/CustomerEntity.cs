using ValvaVan.Model.Object;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Entities
{
    /// <summary>
    /// Clase CustomerEntity completa.
    /// </summary>
    public class CustomerEntity : INotifyPropertyChanged
    {
        /// <summary>
        /// This entity owns references to one customer and its related lists. Nothing initialises
        /// them, so each is null until assigned.
        /// </summary>
        private ps_customerDTO psCustomerDTO;
        /// <summary>
        /// Modelo completo del cliente.
        /// </summary>
        public ps_customerDTO PsCustomerDTO
        {
            get
            {
                return psCustomerDTO;
            }
            set
            {
                this.psCustomerDTO = value;
                // Raised only when the whole DTO is replaced. Edits to the DTO's own properties
                // fire on the DTO, not on this entity.
                this.RaisePropertyChanged();
            }
        }

        //Estructura de datos de los grupos de cliente asignados a un cliente
        //que se utilizan a su vez para eliminar los registros o seleccionar los que se ha indicado
        private List<ps_customer_groupDTO> lstPsCustomerGroupDTO;

        /// <summary>
        /// Estructura de datos de los grupos de cliente asignados a un cliente
        /// que se utilizan a su vez para eliminar los registros o seleccionar los que se ha indicado
        /// </summary>
        public List<ps_customer_groupDTO> LstPsCustomerGroupDTO
        {
            get
            {
                return lstPsCustomerGroupDTO;
            }

            set
            {
                // Only replacing the list notifies. Add or Remove on it raise nothing, because
                // List<T> has no change events, so assign a new list to refresh bound views.
                this.lstPsCustomerGroupDTO = value;
                this.RaisePropertyChanged();
            }
        }

        //Estructura de datos para guardar el listado de las direcciones pertenecientes a un cliente
        private List<ps_addressDTO> lstPsAddressDTO;

        /// <summary>
        /// Estructura de datos para guardar el listado de las direcciones pertenecientes a un cliente
        /// </summary>
        public List<ps_addressDTO> LstPsAddressDTO
        {
            get
            {
                return lstPsAddressDTO;
            }

            set
            {
                this.lstPsAddressDTO = value;
                this.RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Raised for PsCustomerDTO, LstPsCustomerGroupDTO and LstPsAddressDTO when one of them is
        /// replaced.
        /// </summary>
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
