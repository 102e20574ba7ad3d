/*
 * Controller for supplier orders made of a header (ps_peldaza_supply_orderDTO) and a list of
 * product lines (lstPeldazaSupplyOrderProductsDTO). Loading fills the header and the list by
 * running prefixed SQL through Tools. Saving inserts the header first, takes the command result as
 * its id, and stamps that id on every line before inserting it, all in one transaction. Updating
 * rewrites the header, then replaces the lines by deleting them and reinserting the list. Errors
 * are shown in a message box and returned as false.
 */
using ValvaVan.Controller.Productos;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Almacenes
{
    class CPedidosProveedores : Accesobd
    {
        public ps_peldaza_supply_orderDTO obPeldazaSupplyOrderDTO;
        private ps_peldaza_supply_orderDAO obPeldazaSupplyOrderDAO;
        public ps_peldaza_supply_order_productsDTO obPeldazaSupplyOrderProductsDTO;
        /// <summary>
        /// Product lines that guardar and actualizar write; callers fill it before saving, and
        /// cargarIdToDTO replaces it with a new list.
        /// </summary>
        public List<ps_peldaza_supply_order_productsDTO> lstPeldazaSupplyOrderProductsDTO;
        private ps_peldaza_supply_order_productsDAO obPeldazaSupplyOrderProductsDAO;

        /// <summary>
        /// The two tables are checked separately, so either one can be created on its own when it
        /// is missing.
        /// </summary>
        public CPedidosProveedores()
        {
            obPeldazaSupplyOrderDTO = new ps_peldaza_supply_orderDTO();

            obPeldazaSupplyOrderDAO = new ps_peldaza_supply_orderDAO();

            obPeldazaSupplyOrderProductsDTO = new ps_peldaza_supply_order_productsDTO();

            lstPeldazaSupplyOrderProductsDTO = new List<ps_peldaza_supply_order_productsDTO>();

            obPeldazaSupplyOrderProductsDAO = new ps_peldaza_supply_order_productsDAO();

            //Si no existen las tablas, las crea.
            if (!obPeldazaSupplyOrderDAO.exist())
            {
                obPeldazaSupplyOrderDAO.create();
            }

            if (!obPeldazaSupplyOrderProductsDAO.exist())
            {
                obPeldazaSupplyOrderProductsDAO.create();
            }
        }

        public DataTable cargar()
        {
                return obPeldazaSupplyOrderDAO.select();
        }

        public DataTable cargar(string strId)
        {
                return obPeldazaSupplyOrderDAO.select(strId);
        }

        public DataTable cargarResumen()
        {
            return obPeldazaSupplyOrderDAO.selectResume();
        }

        public void cargarIdToDTO(string strId)
        {
            // Both queries put the escaped id inside single quotes and prefix the table names with
            // the configured strBDPrefix, so the header and its lines are read by the same id.
            obPeldazaSupplyOrderDTO = Tools.ejecutaConsultaGenericoObjeto<ps_peldaza_supply_orderDTO>("SELECT * from " + Properties.Settings.Default.strBDPrefix + "peldaza_supply_order WHERE id_peldaza_supply_order = '" + escapar(strId) + "' ;");
            lstPeldazaSupplyOrderProductsDTO = Tools.ejecutaConsultaGenericoTabla<ps_peldaza_supply_order_productsDTO>("SELECT * from " + Properties.Settings.Default.strBDPrefix + "peldaza_supply_order_products WHERE id_peldaza_supply_order = '" + escapar(strId) + "' ;");
        }

        /// <summary>
        /// Doubles each backslash and each single quote so the value can sit inside a quoted SQL
        /// literal, and null becomes an empty string. Example: a'b becomes a''b, and a\b becomes
        /// a\\b.
        /// </summary>
        private static string escapar(string valor)
        {
            return valor == null ? "" : valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        public bool guardar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The header insert has to come first, because its command result becomes the
                // order id that every line is given below.
                obPeldazaSupplyOrderDTO.Id_peldaza_supply_order = ejecutarComando(obPeldazaSupplyOrderDAO.insert(obPeldazaSupplyOrderDTO), true).ToString();
                // The loop variable has the same name as the field and hides it, so each pass
                // edits the list entry, not the field.
                foreach (ps_peldaza_supply_order_productsDTO obPeldazaSupplyOrderProductsDTO in lstPeldazaSupplyOrderProductsDTO)
                {
                    obPeldazaSupplyOrderProductsDTO.Id_peldaza_supply_order = obPeldazaSupplyOrderDTO.Id_peldaza_supply_order;
                    ejecutarComando(obPeldazaSupplyOrderProductsDAO.insert(obPeldazaSupplyOrderProductsDTO), true);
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

        public bool actualizar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obPeldazaSupplyOrderDAO.update(obPeldazaSupplyOrderDTO), true).ToString();
                // The stored lines for the order are deleted and the current list is reinserted,
                // so the list replaces them; an empty list leaves the order with no lines. All of
                // these steps share one transaction with the header update.
                ejecutarComando(obPeldazaSupplyOrderProductsDAO.delete(obPeldazaSupplyOrderDTO.Id_peldaza_supply_order), true);
                foreach (ps_peldaza_supply_order_productsDTO obPeldazaSupplyOrderProductsDTO in lstPeldazaSupplyOrderProductsDTO)
                {
                    obPeldazaSupplyOrderProductsDTO.Id_peldaza_supply_order = obPeldazaSupplyOrderDTO.Id_peldaza_supply_order;
                    ejecutarComando(obPeldazaSupplyOrderProductsDAO.insert(obPeldazaSupplyOrderProductsDTO), true);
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
        /// Only the header DAO's delete command runs here; the line list is not read or changed.
        /// </summary>
        public bool eliminar(String strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obPeldazaSupplyOrderDAO.delete(strId), true);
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
