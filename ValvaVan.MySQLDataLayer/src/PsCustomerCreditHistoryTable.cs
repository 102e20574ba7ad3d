/*
 * Reads and writes credit movements in the prefixed customer_credit_history table as
 * ps_customer_credit_historyDTO objects. Reads return either every movement or all movements of
 * one customer. Delete and Update act on a single movement chosen by id_customer_credit. Amounts
 * are strings, and any comma in them becomes a dot before storing. Insert and delete embed
 * escaped, quoted text in the SQL, while Update passes its values beside @p placeholders to
 * ejecutarComando.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCustomerCreditHistoryTable : QueryBD<ps_customer_credit_historyDTO> , IAccesoDatos<ps_customer_credit_historyDTO>
    {
        private ISettingsService settingsService;
        public PsCustomerCreditHistoryTable(ISettingsService settingsService)
            : base()
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Recoge todos los registros de la tabla customer_credit_history
        /// </summary>
        public async Task<List<ps_customer_credit_historyDTO>> Select()
        {

            // Returns every movement of every customer.
            List<ps_customer_credit_historyDTO> lstCustomerCreditHistory = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customer_credit_history;");
            return lstCustomerCreditHistory;
        }

        /// <summary>
        /// Recoge el historial de crédito de un cliente de la tabla customer_credit_history por id_customer
        /// </summary>
        public async Task<List<ps_customer_credit_historyDTO>> Select(string strID)
        {
            // strID is a customer ID, not a movement ID, so the list can hold many movements for
            // that customer.
            List<ps_customer_credit_historyDTO> lstCustomerCreditHistory = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customer_credit_history WHERE id_customer = '" + SqlText.Escape(strID) + "' ;");
            return lstCustomerCreditHistory;
        }


        /// <summary>
        /// Inserta un nuevo movimiento en el historial de crédito.
        /// </summary>
        public async Task<int> Insert(ps_customer_credit_historyDTO instance)
        {
            try
            {
                // Any comma in D_amount and H_amount becomes a dot, so "12,50" is stored as
                // "12.50". A null amount throws inside the try, and the method then returns 0.
                int baseId =await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customer_credit_history` (`id_customer`,`name`,`d_amount`,`h_amount`,`date_add`) VALUES('" + SqlText.Escape(instance.Id_customer) + "','" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.D_amount.Replace(',', '.')) + "','" + SqlText.Escape(instance.H_amount.Replace(',', '.')) + "','" + SqlText.Escape(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // 0 signals that the movement was not inserted.
                return 0;
            }
        }


        /// <summary>
        /// Inserta un nuevo movimiento en el historial de crédito.
        /// </summary>
        public async Task<int> InsertDirectly(ps_customer_credit_historyDTO instance, string constant, string tableName)
        {
            try
            {
                // Identical to the statement in Insert, including the comma-to-dot step on both
                // amounts.
                int baseId =await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customer_credit_history` (`id_customer`,`name`,`d_amount`,`h_amount`,`date_add`) VALUES('" + SqlText.Escape(instance.Id_customer) + "','" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.D_amount.Replace(',', '.')) + "','" + SqlText.Escape(instance.H_amount.Replace(',', '.')) + "','" + SqlText.Escape(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Borra un crédito de cliente
        /// </summary>
        public async Task Delete(ps_customer_credit_historyDTO instance)
        {
            try
            {
                // This statement targets the customer_credit_history table and matches on
                // Id_customer_credit from the history item.
                int baseId =await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customer_credit_history` WHERE `id_customer_credit` = '" + SqlText.Escape(instance.Id_customer_credit) + "'");
                return;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Borra un crédito de cliente
        /// </summary>
        public async Task DeleteDirectly(ps_customer_credit_historyDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete, matching one movement by Id_customer_credit.
                int baseId =await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customer_credit_history` WHERE `id_customer_credit` = '" + SqlText.Escape(instance.Id_customer_credit) + "'");
                return;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rewrites every column of one movement, matched by Id_customer_credit.
        /// </summary>
        public async Task Update(ps_customer_credit_historyDTO instance)
        {
            try
            {
                // The six values fill @p0 to @p5 in the order given, with the key last for the
                // WHERE clause. The amounts get the same comma-to-dot change as in Insert. A null
                // amount throws there, and the catch passes that exception on.
                await ejecutarComando("Update `" + settingsService.strBDPrefix + "customer_credit_history` set `id_customer` = @p0, `name` = @p1, `d_amount` = @p2, `h_amount` = @p3, `date_add` = @p4 WHERE `id_customer_credit` = @p5;", instance.Id_customer, instance.Name, instance.D_amount.Replace(',', '.'), instance.H_amount.Replace(',', '.'), instance.Date_add, instance.Id_customer_credit);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
