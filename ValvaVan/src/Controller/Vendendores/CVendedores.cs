/*
 * Manages sellers for the application. It loads a seller and its customer and child-seller
 * assignments from the DAOs into the public DTO fields. It computes a seller's commission
 * recursively through child sellers, totals the payments made to a seller, and makes sure the four
 * tables exist. Saving, updating and deleting run the DAO commands inside one transaction, using
 * the connection helpers inherited from the base class. Callers fill obSellerDTO and the two
 * lists, directly or through cargarIdToDTO, before calling guardar or actulizar, because both
 * methods write whatever those fields hold.
 */
using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;
using ValvaVan.View;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Vendendores
{
    class CVendedores : ValvaVan.Model.BD.Accesobd
    {
        /// <summary>
        /// Current seller. It is replaced by rellenarDTO and read by guardar, actulizar and their
        /// DAO commands.
        /// </summary>
        public ps_sellerDTO obSellerDTO;
        public ps_seller_paymentsDTO obSellerPaymentsDTO;
        /// <summary>
        /// Payment, customer and child-seller lists. The loaders below append rows to them, and
        /// guardar and actulizar write every entry they hold.
        /// </summary>
        public List<ps_seller_paymentsDTO> lstSellersPaymentsDTO;
        public ps_seller_customersDTO obSellerCustomersDTO;
        public List<ps_seller_customersDTO> lstSellersCustomersDTO;
        public ps_seller_child_sellersDTO obSellerChildSellersDTO;
        public List<ps_seller_child_sellersDTO> lstSellersChildSellersDTO;

        public ps_sellerDAO obSellerDAO;
        public ps_seller_paymentsDAO obSellerPaymentsDAO;
        public ps_seller_customersDAO obSellerCustomersDAO;
        public ps_seller_child_sellersDAO obSellerChildSellersDAO;

        /// <summary>
        /// Creates empty DTOs and lists up front so callers can fill or iterate them without null
        /// checks.
        /// </summary>
        public CVendedores()
        {
            obSellerDTO = new ps_sellerDTO();
            obSellerPaymentsDTO = new ps_seller_paymentsDTO();
            lstSellersPaymentsDTO = new List<ps_seller_paymentsDTO>();
            obSellerCustomersDTO = new ps_seller_customersDTO();
            lstSellersCustomersDTO = new List<ps_seller_customersDTO>();
            obSellerChildSellersDTO = new ps_seller_child_sellersDTO();
            lstSellersChildSellersDTO = new List<ps_seller_child_sellersDTO>();

            obSellerDAO = new ps_sellerDAO();
            obSellerPaymentsDAO = new ps_seller_paymentsDAO();
            obSellerCustomersDAO = new ps_seller_customersDAO();
            obSellerChildSellersDAO = new ps_seller_child_sellersDAO();
        }

        public List<ps_sellerDTO> cargar()
        {
            return obSellerDAO.select();
        }

        public DataTable cargarResumen()
        {
            return obSellerDAO.selectResume();
        }

        /// <summary>
        /// Pass-through to the DAO. The filter and record-count strings are handed on unchanged.
        /// </summary>
        public DataTable cargarResumenComisiones(string filtro, string registros)
        {
            return obSellerDAO.selectResumeComision(filtro, registros);
        }

        public DataTable cargarResumenComisionesVendedor(string idSeller)
        {
            return obSellerDAO.selectResumeComisionVendedor(idSeller);
        }

        public DataTable cargarResumenComisionesVendedor(string idSeller, DateTime fechaIni, DateTime fechaFin)
        {
            return obSellerDAO.selectResumeComisionVendedor(idSeller, fechaIni, fechaFin);
        }

        /// <summary>
        /// Runs three separate queries keyed by the same id. Each result is applied only when it
        /// has rows, so a missing seller leaves obSellerDTO as it was. Customer and child-seller
        /// rows are added to whatever the lists already contain.
        /// </summary>
        public void cargarIdToDTO(string strId)
        {
            DataTable dtbVendedor = obSellerDAO.select(strId);

            if (dtbVendedor != null && dtbVendedor.Rows.Count > 0)
            {
                rellenarDTO(dtbVendedor);
            }

            dtbVendedor = obSellerCustomersDAO.select(strId);

            if (dtbVendedor != null && dtbVendedor.Rows.Count > 0)
            {
                rellenarDTOListClientes(dtbVendedor);
            }

            dtbVendedor = obSellerChildSellersDAO.select(strId);

            if (dtbVendedor != null && dtbVendedor.Rows.Count > 0)
            {
                rellenarDTOListVendedores(dtbVendedor);
            }
        }

        /// <summary>
        /// Maps columns by position: 0 seller, 1 child seller, 2 tax flag, 3 percentage, 4 delete
        /// flag. A new DTO is created per row, so list entries are distinct objects. The field ends
        /// up holding the last row's object.
        /// </summary>
        private void rellenarDTOListVendedores(DataTable dtbVendedor)
        {
            foreach (DataRow fila in dtbVendedor.Rows)
            {
                this.obSellerChildSellersDTO = new ps_seller_child_sellersDTO();

                obSellerChildSellersDTO.Id_seller = fila.ItemArray[0].ToString();
                obSellerChildSellersDTO.Id_child_seller = fila.ItemArray[1].ToString();
                obSellerChildSellersDTO.Is_tax_include = fila.ItemArray[2].ToString();
                obSellerChildSellersDTO.Percentage = fila.ItemArray[3].ToString();
                obSellerChildSellersDTO.Delete = fila.ItemArray[4].ToString();

                this.lstSellersChildSellersDTO.Add(obSellerChildSellersDTO);
            }
        }

        /// <summary>
        /// Same positional layout as the child-seller mapping, with column 1 holding the customer
        /// id instead.
        /// </summary>
        private void rellenarDTOListClientes(DataTable dtbVendedor)
        {
            foreach (DataRow fila in dtbVendedor.Rows)
            {
                this.obSellerCustomersDTO = new ps_seller_customersDTO();

                obSellerCustomersDTO.Id_seller = fila.ItemArray[0].ToString();
                obSellerCustomersDTO.Id_customer = fila.ItemArray[1].ToString();
                obSellerCustomersDTO.Is_tax_include = fila.ItemArray[2].ToString();
                obSellerCustomersDTO.Percentage = fila.ItemArray[3].ToString();
                obSellerCustomersDTO.Delete = fila.ItemArray[4].ToString();

                this.lstSellersCustomersDTO.Add(obSellerCustomersDTO);
            }
        }

        /// <summary>
        /// Reads only the first row, mapping 13 columns by position. Any extra rows are ignored.
        /// </summary>
        private void rellenarDTO(DataTable dtbVendedor)
        {
            this.obSellerDTO = new ps_sellerDTO();

            this.obSellerDTO.id_seller = dtbVendedor.Rows[0].ItemArray[0].ToString();
            this.obSellerDTO.nombre = dtbVendedor.Rows[0].ItemArray[1].ToString();
            this.obSellerDTO.apellidos = dtbVendedor.Rows[0].ItemArray[2].ToString();
            this.obSellerDTO._CIF = dtbVendedor.Rows[0].ItemArray[3].ToString();
            this.obSellerDTO.email = dtbVendedor.Rows[0].ItemArray[4].ToString();
            this.obSellerDTO.direccion1 = dtbVendedor.Rows[0].ItemArray[5].ToString();
            this.obSellerDTO.direccion2 = dtbVendedor.Rows[0].ItemArray[6].ToString();
            this.obSellerDTO.id_country = dtbVendedor.Rows[0].ItemArray[7].ToString();
            this.obSellerDTO.id_state = dtbVendedor.Rows[0].ItemArray[8].ToString();
            this.obSellerDTO.cp = dtbVendedor.Rows[0].ItemArray[9].ToString();
            this.obSellerDTO.ciudad = dtbVendedor.Rows[0].ItemArray[10].ToString();
            this.obSellerDTO.telefono = dtbVendedor.Rows[0].ItemArray[11].ToString();
            this.obSellerDTO.delete = dtbVendedor.Rows[0].ItemArray[12].ToString();
        }

        /// <summary>
        /// Adds column 0 of every commission row for this seller. For each child-seller row, it
        /// adds the child's own total from a recursive call, scaled by column 1 read as a
        /// percentage. For example, with direct rows of 60 and 40 and one child whose total is 50
        /// at 10, the result is 100 + 50 × 0.10 = 105. Each level is rounded to the configured
        /// decimal count before the parent uses it.
        /// </summary>
        public decimal calcularComisiones(string strIdVendedor)
        {
            decimal ComisionTotal = 0;
            DataTable dtbComisionesVendedor = obSellerCustomersDAO.comisionPorVendedor(strIdVendedor);

            if (dtbComisionesVendedor != null && dtbComisionesVendedor.Rows.Count != 0)
            {
                foreach (DataRow item in dtbComisionesVendedor.Rows)
                {
                    ComisionTotal += Tools.ConvertToDecimal(item.ItemArray[0].ToString());
                }
            }

            // Column 0 is the child seller id passed to the recursive call, and column 1 is its
            // percentage.
            DataTable dtbLineas = obSellerChildSellersDAO.selectChildCustomers(strIdVendedor);

            if (dtbLineas != null && dtbLineas.Rows.Count != 0)
            {
                foreach (DataRow item in dtbLineas.Rows)
                {
                    ComisionTotal += calcularComisiones(item.ItemArray[0].ToString()) * (Tools.ConvertToDecimal(item.ItemArray[1].ToString()) / 100);
                }
            }

            return Math.Round(ComisionTotal, ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop);
        }

        /// <summary>
        /// Sums column 0 of every payment row without rounding. An empty table or a null result
        /// returns 0.
        /// </summary>
        public decimal totalPagado(string strIdVendedor)
        {
            decimal decTotalPagado = 0;

            DataTable dtbTotalPagos = obSellerPaymentsDAO.paid(strIdVendedor);

            if (dtbTotalPagos != null && dtbTotalPagos.Rows.Count != 0)
            {
                foreach (DataRow item in dtbTotalPagos.Rows)
                {
                    string strValor = item.ItemArray[0].ToString();

                    // A database null converts to an empty string, so null amounts count as zero
                    // here.
                    if (string.IsNullOrEmpty(strValor))
                        strValor = "0";

                    decTotalPagado += Tools.ConvertToDecimal(strValor);

                }
            }

            return decTotalPagado;
        }

        /// <summary>
        /// Returns true when all four tables exist. Otherwise it calls create on each DAO in order,
        /// including tables that already exist. The &amp;&amp; stops at the first create that
        /// returns false, which then yields false.
        /// </summary>
        public bool tablas()
        {
            bool blnOk = false;
            
            if (this.obSellerDAO.exist() && this.obSellerPaymentsDAO.exist() && this.obSellerCustomersDAO.exist() && this.obSellerChildSellersDAO.exist())
            {
                blnOk = true;
            }
            else
            {
                if (this.obSellerDAO.create() && this.obSellerPaymentsDAO.create() && this.obSellerCustomersDAO.create() && this.obSellerChildSellersDAO.create())
                {
                    blnOk = true;
                }
            }

            return blnOk;
        }

        /// <summary>
        /// Runs on one transaction: inserts the seller, then every customer and child-seller entry,
        /// then commits. Any exception rolls back, shows the message and returns false. The
        /// connection is closed in every case.
        /// </summary>
        public Boolean guardar()
        {
            try
            {
                abrirConexion(false, false);
                this.iniciarTransaccion();

                // The value returned by the insert command becomes the seller id. Every linked row
                // below is stamped with it, so this step must come first.
                this.obSellerDTO.id_seller = this.ejecutarComando(this.obSellerDAO.insert(this.obSellerDTO)).ToString();
                
                foreach (ps_seller_customersDTO item in lstSellersCustomersDTO)
                {
                    item.Id_seller = this.obSellerDTO.id_seller;

                    // Customer rows are written through the DAO's insertOrUpdate rather than
                    // through ejecutarComando like the other statements.
                    this.obSellerCustomersDAO.insertOrUpdate(item);
                }

                foreach (ps_seller_child_sellersDTO item in lstSellersChildSellersDTO)
                {
                    item.Id_seller = this.obSellerDTO.id_seller;
                    this.ejecutarComando(this.obSellerChildSellersDAO.insert(item));
                }

                this.aceptarTransaccion();
                
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Updates the seller, then replaces both link tables: existing rows for the id are deleted
        /// and the current lists are reinserted. After a successful commit, the lists define the
        /// final set of assignments. Failure handling matches guardar.
        /// </summary>
        public Boolean actulizar()
        {
            try
            {
                abrirConexion(false, false);
                this.iniciarTransaccion();

                this.ejecutarComando(this.obSellerDAO.update(this.obSellerDTO)).ToString();
                // The delete must run before the reinsert loop. Otherwise, assignments removed
                // from the list would remain stored.
                this.ejecutarComando(this.obSellerCustomersDAO.delete(obSellerDTO.id_seller));

                foreach (ps_seller_customersDTO item in lstSellersCustomersDTO)
                {
                    // Stamps each entry with the seller's id, so entries loaded or built for
                    // another seller are saved under this one.
                    item.Id_seller = this.obSellerDTO.id_seller;

                    this.obSellerCustomersDAO.insertOrUpdate(item);
                }

                // Child-seller links follow the same delete-then-insert order as customers.
                this.ejecutarComando(this.obSellerChildSellersDAO.delete(obSellerDTO.id_seller));
                foreach (ps_seller_child_sellersDTO item in lstSellersChildSellersDTO)
                {
                    item.Id_seller = this.obSellerDTO.id_seller;
                    this.ejecutarComando(this.obSellerChildSellersDAO.insert(item));
                }

                this.aceptarTransaccion();

                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }          
        }

        /// <summary>
        /// Removes the seller and both of its link tables in a single transaction. An exception
        /// rolls back all three deletes, shows the message and returns false.
        /// </summary>
        public Boolean eliminar(string id_seller)
        {
            try
            {
                abrirConexion(false, false);
                this.iniciarTransaccion();

                this.ejecutarComando(this.obSellerDAO.delete(id_seller)).ToString();

                this.ejecutarComando(this.obSellerCustomersDAO.delete(id_seller));
                this.ejecutarComando(this.obSellerChildSellersDAO.delete(id_seller));

                this.aceptarTransaccion();

                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }   
        }
    }
}
