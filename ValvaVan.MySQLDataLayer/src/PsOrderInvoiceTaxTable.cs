/*
 * Reads and writes the order_invoice_tax table, whose rows carry id_order_invoice, type, id_tax
 * and amount, through the QueryBD helpers. The table is named as strBDPrefix plus
 * order_invoice_tax. Lookups and updates key on id_order_invoice alone, while deletes match both
 * id_order_invoice and id_tax. Inserts report failure as 0; updates and deletes rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Implements IAccesoDatos for ps_order_invoice_taxDTO on top of the query and command
    /// execution in QueryBD.
    /// </summary>
    public class PsOrderInvoiceTaxTable : QueryBD<ps_order_invoice_taxDTO>,  IAccesoDatos<ps_order_invoice_taxDTO>
    {
        #region Atributsos

        /// <summary>
        /// Source of the table prefix, read afresh on every call.
        /// </summary>
        private ISettingsService settingsService;

        #endregion

        #region Constructor

        public PsOrderInvoiceTaxTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        #endregion

        #region Metodos Publicos

        
        /// <summary>
        /// Returns all tax rows of all invoices.
        /// </summary>
        public async Task<List<ps_order_invoice_taxDTO>> Select()
        {
            List<ps_order_invoice_taxDTO> lstOrderInvoiceTax =
                await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix +"order_invoice_tax;");
            return lstOrderInvoiceTax;
        }

        
        /// <summary>
        /// Filters on id_order_invoice rather than on a tax key, so one id returns every tax row of
        /// that invoice, possibly several.
        /// </summary>
        public async Task<List<ps_order_invoice_taxDTO>> Select(string strID)
        {
            List<ps_order_invoice_taxDTO> lstOrderInvoiceTax =
                await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix +"order_invoice_tax WHERE id_order_invoice = '" + SqlText.Escape(strID) + "' ;");
            return lstOrderInvoiceTax;
        }

        

        /// <summary>
        /// Inserts all four columns from the DTO, each escaped and quoted. amount is sent exactly
        /// as given, with no comma-to-dot conversion. Returns the int from ejecutarComando, or 0
        /// when anything throws.
        /// </summary>
        public async Task<int> Insert(ps_order_invoice_taxDTO instance)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +"order_invoice_tax` (`id_order_invoice`,`type`,`id_tax`,`amount`) VALUES('" +
                                        SqlText.Escape(instance.Id_order_invoice) + "','" + SqlText.Escape(instance.Type) + "','" +
                                        SqlText.Escape(instance.Id_tax) + "','" + SqlText.Escape(instance.Amount) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                // Failure is reported only as 0; the exception itself is not passed on.
                return 0;
            }
        }

        /// <summary>
        /// Runs the same INSERT as Insert, with the same 0 result on failure.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_invoice_taxDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "INSERT INTO `" + settingsService.strBDPrefix + "order_invoice_tax` (`id_order_invoice`,`type`,`id_tax`,`amount`) VALUES('" +
                            SqlText.Escape(instance.Id_order_invoice) + "','" + SqlText.Escape(instance.Type) + "','" +
                            SqlText.Escape(instance.Id_tax) + "','" + SqlText.Escape(instance.Amount) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sets type, id_tax and amount on rows matched by id_order_invoice alone. When an invoice
        /// has several tax rows, all of them receive the same three values.
        /// </summary>
        public async Task Update(ps_order_invoice_taxDTO instance)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "Update `" + settingsService.strBDPrefix + "order_invoice_tax` set `type`='" + SqlText.Escape(instance.Type) + "', `id_tax`='" + SqlText.Escape(instance.Id_tax) +
                            "', `amount`='" + SqlText.Escape(instance.Amount) + "'  where `id_order_invoice`= '" +
                            SqlText.Escape(instance.Id_order_invoice) + "';");
            }
            catch (Exception e)
            {
                // Rethrows, so the caller sees the original exception.
                throw;
            }
        }

        /// <summary>
        /// Sends the same UPDATE as Update, with the same id_order_invoice-only match.
        /// </summary>
        public async Task UpdateDirectly(ps_order_invoice_taxDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "Update `" + settingsService.strBDPrefix + "order_invoice_tax` set `type`='" + SqlText.Escape(instance.Type) + "', `id_tax`='" + SqlText.Escape(instance.Id_tax) +
                            "', `amount`='" + SqlText.Escape(instance.Amount) + "'  where `id_order_invoice`= '" +
                            SqlText.Escape(instance.Id_order_invoice) + "';");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the single pairing of invoice and tax. For invoice 5 and tax 2, the condition
        /// reads id_order_invoice = 5 AND id_tax= 2, so other taxes of invoice 5 remain.
        /// </summary>
        public async Task Delete(ps_order_invoice_taxDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_invoice_tax` WHERE `id_order_invoice` = " + instance.Id_order_invoice + " AND `id_tax`= " + instance.Id_tax + ";");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the same two-key DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_order_invoice_taxDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_invoice_tax` WHERE `id_order_invoice` = " + instance.Id_order_invoice + " AND `id_tax`= " + instance.Id_tax + ";");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        #endregion
    }
}
