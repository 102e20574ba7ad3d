/*
 * Keeps each customer's credit limit and current balance in the prefixed customer_credit table,
 * and finds rows by id_customer in lookups, deletes and updates. The parameterless Select joins
 * with the customer table to return each customer's name, limit and remaining credit instead of
 * raw rows. Amount strings have any comma turned into a dot before storing. Insert and delete
 * embed escaped, quoted text in the SQL, while Update passes @p placeholder values.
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
    public class PsCustomerCreditTable : QueryBD<ps_customer_creditDTO> , IAccesoDatos<ps_customer_creditDTO>
    {
        private ISettingsService settingsService;
        public PsCustomerCreditTable(ISettingsService settingsService)
            : base()
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Recoge el crédito máximo y el crédito disponible de todos los clientes
        /// </summary>
        public async Task<List<ps_customer_creditDTO>> Select()
        {

            // The inner join returns only customers that have a credit row. credito is credit_max
            // minus balance_actual, so a limit of 500 with a balance of 120 gives 380. name is
            // firstname and lastname joined by one space.
            List<ps_customer_creditDTO> lstCustomerCredit = await ejecutarConsulta("select B.id_customer,CONCAT(A.firstname,' ',A.lastname) as name, B.credit_max, B.credit_max - B.balance_actual as credito from  " + settingsService.strBDPrefix + "customer as A INNER JOIN " + settingsService.strBDPrefix + "customer_credit as B ON A.id_customer = B.id_customer;");
            return lstCustomerCredit;
        }

        /// <summary>
        /// Recoge el crédito de un cliente de la tabla customer_credit por id_customer
        /// </summary>
        public async Task<List<ps_customer_creditDTO>> Select(string strID)
        {
            // Unlike the parameterless Select, this returns the raw customer_credit columns,
            // without name or credito.
            List<ps_customer_creditDTO> lstCustomerCredit = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customer_credit WHERE id_customer = '" + SqlText.Escape(strID) + "' ;");
            return lstCustomerCredit;
        }


        /// <summary>
        /// Inserta un nuevo crédito de cliente en prestashop.
        /// </summary>
        public async Task<int> Insert(ps_customer_creditDTO instance)
        {
            try
            {
                // A Credit_max of "1500,75" is stored as "1500.75". A null Credit_max or
                // Balance_actual throws inside the try, which gives 0.
                int baseId =await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customer_credit` (`id_customer`,`credit_max`,`balance_actual`) VALUES('" + SqlText.Escape(instance.Id_customer) + "','" + SqlText.Escape(instance.Credit_max.Replace(',', '.')) + "','" + SqlText.Escape(instance.Balance_actual.Replace(',', '.')) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // 0 means the credit row was not inserted.
                return 0;
            }
        }


        /// <summary>
        /// Inserta un nuevo crédito de cliente en prestashop.
        /// </summary>
        public async Task<int> InsertDirectly(ps_customer_creditDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert. The two must be kept in step.
                int baseId =await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customer_credit` (`id_customer`,`credit_max`,`balance_actual`) VALUES('" + SqlText.Escape(instance.Id_customer) + "','" + SqlText.Escape(instance.Credit_max.Replace(',', '.')) + "','" + SqlText.Escape(instance.Balance_actual.Replace(',', '.')) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Borra el crédito de un cliente
        /// </summary>
        public async Task Delete(ps_customer_creditDTO instance)
        {
            try
            {
                // This statement targets the customer_credit table, keyed by Id_customer.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customer_credit` WHERE `id_customer` = '" + SqlText.Escape(instance.Id_customer) + "'");
                return;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Borra el crédito de un cliente
        /// </summary>
        public async Task DeleteDirectly(ps_customer_creditDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete. It removes every row for that id_customer.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customer_credit` WHERE `id_customer` = '" + SqlText.Escape(instance.Id_customer) + "'");
                return;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the limit and balance of the row or rows with the given id_customer. The customer
        /// ID itself is never changed here.
        /// </summary>
        public async Task Update(ps_customer_creditDTO instance)
        {
            try
            {
                // Values fill @p0 to @p2 in order, so Id_customer, which is used only in the WHERE
                // clause, has to stay last.
                await ejecutarComando("Update `" + settingsService.strBDPrefix + "customer_credit` set `credit_max` = @p0, `balance_actual` = @p1 WHERE `id_customer` = @p2;", instance.Credit_max.Replace(',', '.'), instance.Balance_actual.Replace(',', '.'), instance.Id_customer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
