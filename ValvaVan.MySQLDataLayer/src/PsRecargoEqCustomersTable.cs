/*
 * Reads and writes rows of the prefixed recargo_eq_customers table, which stores an active value
 * per id_customer, as ps_recargo_eq_customersDTO objects. Each method builds a MySQL statement
 * string and sends it through the inherited ejecutarConsulta or ejecutarComando. The table name is
 * formed from settingsService.strBDPrefix on every call. Every operation keys on id_customer.
 * Insert methods return 0 when the command throws, while Update and Delete methods rethrow.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsRecargoEqCustomersTable : QueryBD<ps_recargo_eq_customersDTO>, IAccesoDatos<ps_recargo_eq_customersDTO>
    {
        /// <summary>
        /// Settings source for strBDPrefix, consulted on every statement.
        /// </summary>
        ISettingsService settingsService;

        public PsRecargoEqCustomersTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes before single quotes, so a value like x'y becomes x''y and remains
        /// one quoted literal. A null value renders as empty, giving ''.
        /// </summary>
        private static string Escape(object value) => value?.ToString()?.Replace("\\", "\\\\").Replace("'", "''");

        public async Task<List<ps_recargo_eq_customersDTO>> Select()
        {
            List<ps_recargo_eq_customersDTO> lstRecargoEqCustomers = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}recargo_eq_customers;");
            return lstRecargoEqCustomers;
        }

        /// <summary>
        /// Returns the rows whose id_customer equals strID, compared as a quoted string.
        /// </summary>
        public async Task<List<ps_recargo_eq_customersDTO>> Select(string strID)
        {
            List<ps_recargo_eq_customersDTO> lstRecargoEqCustomers = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}recargo_eq_customers WHERE id_customer = '{Escape(strID)}' ;");
            return lstRecargoEqCustomers;
        }

        /// <summary>
        /// Writes id_customer and active. Returns what ejecutarComando returns, or 0 if the command
        /// throws.
        /// </summary>
        public async Task<int> Insert(ps_recargo_eq_customersDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}recargo_eq_customers` (`id_customer`,`active`) VALUES('{Escape(instance.Id_customer)}','{Escape(instance.Active)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }


        /// <summary>
        /// Issues the same two-column insert as Insert, with the same 0 result on failure.
        /// </summary>
        public async Task<int> InsertDirectly(ps_recargo_eq_customersDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}recargo_eq_customers` (`id_customer`,`active`) VALUES('{Escape(instance.Id_customer)}','{Escape(instance.Active)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }

        /// <summary>
        /// Sets active on every row with this id_customer, and id_customer itself is left as it is.
        /// Exceptions reach the caller.
        /// </summary>
        public async Task Update(ps_recargo_eq_customersDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}recargo_eq_customers` set `active`='{Escape(instance.Active)}'  where `id_customer`= '{Escape(instance.Id_customer)}';");                                
            }
            catch (Exception)
            {
                throw;
            }            
            
        }

        public async Task UpdateDirectly(ps_recargo_eq_customersDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}recargo_eq_customers` set `active`='{Escape(instance.Active)}'  where `id_customer`= '{Escape(instance.Id_customer)}';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes every row whose id_customer matches, since no other column narrows the match.
        /// Exceptions are rethrown.
        /// </summary>
        public async Task Delete(ps_recargo_eq_customersDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}recargo_eq_customers` WHERE `id_customer` = {instance.Id_customer}");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_recargo_eq_customersDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}recargo_eq_customers` WHERE `id_customer` = {instance.Id_customer}");
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
