/*
 * Controller for product locations: each record ties a product and combination to a warehouse,
 * aisle, shelves unit and shelf, together with a quantity and a default flag. It loads records
 * through ps_in_product_ubicationDAO and looks up the location values for a product in a
 * warehouse. It writes the working DTO back by insert, full update, quantity-only update or
 * delete, each in its own transaction. Existe checks whether a row already holds the same
 * warehouse, aisle, shelves and shelf as the DTO, by running prefixed SQL through Tools.
 */
using ValvaVan.Controller.Productos;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Almacenes
{
    class CUbicacionProducto : Accesobd
    {
        /// <summary>
        /// Working record read by guardar, actualizar, actualizarCantidad and Existe, and replaced
        /// by cargarIdToDTO.
        /// </summary>
        public ps_in_product_ubicationDTO obInProductUbicationDTO;
        private ps_in_product_ubicationDAO obInProductUbicationDAO;
        private CStock obStock;

        public CUbicacionProducto()
        {
            obInProductUbicationDTO = new ps_in_product_ubicationDTO();

            obInProductUbicationDAO = new ps_in_product_ubicationDAO();

            obStock = new CStock();

            //Si no existen las tablas, las crea.
            if (!obInProductUbicationDAO.exist())
            {
                obInProductUbicationDAO.create();
            }
        }

        public DataTable cargar()
        {
                return obInProductUbicationDAO.select();
        }

        public DataTable cargar(string strId)
        {
                return obInProductUbicationDAO.select(strId);
        }

        public DataTable cargarResumen()
        {
            return obInProductUbicationDAO.selectResume();
        }

        /// <summary>
        /// Returns the first column of the first row the DAO gives back, or the string "0" when the
        /// table is null or empty. Example: no matching row gives "0", and a first row whose first
        /// column holds 17 gives "17".
        /// </summary>
        public string getUbicacion(string strIdProducto, string strIdCombinacion, string strIdAlmacen)
        {
            DataTable dtUbicacion = obInProductUbicationDAO.getUbicacion(strIdProducto, strIdCombinacion, strIdAlmacen);
            string ubicacion = "0";
            if (dtUbicacion != null && dtUbicacion.Rows.Count > 0)
            {
                ubicacion = dtUbicacion.Rows[0].ItemArray[0].ToString();
            }
            return ubicacion;
        }

        /// <summary>
        /// Returns every matching row, whereas getUbicacion keeps only the first value.
        /// </summary>
        public DataTable getUbicaciones(string strIdProducto, string strIdCombinacion, string strIdAlmacen)
        {
            return obInProductUbicationDAO.getUbicaciones(strIdProducto, strIdCombinacion, strIdAlmacen);
        }

        /// <summary>
        /// Copies the first row for strId into a new DTO, with NULL columns becoming empty strings;
        /// with no rows the existing DTO is left as it is.
        /// </summary>
        public void cargarIdToDTO(string strId)
        {
            DataTable dtUbicacionProducto = cargar(strId);
            if (dtUbicacionProducto != null && dtUbicacionProducto.Rows.Count != 0)
            {
                obInProductUbicationDTO = new ps_in_product_ubicationDTO();
                obInProductUbicationDTO.Id_product_ubication     = dtUbicacionProducto.Rows[0]["id_product_ubication"].ToString();
                obInProductUbicationDTO.Id_product               = dtUbicacionProducto.Rows[0]["id_product"].ToString();
                obInProductUbicationDTO.Id_product_combination   = dtUbicacionProducto.Rows[0]["id_product_combination"].ToString();
                obInProductUbicationDTO.Id_warehouse             = dtUbicacionProducto.Rows[0]["id_warehouse"].ToString();
                obInProductUbicationDTO.Id_aisle                 = dtUbicacionProducto.Rows[0]["id_aisle"].ToString();
                obInProductUbicationDTO.Id_shelves                 = dtUbicacionProducto.Rows[0]["id_shelves"].ToString();
                obInProductUbicationDTO.Id_shelf                 = dtUbicacionProducto.Rows[0]["id_shelf"].ToString();
                obInProductUbicationDTO.Quantity                 = dtUbicacionProducto.Rows[0]["quantity"].ToString();
                obInProductUbicationDTO.Default_ubication        = dtUbicacionProducto.Rows[0]["default_ubication"].ToString();
            }
        }

        public bool guardar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The result is stored before the commit, so if the commit throws, the DTO already
                // carries the returned id while false is returned.
                obInProductUbicationDTO.Id_product_ubication = ejecutarComando(obInProductUbicationDAO.insert(obInProductUbicationDTO), true).ToString();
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
        public bool actualizar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obInProductUbicationDAO.update(obInProductUbicationDTO), true);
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
        /// Uses the DAO's quantity-only update command for the same DTO, in place of the full
        /// update that actualizar runs.
        /// </summary>
        public bool actualizarCantidad()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obInProductUbicationDAO.updateQuantity(obInProductUbicationDTO), true);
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
        public bool eliminar(String strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obInProductUbicationDAO.delete(strId), true);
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
        /// Matches on the warehouse, aisle, shelves and shelf values of the DTO, not on the
        /// product, so it reports whether that slot already has any row. Each value is escaped and
        /// single-quoted, and the result is true whenever the helper returns a non-null first
        /// field.
        /// </summary>
        public bool Existe()
        {
            return (Tools.ejecutaConsultaGenericoCampo<string>("Select * from " + Properties.Settings.Default.strBDPrefix + "in_product_ubication where id_warehouse = '" + escapar(obInProductUbicationDTO.Id_warehouse) + "' and id_aisle = '" + escapar(obInProductUbicationDTO.Id_aisle) + "' and id_shelves = '" + escapar(obInProductUbicationDTO.Id_shelves) + "' and id_shelf ='" + escapar(obInProductUbicationDTO.Id_shelf) + "'") != null);
        }

        /// <summary>
        /// Doubles backslashes and single quotes for use inside a quoted SQL literal. Null becomes
        /// empty, so a null DTO field is compared against an empty string. Example: o'k becomes
        /// o''k.
        /// </summary>
        private static string escapar(string valor)
        {
            return valor == null ? "" : valor.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
