/*
 * Maps rows of the seller_payments table to ps_seller_paymentsDTO objects. Each method builds a
 * MySQL statement as text and runs it through the inherited ejecutarConsulta for reads or
 * ejecutarComando for writes. Every statement puts settingsService.strBDPrefix in front of the
 * table name. Every value goes through Escape before it is placed in single quotes. The insert
 * methods turn any exception into a 0 result, while the update and delete methods let exceptions
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// QueryBD supplies the two execution helpers, typed to the DTO, and IAccesoDatos fixes the set
    /// of select, insert, update and delete members every table class here offers.
    /// </summary>
    public class PsSellerPaymentsTable : QueryBD<ps_seller_paymentsDTO>,IAccesoDatos<ps_seller_paymentsDTO> {
        /// <summary>
        /// Read on every call rather than cached, so each statement uses whatever prefix the
        /// service returns at that moment; with a prefix of "ps_" the table becomes
        /// ps_seller_payments.
        /// </summary>
        ISettingsService settingsService;
        public PsSellerPaymentsTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_seller_paymentsDTO>> Select()
        {
            List<ps_seller_paymentsDTO> lstSellerPayments = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "seller_payments;");
            return lstSellerPayments;
        }

        /// <summary>
        /// Returns a list even though a single id is expected, so callers take the row out of it; a
        /// null strID is written as '' in the WHERE clause.
        /// </summary>
        public async Task<List<ps_seller_paymentsDTO>> Select(string strID)
        {
            List<ps_seller_paymentsDTO> lstSellerPayments = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "seller_payments WHERE id_seller_payment = '"+ Escape(strID) + "' ;");
            return lstSellerPayments;
        }

        public async Task<int> Insert(ps_seller_paymentsDTO instance)
        {
            try
            {
                // id_seller_payment is left out of the column list, so the database supplies the
                // key; the value ejecutarComando gives back is returned as is.
                int baseId = await ejecutarComando("INSERT INTO `"+ settingsService.strBDPrefix + "seller_payments` (`id_seller`,`concepto`,`Note`,`total_paid`,`date_add`) VALUES('" + Escape(instance.Id_seller) + "','" + Escape(instance.Concepto) + "','" + Escape(instance.Note) + "','" + Escape(instance.Total_paid) + "','" + Escape(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any failure ends here, including a NullReferenceException from a null instance,
                // so a result of 0 means nothing was inserted.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_seller_paymentsDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds exactly the same statement as Insert and follows the same rule of
                // returning 0 on failure.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "seller_payments` (`id_seller`,`concepto`,`Note`,`total_paid`,`date_add`) VALUES('" + Escape(instance.Id_seller) + "','" + Escape(instance.Concepto) + "','" + Escape(instance.Note) + "','" + Escape(instance.Total_paid) + "','" + Escape(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_seller_paymentsDTO instance)
        {
            try
            {
                // All five columns are rewritten from the DTO, so a property left null becomes ''
                // in the row instead of keeping its old value; the row is chosen by
                // id_seller_payment alone.
                int baseId = await ejecutarComando("Update `"+ settingsService.strBDPrefix + "seller_payments` set `id_seller`='" + Escape(instance.Id_seller) + "', `concepto`='" + Escape(instance.Concepto) + "', `Note`='" + Escape(instance.Note) + "', `total_paid`='" + Escape(instance.Total_paid) + "', `date_add`='" + Escape(instance.Date_add) + "'  where `id_seller_payment`= '" + Escape(instance.Id_seller_payment) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task UpdateDirectly(ps_seller_paymentsDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `"+ settingsService.strBDPrefix + "seller_payments` set `id_seller`='" + Escape(instance.Id_seller) + "', `concepto`='" + Escape(instance.Concepto) + "', `Note`='" + Escape(instance.Note) + "', `total_paid`='" + Escape(instance.Total_paid) + "', `date_add`='" + Escape(instance.Date_add) + "'  where `id_seller_payment`= '" + Escape(instance.Id_seller_payment) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_seller_paymentsDTO instance)
        {
            try
            {
                // Both conditions must match, so a payment with the right id but a different
                // id_seller stays in place and no exception is raised.
                int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix + "seller_payments` WHERE `id_seller_payment` = '" + Escape(instance.Id_seller_payment) + "' AND `id_seller`= '" + Escape(instance.Id_seller) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_seller_paymentsDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "seller_payments` WHERE `id_seller_payment` = '" + Escape(instance.Id_seller_payment) + "' AND `id_seller`= '" + Escape(instance.Id_seller) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns null into an empty string, then doubles each backslash and each single quote so
        /// the text stays inside its quoted literal; for example O'Neil\x becomes O''Neil\\x.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
