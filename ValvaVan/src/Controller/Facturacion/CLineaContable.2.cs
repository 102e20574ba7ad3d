/*
 * Maintains the accounting tabs that entry headers refer to through Id_accounting_tab. The
 * constructor creates the table when it is missing, and the reads return DataTables from the DAO.
 * cargarIdToDTO copies one row into the public DTO, and guardar, actualizar and eliminar each run
 * one DAO command inside its own transaction. On failure they roll back, show the error in a
 * message box and return false. The connection is always closed in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Facturacion
{
    class CLineaContable : ValvaVan.Model.BD.Accesobd
    {
        public ValvaVan.Model.Object.ps_accounting_tabsDTO obAccountingTabsDTO;
        ValvaVan.Model.DAO.ps_accounting_tabsDAO obAccountingTabsDAO;
        public CLineaContable()
        {
            obAccountingTabsDTO = new ValvaVan.Model.Object.ps_accounting_tabsDTO();
            obAccountingTabsDAO = new ValvaVan.Model.DAO.ps_accounting_tabsDAO();
            if (!obAccountingTabsDAO.exist())
            {
                obAccountingTabsDAO.create();
            }
        }
        public DataTable cargar()
        {
            DataTable table = obAccountingTabsDAO.select();
            return table;
        }
        public DataTable cargarResumen()
        {
            DataTable table = obAccountingTabsDAO.selectResume();
            return table;
        }
        public DataTable cargar(string strId)
        {
            DataTable table = obAccountingTabsDAO.select(strId);
            return table;
        }
        /// <summary>
        /// Only the first matching row is used. With no match the method returns true and the DTO
        /// keeps its earlier values.
        /// </summary>
        public Boolean cargarIdToDTO(String strFactura)
        {
            DataTable obTable;
            obTable = cargar(strFactura);
            try
            {
                if (obTable != null)
                {
                    if (obTable.Rows.Count > 0)
                    {
                        obAccountingTabsDTO = new ValvaVan.Model.Object.ps_accounting_tabsDTO();
                        obAccountingTabsDTO.Id_accounting_tab = obTable.Rows[0]["id_accounting_tab"].ToString();
                        obAccountingTabsDTO.Name = obTable.Rows[0]["name"].ToString();
                        obAccountingTabsDTO.Description = obTable.Rows[0]["description"].ToString();
                        obAccountingTabsDTO.Deleted = obTable.Rows[0]["deleted"].ToString();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
        }
        public Boolean guardar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The value returned by the insert becomes the tab id, so after guardar the DTO
                // can be passed straight to actualizar.
                obAccountingTabsDTO.Id_accounting_tab = ejecutarComando(obAccountingTabsDAO.insert(obAccountingTabsDTO), true).ToString();
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally { cerrarConexion(); }
        }
        public Boolean actualizar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The update reads every field from the public DTO, including its id.
                ejecutarComando(obAccountingTabsDAO.update(obAccountingTabsDTO), true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally { cerrarConexion(); }
        }
        public Boolean eliminar(String strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The delete is addressed only by the id argument; the DTO is not read or cleared.
                ejecutarComando(obAccountingTabsDAO.delete(strId), true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally { cerrarConexion(); }
        }
    }
}
