/*
 * Keeps order_invoice_payment link rows, each joining an order invoice to an order payment and
 * naming the order. Statements are built as text against the prefixed table and run through the
 * inherited ejecutarConsulta and ejecutarComando. A link is found by id_order_invoice together
 * with id_order_payment for updates, and by all three ids for deletes.
 */
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsOrderInvoicePaymentTable : QueryBD<ps_order_invoice_paymentDTO>, IAccesoDatos<ps_order_invoice_paymentDTO>
    {
        ISettingsService settingsService;
        public PsOrderInvoicePaymentTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_order_invoice_paymentDTO>> Select()
        {

            List<ps_order_invoice_paymentDTO> lstOrderInvoicePayment = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_invoice_payment;");
            return lstOrderInvoicePayment;

        }

        /// <summary>
        /// Filters on id_order_invoice, so the list holds every payment linked to that invoice.
        /// </summary>
        public async Task<List<ps_order_invoice_paymentDTO>> Select(string strID)
        {

            List<ps_order_invoice_paymentDTO> lstOrderInvoicePayment = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_invoice_payment WHERE id_order_invoice = '" + SqlText.Escape(strID) + "' ;");
            return lstOrderInvoicePayment;

        }

        /// <summary>
        /// Writes one link row with all three ids taken from the DTO; any exception while building
        /// or running it returns 0.
        /// </summary>
        public async Task<int> Insert(ps_order_invoice_paymentDTO instance)
        {
            try
            {

                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_invoice_payment` (`id_order_invoice`,`id_order_payment`,`id_order`) VALUES('" + SqlText.Escape(instance.Id_order_invoice) + "','" + SqlText.Escape(instance.Id_order_payment) + "','" + SqlText.Escape(instance.Id_order) + "');");
                return baseId;
            }

            catch (System.Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Sends the same INSERT as Insert and returns 0 on failure.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_invoice_paymentDTO instance, string constant, string tableName)
        {
            try
            {

                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_invoice_payment` (`id_order_invoice`,`id_order_payment`,`id_order`) VALUES('" + SqlText.Escape(instance.Id_order_invoice) + "','" + SqlText.Escape(instance.Id_order_payment) + "','" + SqlText.Escape(instance.Id_order) + "');");
                return baseId;
            }

            catch (System.Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Finds the row by id_order_invoice and id_order_payment. Because id_order_payment is set
        /// to the same value it is matched on, only id_order can actually change.
        /// </summary>
        public async Task Update(ps_order_invoice_paymentDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_invoice_payment` set `id_order_payment`='" + SqlText.Escape(instance.Id_order_payment) + "', `id_order`='" + SqlText.Escape(instance.Id_order) + "'  where `id_order_invoice`= '" + SqlText.Escape(instance.Id_order_invoice) + "' AND `id_order_payment`= '" + SqlText.Escape(instance.Id_order_payment) + "';");

            }

            catch (System.Exception)
            {
                // Rethrows to the caller.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_order_invoice_paymentDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_invoice_payment` set `id_order_payment`='" + SqlText.Escape(instance.Id_order_payment) + "', `id_order`='" + SqlText.Escape(instance.Id_order) + "'  where `id_order_invoice`= '" + SqlText.Escape(instance.Id_order_invoice) + "' AND `id_order_payment`= '" + SqlText.Escape(instance.Id_order_payment) + "';");

            }

            catch (System.Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_order_invoice_paymentDTO instance)
        {
            try
            {
                // All three ids must match, so a DTO with a different Id_order deletes nothing.
                // The ids are appended unquoted and must be numeric.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_invoice_payment` WHERE `id_order` = " + instance.Id_order + " AND `id_order_invoice`= " + instance.Id_order_invoice + " AND `id_order_payment`= " + instance.Id_order_payment + ";");
            }

            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_order_invoice_paymentDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_invoice_payment` WHERE `id_order` = " + instance.Id_order + " AND `id_order_invoice`= " + instance.Id_order_invoice + " AND `id_order_payment`= " + instance.Id_order_payment + ";");
            }

            catch (System.Exception)
            {
                throw;
            }
        }

    }

}
