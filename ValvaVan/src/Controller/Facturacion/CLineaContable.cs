/*
 * Wraps the VMTablas data layer to read and deactivate accounting-tab records as DataTables for
 * the forms. Each method builds a PAccountingTab request whose param1 selects the query, hands it
 * to a new VMTablas through cargaN1 or actualizar, and returns the first table of the result. The
 * summary load and the parameterless full load catch every failure and rethrow it as
 * ErrorLineaContableException, so their callers see a single exception type whatever the cause.
 */
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace ValvaVan.Controller.Facturacion
{
   public class CLineaContable
    {
        public DataTable cargarResumen()
        {
            try
            {
                VMTablas obTablas = new VMTablas();
                // The row limit comes from the PAGINACION_ADMIN parameter of the current shop. The
                // first row's value must parse as an integer; otherwise the conversion throws and
                // the catch below turns it into ErrorLineaContableException.
                return obTablas.cargaN1(
                new PAccountingTab
                {
                    param1 = "MostrarPedidos",

                }, (new PCargarParams { limite = Convert.ToInt32(Convert.ToInt32(CGlobal.getParametro("PAGINACION_ADMIN", CGlobal.id_tienda)[0]["value"].ToString())), orderBy = "id_accounting_tab", isAdmin = "admin", code_version = CGlobal.code_version, soloActivos = true, seleccionable = true })).tabla.Tables[0];
            }
            catch (Exception)
            {
                throw new ErrorLineaContableException();
            }
        }
        public void eliminar(string id)
        {
            VMTablas obTablas = new VMTablas();
            try
            {
                // Deletion is soft: the record is updated with active and hasStock set to 0 rather
                // than removed.
                obTablas.actualizar(new PAccountingTab() { id_accounting_tab = id, active = 0, param1 = "active", hasStock = 0 }, PAccountingTab.eOpcion.Actualizar);

            }
            catch(Exception)
            {
                throw new ErrorEliminarDireccionExpedicionException(); 
            }
            
        }
       
        public DataTable cargarTodo()
        {
            try
            {
                VMTablas obTablas = new VMTablas();
                // A limit of 999999 makes paging effectively irrelevant, so the whole fichaTienda
                // listing comes back in one table.
                return obTablas.cargaN1(
                new PAccountingTab
                {
                    param1 = "fichaTienda",

                }, (new PCargarParams { limite = 999999, orderBy = "id_accounting_tab", isAdmin = "admin", code_version = CGlobal.code_version, soloActivos = true, seleccionable = true })).tabla.Tables[0];
            }
            catch (Exception c)
            {
                throw new ErrorLineaContableException();
            }



        }
        /// <summary>
        /// This overload lets the caller supply its own query parameters and runs them against
        /// Tools.TablaConexionPredeterminada. Exceptions are rethrown without being wrapped.
        /// </summary>
        public DataTable cargarTodo(ICollection<string> parametros)
        {
            VMTablas obTablas;
            try
            {
                obTablas = new VMTablas();
                return obTablas.cargaN1(
                             new PAccountingTab()
                             {
                                 param1 = "fichaTienda",


                             }, parametros, Tools.TablaConexionPredeterminada).tabla.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public DataTable obtenerPorId(string id)
        {
            VMTablas obTablas = new VMTablas();
            // Has no try/catch, so a failed lookup reaches the caller as whatever VMTablas throws.
            return obTablas.cargaN1(new PAccountingTab() { id_accounting_tab = id, param1="fichaTienda" }).tabla.Tables[0];
        }
            
        
    }
}
