/*
 * Maintains accounting accounts. The constructor makes sure the table exists, the reads return
 * DataTables from the DAO, and cargarIdToDTO copies one row into the public DTO. guardar,
 * actualizar and eliminar each run a single DAO command between iniciarTransaccion and
 * aceptarTransaccion. A failed write rolls back, shows the error in a message box and returns
 * false, and finally closes the connection in every case.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Facturacion
{
    class CCuentaAsientoContable : ValvaVan.Model.BD.Accesobd
    {
        public ValvaVan.Model.Object.ps_accounting_accountDTO obAccountingAccountDTO;
        ValvaVan.Model.DAO.ps_accounting_accountDAO obAccountingAccountDAO;
        public CCuentaAsientoContable()
        {
            obAccountingAccountDTO = new ValvaVan.Model.Object.ps_accounting_accountDTO();
            obAccountingAccountDAO = new ValvaVan.Model.DAO.ps_accounting_accountDAO();
            // The account table is created only when the DAO reports it missing; an existing table
            // is left as it is.
            if (!obAccountingAccountDAO.exist())
            {
                obAccountingAccountDAO.create();
            }
        }
        public DataTable cargar()
        {
            DataTable table = obAccountingAccountDAO.select();
            return table;
        }
        public DataTable cargarResumen()
        {
            DataTable table = obAccountingAccountDAO.selectResume();
            return table;
        }
        public DataTable cargar(string strId)
        {
            DataTable table = obAccountingAccountDAO.select(strId);
            return table;
        }
        /// <summary>
        /// Copies the first matching row into a fresh DTO. When no row matches, it returns true and
        /// keeps the previous DTO; when reading the row throws, it shows the message and returns
        /// false.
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
                        obAccountingAccountDTO = new ValvaVan.Model.Object.ps_accounting_accountDTO();
                        obAccountingAccountDTO.Id_accounting_account = obTable.Rows[0]["id_accounting_account"].ToString();
                        obAccountingAccountDTO.Reference = obTable.Rows[0]["reference"].ToString();
                        obAccountingAccountDTO.Name = obTable.Rows[0]["name"].ToString();
                        obAccountingAccountDTO.Description = obTable.Rows[0]["description"].ToString();
                        obAccountingAccountDTO.Deleted = obTable.Rows[0]["deleted"].ToString();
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
                // The value the insert command returns is stored as the account id, so after a
                // successful save the DTO carries the id of the row it created.
                obAccountingAccountDTO.Id_accounting_account = ejecutarComando(obAccountingAccountDAO.insert(obAccountingAccountDTO), true).ToString();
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
                // The update is built from the whole public DTO, so callers load or fill it before
                // calling this method.
                ejecutarComando(obAccountingAccountDAO.update(obAccountingAccountDTO), true).ToString();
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
                // Deletion goes by the id passed in, not by the DTO, which is left unchanged.
                ejecutarComando(obAccountingAccountDAO.delete(strId), true).ToString();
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
