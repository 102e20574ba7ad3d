/*
 * Controller for the packed-product rows of an order: it reads rows by order id into
 * lstInOrderProductsPackedDTO and writes that list back through ps_in_order_products_packedDAO.
 * guardarPedido inserts every list entry. actualizarPedido first deletes the rows for an order id
 * and then inserts the list. Each call runs in one transaction, and failures are shown in a
 * message box and reported as false.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Almacenes
{
    class CProductosEmbalados : Accesobd
    {
        public ps_in_order_products_packedDTO obInOrderProductsPackedDTO;
        public List<ps_in_order_products_packedDTO> lstInOrderProductsPackedDTO;
        private ps_in_order_products_packedDAO obInOrderProductsPackedDAO;

        public CProductosEmbalados()
        {
            obInOrderProductsPackedDTO = new ps_in_order_products_packedDTO();
            lstInOrderProductsPackedDTO = new List<ps_in_order_products_packedDTO>();
            obInOrderProductsPackedDAO = new ps_in_order_products_packedDAO();
            if (!obInOrderProductsPackedDAO.exist())
            {
                obInOrderProductsPackedDAO.create();
            }
        }

        /// <summary>
        /// Returns the raw table; cargarPedidoIdToDTO runs the same select and converts the rows
        /// into DTOs.
        /// </summary>
        public DataTable cargarPedidoId(string strId)
        {
            return obInOrderProductsPackedDAO.select(strId);
        }

        /// <summary>
        /// Rebuilds the list from scratch on every call, so when no rows come back the list is
        /// empty. Afterwards the single-record field is the same object as the last list entry, or
        /// it keeps its earlier value when there were no rows.
        /// </summary>
        public void cargarPedidoIdToDTO(string strId)
        {
            lstInOrderProductsPackedDTO = new List<ps_in_order_products_packedDTO>();
            foreach (DataRow rowBandeja in obInOrderProductsPackedDAO.select(strId).Rows)
            {
                obInOrderProductsPackedDTO = new ps_in_order_products_packedDTO();
                obInOrderProductsPackedDTO.Id_order                 = rowBandeja["id_order"].ToString();
                obInOrderProductsPackedDTO.Id_product               = rowBandeja["id_product"].ToString();
                obInOrderProductsPackedDTO.Id_product_attribute     = rowBandeja["id_product_attribute"].ToString();
                obInOrderProductsPackedDTO.Ubication_reference      = rowBandeja["ubication_reference"].ToString();
                obInOrderProductsPackedDTO.Quantity_packed          = rowBandeja["quantity_packed"].ToString();
                obInOrderProductsPackedDTO.Quantity_remaining       = rowBandeja["quantity_remaining"].ToString();
                lstInOrderProductsPackedDTO.Add(obInOrderProductsPackedDTO);
            }
        }

        /// <summary>
        /// An empty list commits a transaction with no inserts and still returns true.
        /// </summary>
        public bool guardarPedido()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                foreach (ps_in_order_products_packedDTO obBandejaDTO in lstInOrderProductsPackedDTO)
                {
                    ejecutarComando(obInOrderProductsPackedDAO.insert(obBandejaDTO), true).ToString();
                }
                
                aceptarTransaccion();
                return true;
            }
            catch (Exception excepcion)
            {
                rechazarTransaccion();
                MessageBox.Show(excepcion.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// strId only chooses which rows are deleted. The inserted entries keep whatever Id_order
        /// they already hold, so the list has to carry that same id for the order's rows to be
        /// replaced.
        /// </summary>
        public bool actualizarPedido(String strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obInOrderProductsPackedDAO.delete(strId), true);
                foreach (ps_in_order_products_packedDTO obBandejaDTO in lstInOrderProductsPackedDTO)
                {
                    ejecutarComando(obInOrderProductsPackedDAO.insert(obBandejaDTO), true).ToString();
                }
                aceptarTransaccion();
                return true;
            }
            catch (Exception excepcion)
            {
                rechazarTransaccion();
                MessageBox.Show(excepcion.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
