/*
 * Manages accounting entries, each made of a header and its lines. The constructor creates both
 * tables through their DAOs when they are missing. The read methods return DataTables straight
 * from the header DAO, and cargarIdToDTO loads one entry into the public header DTO and line list.
 * guardar and actualizar write that same shared state back, so callers fill or load
 * obAccountingEntryDTO and lstAccountingEntryLineDTO before calling them. Writes open a connection
 * through the inherited Accesobd helpers; on an exception they show the message in a message box
 * and return false, and the connection is closed in finally either way.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Facturacion
{
    class CAsientoContable : ValvaVan.Model.BD.Accesobd
    {
        /// <summary>
        /// Header of the entry being worked on. cargarIdToDTO replaces it, guardar and actualizar
        /// read it, and guardar also writes the new id back into it.
        /// </summary>
        public ValvaVan.Model.Object.ps_accounting_entryDTO obAccountingEntryDTO;
        ValvaVan.Model.DAO.ps_accounting_entryDAO obAccountingEntryDAO;
        /// <summary>
        /// Lines of the current entry. guardar and actualizar stamp each line with the header id
        /// before inserting it, so callers need not set Id_accounting_entry on the lines
        /// themselves.
        /// </summary>
        public System.Collections.Generic.List<ValvaVan.Model.Object.ps_accounting_entry_lineDTO> lstAccountingEntryLineDTO;
        ValvaVan.Model.DAO.ps_accounting_entry_lineDAO obAccountingEntryLineDAO;
        public CAsientoContable()
        {
            obAccountingEntryDTO = new ValvaVan.Model.Object.ps_accounting_entryDTO();
            obAccountingEntryDAO = new ValvaVan.Model.DAO.ps_accounting_entryDAO();

            lstAccountingEntryLineDTO = new System.Collections.Generic.List<ValvaVan.Model.Object.ps_accounting_entry_lineDTO>();
            obAccountingEntryLineDAO = new ValvaVan.Model.DAO.ps_accounting_entry_lineDAO();
            // Both tables are created on first use, so an instance can be built against a database
            // that has neither; the header table is checked before the line table.
            if (!obAccountingEntryDAO.exist())
            {
                obAccountingEntryDAO.create();
            }
            if (!obAccountingEntryLineDAO.exist())
            {
                obAccountingEntryLineDAO.create();
            }
        }
        public DataTable cargar()
        {
            DataTable table = obAccountingEntryDAO.select();
            return table;
        }
        public DataTable resumenAsientosContables(String strFechaInicio, String strFechaFin)
        {
            DataTable table = obAccountingEntryDAO.asientosContables(strFechaInicio, strFechaFin);
            return table;
        }        
        public DataTable resumenSubCuentasManuales()
        {
            DataTable table = obAccountingEntryDAO.subCuentasManuales();
            return table;
        }
        public DataTable resumenSubCuentasAutomaticas()
        {
            DataTable table = obAccountingEntryDAO.subCuentasAutomaticas();
            return table;
        }
        public DataTable cargarResumenIdLinea(String strId)
        {
            DataTable table = obAccountingEntryDAO.selectResume(strId);
            return table;
        }
        public DataTable cargar(string strId)
        {
            DataTable table = obAccountingEntryDAO.select(strId);
            return table;
        }
        /// <summary>
        /// Returns whatever number the header DAO computes for the given id; this controller opens
        /// no connection for it.
        /// </summary>
        public int siguienteNumero(string strId)
        {
            return obAccountingEntryDAO.selectNextNumber(strId);
        }
        /// <summary>
        /// True only when the lookup by invoice number gives a table with at least one row. A null
        /// table and an empty table both give false.
        /// </summary>
        public Boolean existeAsientoContableFactura(String strInvoiceNumber)
        {
            Boolean r = false;
            DataTable obTable_anterior = obAccountingEntryDAO.selectByIdOrderInvoice(strInvoiceNumber);
            if (obTable_anterior != null)
            {
                if (obTable_anterior.Rows.Count > 0)
                {
                    r = true;
                }
            }
            return r;
        }
        /// <summary>
        /// Loads the header, then its lines. The line list is emptied first, so an entry with no
        /// lines ends with an empty list.
        /// </summary>
        public Boolean cargarIdToDTO(String strFactura)
        {
            // If no header row is found, the method still returns true and leaves the DTO and the
            // line list holding whatever they held before.
            DataTable obTable = cargar(strFactura);
            try
            {
                if (obTable != null)
                {
                    if (obTable.Rows.Count > 0)
                    {
                        obAccountingEntryDTO = new ValvaVan.Model.Object.ps_accounting_entryDTO();
                        obAccountingEntryDTO.Id_accounting_entry = obTable.Rows[0]["id_accounting_entry"].ToString();
                        obAccountingEntryDTO.Id_accounting_tab = obTable.Rows[0]["id_accounting_tab"].ToString();
                        obAccountingEntryDTO.Number = obTable.Rows[0]["number"].ToString();
                        obAccountingEntryDTO.Concepto = obTable.Rows[0]["concepto"].ToString();
                        obAccountingEntryDTO.Is_automatic = obTable.Rows[0]["is_automatic"].ToString();
                        obAccountingEntryDTO.Date_add = obTable.Rows[0]["date_add"].ToString();

                        // Lines are looked up by the id just read from the header row, not by the
                        // value passed in.
                        obTable = obAccountingEntryLineDAO.select(obAccountingEntryDTO.Id_accounting_entry);
                        lstAccountingEntryLineDTO = new System.Collections.Generic.List<ValvaVan.Model.Object.ps_accounting_entry_lineDTO>();
                        if (obTable != null)
                        {
                            if (obTable.Rows.Count > 0)
                            {
                                lstAccountingEntryLineDTO = new System.Collections.Generic.List<ValvaVan.Model.Object.ps_accounting_entry_lineDTO>();
                                foreach (DataRow drLinea in obTable.Rows)
                                {
                                    ValvaVan.Model.Object.ps_accounting_entry_lineDTO accountingEntryLineDTO = new ValvaVan.Model.Object.ps_accounting_entry_lineDTO();
                                    accountingEntryLineDTO.Id_accounting_entry_line = drLinea["id_accounting_entry_line"].ToString();
                                    accountingEntryLineDTO.Id_accounting_entry = drLinea["id_accounting_entry"].ToString();
                                    accountingEntryLineDTO.Id_accounting_account = drLinea["id_accounting_account"].ToString();
                                    accountingEntryLineDTO.Accounting_account_reference = drLinea["accounting_account_reference"].ToString();
                                    accountingEntryLineDTO.Concepto = drLinea["concepto"].ToString();
                                    accountingEntryLineDTO.Debe = drLinea["debe"].ToString();
                                    accountingEntryLineDTO.Haber = drLinea["haber"].ToString();
                                    accountingEntryLineDTO.Date_add = drLinea["date_add"].ToString();
                                    accountingEntryLineDTO.Id_order= drLinea["id_order"].ToString();
                                    accountingEntryLineDTO.Id_customer= drLinea["id_customer"].ToString();
                                    lstAccountingEntryLineDTO.Add(accountingEntryLineDTO);

                                }
                            }
                        }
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
                // The value ejecutarComando returns for the header insert becomes the entry id. It
                // must be set before the loop, because every line copies it.
                obAccountingEntryDTO.Id_accounting_entry = ejecutarComando(obAccountingEntryDAO.insert(obAccountingEntryDTO), true).ToString();
                // Lines are inserted one at a time in list order. An exception on any insert ends
                // the loop, and the method shows the message and returns false.
                foreach (ValvaVan.Model.Object.ps_accounting_entry_lineDTO accounting_entry_line in lstAccountingEntryLineDTO)
                {
                    accounting_entry_line.Id_accounting_entry = obAccountingEntryDTO.Id_accounting_entry;
                    ejecutarComando(obAccountingEntryLineDAO.insert(accounting_entry_line), true);
                }
                return true;

            }
            catch (Exception e)
            {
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
                ejecutarComando(obAccountingEntryDAO.update(obAccountingEntryDTO), true).ToString();
                // All stored lines of the entry are deleted and then rebuilt from
                // lstAccountingEntryLineDTO, so the list replaces them completely. An empty list
                // leaves the entry with no lines.
                ejecutarComando(obAccountingEntryLineDAO.delete(obAccountingEntryDTO.Id_accounting_entry), true);
                foreach (ValvaVan.Model.Object.ps_accounting_entry_lineDTO accounting_entry_line in lstAccountingEntryLineDTO)
                {
                    // Lines are reinserted only when the header has an id. With a null id the
                    // delete above still runs, but this loop inserts nothing.
                    if (obAccountingEntryDTO.Id_accounting_entry != null)
                    {
                        accounting_entry_line.Id_accounting_entry = obAccountingEntryDTO.Id_accounting_entry;
                        ejecutarComando(obAccountingEntryLineDAO.insert(accounting_entry_line), true);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            finally { cerrarConexion(); }
        }
    }
}
