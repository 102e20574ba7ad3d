using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Entities
{
    /// <summary>
    /// Holds a list of orders and a list of product detail lines. Nothing here links a detail to
    /// its order, and both lists start null.
    /// </summary>
    public class OrderDetailEntity : INotifyPropertyChanged
    {
        //Lista de ordenes de un cliente.
        private List<ps_ordersDTO> psOrderDTO;
        /// <summary>
        /// Lista de ordenes de un cliente.
        /// </summary>
        public List<ps_ordersDTO> PsOrderDTO
        {
            get
            {
                return psOrderDTO;
            }
            set
            {
                this.psOrderDTO = value;
                // Only replacing the list notifies. Changes to its items or contents do not.
                this.RaisePropertyChanged();
            }
        }

        //Lista de detalles de los productos de una orden.
        private List<ps_order_detailDTO> psOrderDetailDTO;

        /// <summary>
        /// Lista de detalles de los productos de una orden.
        /// </summary>
        public List<ps_order_detailDTO> PsOrderDetailDTO
        {
            get
            {
                return psOrderDetailDTO;
            }

            set
            {
                this.psOrderDetailDTO = value;
                this.RaisePropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Lanzar evento Property Changed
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
