/*
 * Controller for the warehouse location hierarchy: aisles (ps_in_aisleDTO) hold shelving units
 * (ps_in_shelvesDTO), and those hold positions (ps_in_shelves_shelfDTO). For each level it offers
 * list, summary, by-parent and by-id reads, a to-DTO loader, and insert, update and delete. Each
 * write uses that level's working DTO and runs in its own connection and transaction. The
 * constructor also sets up the product-location, order-product-location and packed-product DAOs,
 * so their tables can be created together with the hierarchy. Failures are shown in a message box
 * and returned as false.
 */
using ValvaVan.Controller.Productos;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Almacenes
{
    class CUbicaciones : Accesobd
    {
        public ps_in_aisleDTO obInAisleDTO;
        private ps_in_aisleDAO obInAisleDAO;
        public ps_in_shelvesDTO obInShelvesDTO;
        private ps_in_shelvesDAO obInShelvesDAO;
        public ps_in_shelves_shelfDTO obInShelvesShelfDTO;
        private ps_in_shelves_shelfDAO obInShelvesShelfDAO;
        public ps_in_product_ubicationDTO obInProductUbicationDTO;
        private ps_in_product_ubicationDAO obInProductUbicationDAO;
        public ps_in_order_products_ubicationDTO obInOrderProductsUbicationDTO;
        private ps_in_order_products_ubicationDAO obInOrderProductsUbicationDAO;
        public ps_in_order_products_packedDTO obInOrderProductsPackedDTO;
        private ps_in_order_products_packedDAO obInOrderProductsPackedDAO;

        /// <summary>
        /// Every DAO and DTO is created before the table check, so the create calls below can use
        /// them.
        /// </summary>
        public CUbicaciones()
        {
            obInAisleDTO = new ps_in_aisleDTO();

            obInAisleDAO = new ps_in_aisleDAO();

            obInShelvesDTO = new ps_in_shelvesDTO();

            obInShelvesDAO = new ps_in_shelvesDAO();

            obInShelvesShelfDTO = new ps_in_shelves_shelfDTO();

            obInShelvesShelfDAO = new ps_in_shelves_shelfDAO();

            obInProductUbicationDTO = new ps_in_product_ubicationDTO();

            obInProductUbicationDAO = new ps_in_product_ubicationDAO();

            obInOrderProductsUbicationDTO = new ps_in_order_products_ubicationDTO();

            obInOrderProductsUbicationDAO = new ps_in_order_products_ubicationDAO();

            obInOrderProductsPackedDTO = new ps_in_order_products_packedDTO();

            obInOrderProductsPackedDAO = new ps_in_order_products_packedDAO();

            //Si no existen las tablas, las crea.
            if (!obInAisleDAO.exist())
            {
                // Only the aisle table's existence is tested. When that table is missing, every
                // create call in this block runs in the order shown; when it exists, no other
                // table is checked.
                obInAisleDAO.create();
                obInShelvesDAO.create();
                obInShelvesShelfDAO.create();
                obInProductUbicationDAO.create();
                obInProductUbicationDAO.create();
                obInOrderProductsUbicationDAO.create();
                obInOrderProductsPackedDAO.create();
            }
        }

        /// <summary>
        /// Aisle reads: the full list, a summary, a single aisle by id, and the aisles of one
        /// warehouse.
        /// </summary>
        public DataTable cargarPasillos()
        {
                return obInAisleDAO.select();
        }

        public DataTable cargarResumenPasillos()
        {
            return obInAisleDAO.selectResume();
        }
        public DataTable cargarPasillo(string strId)
        {
                return obInAisleDAO.select(strId);
        }

        /// <summary>
        /// strId here is a warehouse id, which is passed to selectAlmacen.
        /// </summary>
        public DataTable cargarPasillosAlmacen(string strId)
        {
                return obInAisleDAO.selectAlmacen(strId);
        }

        /// <summary>
        /// Copies the first row for the aisle id into a new DTO. With a null or empty result the
        /// current aisle DTO is kept, so a later actualizarPasillo would write its previous values.
        /// </summary>
        public void cargarPasilloToDTO(string strId)
        {
                DataTable dtUbicacionProducto = obInAisleDAO.select(strId);
                if (dtUbicacionProducto != null && dtUbicacionProducto.Rows.Count > 0)
                {
                    obInAisleDTO = new ps_in_aisleDTO();
                    obInAisleDTO.Id_aisle = dtUbicacionProducto.Rows[0]["id_aisle"].ToString();
                    obInAisleDTO.Id_warehouse = dtUbicacionProducto.Rows[0]["id_warehouse"].ToString();
                    obInAisleDTO.Reference = dtUbicacionProducto.Rows[0]["reference"].ToString();
                    obInAisleDTO.Description = dtUbicacionProducto.Rows[0]["description"].ToString();
                }
        }

        /// <summary>
        /// Inserts the aisle DTO and stores the command result as Id_aisle; if the command throws,
        /// Id_aisle keeps its earlier value and false is returned.
        /// </summary>
        public bool guardarPasillo()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                obInAisleDTO.Id_aisle = ejecutarComando(obInAisleDAO.insert(obInAisleDTO), true).ToString();
                aceptarTransaccion();
                return true;
            }
            catch (Exception excepcion)
            {
                // Every write method in this class handles failure the same way: the transaction
                // is rejected, the message is shown, false is returned, and finally closes the
                // connection.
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
        /// Writes the aisle DTO as it stands through the DAO's update command, in one transaction.
        /// </summary>
        public bool actualizarPasillo()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obInAisleDAO.update(obInAisleDTO), true);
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
        /// Deletes by the passed id. The aisle DTO is not changed, and this method does not touch
        /// the shelves or positions under the aisle.
        /// </summary>
        public bool eliminarPasillo(String strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obInAisleDAO.delete(strId), true);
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
        /// Shelves-unit reads mirror the aisle reads; cargarEstanteriasPasillo takes an aisle id
        /// and returns the units in that aisle through selectPasillo.
        /// </summary>
        public DataTable cargarEstanterias()
        {
                return obInShelvesDAO.select();
        }

        public DataTable cargarEstanteriasPasillo(string strID)
        {
                return obInShelvesDAO.selectPasillo(strID);
        }

        public DataTable cargarResumenEstanterias()
        {
            return obInShelvesDAO.selectResume();
        }
        public DataTable cargarEstanteria(string strId)
        {
                return obInShelvesDAO.select(strId);
        }

        /// <summary>
        /// Same pattern as cargarPasilloToDTO, applied to a shelves unit: only the first row is
        /// used, and the current DTO is kept when nothing is found.
        /// </summary>
        public void cargarEstanteriaToDTO(string strId)
        {
                DataTable dtEstanteria = cargarEstanteria(strId);
                if (dtEstanteria != null && dtEstanteria.Rows.Count > 0) 
                {
                    obInShelvesDTO = new ps_in_shelvesDTO();
                    obInShelvesDTO.Id_shelves                 = dtEstanteria.Rows[0]["id_shelves"].ToString();
                    obInShelvesDTO.Id_aisle                 = dtEstanteria.Rows[0]["id_aisle"].ToString();
                    obInShelvesDTO.Reference                 = dtEstanteria.Rows[0]["reference"].ToString();
                    obInShelvesDTO.Description                 = dtEstanteria.Rows[0]["description"].ToString();
                }
        }

        /// <summary>
        /// Inserts the shelves DTO and keeps the command result as Id_shelves; the Id_aisle already
        /// on the DTO is written as it stands.
        /// </summary>
        public bool guardarEstanteria()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                obInShelvesDTO.Id_shelves = ejecutarComando(obInShelvesDAO.insert(obInShelvesDTO), true).ToString();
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
        /// Writes the shelves DTO through the DAO's update command in one transaction.
        /// </summary>
        public bool actualizarEstanteria()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obInShelvesDAO.update(obInShelvesDTO), true);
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
        /// Deletes the shelves unit by the passed id in its own transaction; positions inside it
        /// are not handled here.
        /// </summary>
        public bool eliminarEstanteria(String strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obInShelvesDAO.delete(strId), true);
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
        /// Position reads follow the same shape; cargarPosicionesEstanteria takes a shelves id and
        /// queries through selectEstanteria.
        /// </summary>
        public DataTable cargarPosiciones()
        {
                return obInShelvesShelfDAO.select();
        }

        public DataTable cargarPosicionesEstanteria(string strID)
        {
                return obInShelvesShelfDAO.selectEstanteria(strID);
        }

        public DataTable cargarResumenPosicion()
        {
            return obInShelvesShelfDAO.selectResume();
        }
        public DataTable cargarPosicion(string strId)
        {
                return obInShelvesShelfDAO.select(strId);
        }

        /// <summary>
        /// Loads the first row for the position id into a new DTO, or keeps the current one when
        /// the result is null or empty.
        /// </summary>
        public void cargarPosicionToDTO(string strId)
        {
                DataTable dtPosicion = cargarPosicion(strId);
                if (dtPosicion != null && dtPosicion.Rows.Count > 0)
                {
                    obInShelvesShelfDTO = new ps_in_shelves_shelfDTO();
                    obInShelvesShelfDTO.Id_shelf                 = dtPosicion.Rows[0]["id_shelf"].ToString();
                    obInShelvesShelfDTO.Id_shelves                 = dtPosicion.Rows[0]["id_shelves"].ToString();
                    obInShelvesShelfDTO.Reference                 = dtPosicion.Rows[0]["reference"].ToString();
                    obInShelvesShelfDTO.Description                 = dtPosicion.Rows[0]["description"].ToString();
                }
        }

        /// <summary>
        /// Inserts the position DTO and stores the command result as Id_shelf; a throw before that
        /// assignment leaves the old id in place.
        /// </summary>
        public bool guardarPosicion()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                obInShelvesShelfDTO.Id_shelf = ejecutarComando(obInShelvesShelfDAO.insert(obInShelvesShelfDTO), true).ToString();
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
        /// Updates the position from its working DTO in one transaction.
        /// </summary>
        public bool actualizarPosicion()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obInShelvesShelfDAO.update(obInShelvesShelfDTO), true);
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
        /// Deletes a position by id. Each delete call is a separate transaction, so removing
        /// several positions commits them one at a time.
        /// </summary>
        public bool eliminarPosicion(String strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obInShelvesShelfDAO.delete(strId), true);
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
