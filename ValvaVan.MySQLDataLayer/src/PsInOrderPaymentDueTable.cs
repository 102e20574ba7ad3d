/*
 * Manages due payments of orders in the prefixed in_order_payment_due table through
 * ps_in_order_payment_dueDTO. Each method builds an SQL string from single-quoted, escaped values
 * and runs it through the inherited ejecutarConsulta or ejecutarComando. Amount is the one field
 * reshaped before escaping: commas become periods. Rows are keyed by id_order_payment_due. Insert
 * failures become 0, and update and delete failures propagate.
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
    public class PsInOrderPaymentDueTable : QueryBD<ps_in_order_payment_dueDTO>, IAccesoDatos<ps_in_order_payment_dueDTO>
    {
        #region Propiedades
        private ISettingsService settingsService;
        #endregion

        #region Constructor

        public PsInOrderPaymentDueTable(ISettingsService settingsService)
            : base()
        {
            this.settingsService = settingsService;
        }

        #endregion

        /// <summary>
        /// Converts a value to text with backslashes and single quotes doubled; a null value
        /// becomes ''.
        /// </summary>
        private static string Escape(object value)
        {
            string text = Convert.ToString(value) ?? String.Empty;
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_in_order_payment_dueDTO>> Select()
        {
            List<ps_in_order_payment_dueDTO> lstInOrderPaymentDue = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_order_payment_due;");
            return lstInOrderPaymentDue;
        }

        public async Task<List<ps_in_order_payment_dueDTO>> Select(String strID)
        {
            // Filters on the due's own id_order_payment_due and returns the matches as a list.
            List<ps_in_order_payment_dueDTO> lstInOrderPaymentDue = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_order_payment_due WHERE id_order_payment_due = '" + Escape(strID) + "' ;");
            return lstInOrderPaymentDue;
        }

        public async Task<Int32> Insert(ps_in_order_payment_dueDTO instance)
        {
            try
            {
                // Amount is a string here. Its comma decimal separator is replaced by a period
                // before escaping, so 12,50 is written as '12.50'. A null Amount throws before the
                // statement is built, and the catch below turns that into 0.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_order_payment_due` (`id_order`,`id_currency`,`amount`,`date_expiry`,`note`,`date_add`,`paid`) VALUES('" + Escape(instance.Id_order) + "','" + Escape(instance.Id_currency) + "','" + Escape(instance.Amount.Replace(',','.')) + "','" + Escape(instance.Date_expiry) + "','" + Escape(instance.Note) + "','" + Escape(instance.Date_add) + "','" + Escape(instance.Paid) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Any exception, including the null-Amount case, yields 0 instead of propagating.
                return 0;
            }
        }

        public async Task<Int32> InsertDirectly(ps_in_order_payment_dueDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert, with the same comma-to-period rewrite of Amount.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_order_payment_due` (`id_order`,`id_currency`,`amount`,`date_expiry`,`note`,`date_add`,`paid`) VALUES('" + Escape(instance.Id_order) + "','" + Escape(instance.Id_currency) + "','" + Escape(instance.Amount.Replace(',', '.')) + "','" + Escape(instance.Date_expiry) + "','" + Escape(instance.Note) + "','" + Escape(instance.Date_add) + "','" + Escape(instance.Paid) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_in_order_payment_dueDTO instance)
        {
            try
            {
                // Applies the same comma-to-period rewrite of Amount. A null Amount throws here
                // and, unlike in Insert, the exception reaches the caller. The row is matched on
                // id_order_payment_due.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_order_payment_due` set `id_order`='" + Escape(instance.Id_order) + "', `id_currency`='" + Escape(instance.Id_currency) + "', `amount`='" + Escape(instance.Amount.Replace(',', '.')) + "', `date_expiry`='" + Escape(instance.Date_expiry) + "', `note`='" + Escape(instance.Note) + "', `date_add`='" + Escape(instance.Date_add) + "', `paid`='" + Escape(instance.Paid) + "'  where `id_order_payment_due`= '" + Escape(instance.Id_order_payment_due) + "';");
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_in_order_payment_dueDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_order_payment_due` set `id_order`='" + Escape(instance.Id_order) + "', `id_currency`='" + Escape(instance.Id_currency) + "', `amount`='" + Escape(instance.Amount.Replace(',', '.')) + "', `date_expiry`='" + Escape(instance.Date_expiry) + "', `note`='" + Escape(instance.Note) + "', `date_add`='" + Escape(instance.Date_add) + "', `paid`='" + Escape(instance.Paid) + "'  where `id_order_payment_due`= '" + Escape(instance.Id_order_payment_due) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_in_order_payment_dueDTO instance)
        {
            try
            {
                // Deletes by id_order_payment_due alone; the other fields of the instance are
                // ignored.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_order_payment_due` WHERE `id_order_payment_due` = '" + Escape(instance.Id_order_payment_due) + "'");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_in_order_payment_dueDTO instance, string constant, string tableName)
        {
            try
            {
                // Same keyed delete as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_order_payment_due` WHERE `id_order_payment_due` = '" + Escape(instance.Id_order_payment_due) + "'");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
