/*
 * Maintains the links between sellers and customers, each with a tax-inclusion flag, a percentage
 * and a delete flag, through ps_seller_customersDTO objects. Each link is keyed by id_seller
 * together with id_customer. Update and Delete match on that pair, and Select with an id returns
 * every customer link of one seller. Each statement uses the prefixed table name and escaped,
 * single-quoted values, and is run through ejecutarConsulta or ejecutarComando. Insert reports
 * failure as 0, and the other writes rethrow.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsSellerCustomersTable : QueryBD<ps_seller_customersDTO>, IAccesoDatos<ps_seller_customersDTO>
    {
		 /// <summary>
		 /// Provides strBDPrefix, read on every call and joined to "seller_customers".
		 /// </summary>
		 private ISettingsService settingsService;
        public PsSellerCustomersTable(ISettingsService settingsService)
        {
           this.settingsService = settingsService; 
           
        }

        /// <summary>
        /// Doubles backslashes and single quotes before a value is quoted. For example, the text
        /// 5\' becomes 5\\''. Null becomes an empty string, stored as '' rather than NULL.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_seller_customersDTO>> Select()
        {
            List<ps_seller_customersDTO> lstSellerCostumers = await ejecutarConsulta("SELECT * from "+settingsService.strBDPrefix+"seller_customers;");
            return lstSellerCostumers;
        }
        public async Task<List<ps_seller_customersDTO>> Select(string strID)
        {
            // Filters on id_seller only, so one row comes back per customer linked to that seller.
            List<ps_seller_customersDTO> lstSellerCostumers = await ejecutarConsulta("SELECT * from "+settingsService.strBDPrefix+"seller_customers WHERE id_seller = '" + Escape(strID) + "' ;");
            return lstSellerCostumers;
        }


        /// <summary>
        /// Writes both key parts and the three data columns, with delete in backticks since DELETE
        /// is reserved in MySQL. Any exception is caught and turned into 0, so callers must check
        /// for it.
        /// </summary>
        public  async Task<int> Insert(ps_seller_customersDTO instance)
        {
            try
            {
                int baseId = await  ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"seller_customers` (`id_seller`,`id_customer`,`is_tax_include`,`percentage`,`delete`) VALUES('" + Escape(instance.Id_seller) + "','" + Escape(instance.Id_customer) + "','" + Escape(instance.Is_tax_include) + "','" + Escape(instance.Percentage) + "','" + Escape(instance.Delete) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;   
            }
        }
        /// <summary>
        /// Builds the same INSERT as Insert.
        /// </summary>
        public  async Task<int> InsertDirectly(ps_seller_customersDTO instance, string constant,string tableName)
        {
            try
            {
                int baseId = await  ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"seller_customers` (`id_seller`,`id_customer`,`is_tax_include`,`percentage`,`delete`) VALUES('" + Escape(instance.Id_seller) + "','" + Escape(instance.Id_customer) + "','" + Escape(instance.Is_tax_include) + "','" + Escape(instance.Percentage) + "','" + Escape(instance.Delete) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;   
            }
        }


        /// <summary>
        /// Sets id_customer to the value it is matched on, leaving the key pair intact, and
        /// rewrites is_tax_include, percentage and delete. For example, seller 2 with customer 40
        /// updates only the row where id_seller='2' AND id_customer='40'. Exceptions are rethrown.
        /// </summary>
        public async Task Update(ps_seller_customersDTO instance)
        {
           try
            {
		   int baseId = await ejecutarComando("Update `"+settingsService.strBDPrefix+"seller_customers` set `id_customer`='" + Escape(instance.Id_customer) + "', `is_tax_include`='" + Escape(instance.Is_tax_include) + "', `percentage`='" + Escape(instance.Percentage) + "', `delete`='" + Escape(instance.Delete) + "'  where `id_seller`= '" + Escape(instance.Id_seller) + "' AND `id_customer`= '" + Escape(instance.Id_customer) + "';");
            }
           catch (Exception)
           {
               throw;
           }
        }
        /// <summary>
        /// Builds the same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_seller_customersDTO instance, string constant,string tableName)
        {
           try
            {
		   int baseId = await ejecutarComando("Update `"+settingsService.strBDPrefix+"seller_customers` set `id_customer`='" + Escape(instance.Id_customer) + "', `is_tax_include`='" + Escape(instance.Is_tax_include) + "', `percentage`='" + Escape(instance.Percentage) + "', `delete`='" + Escape(instance.Delete) + "'  where `id_seller`= '" + Escape(instance.Id_seller) + "' AND `id_customer`= '" + Escape(instance.Id_customer) + "';");
            }
           catch (Exception)
           {
               throw;
           }
        }
		
		/// <summary>
		/// Deletes one seller and customer link, matched on both ids. Exceptions reach the caller.
		/// </summary>
		public async Task Delete(ps_seller_customersDTO instance) 
		{
		   try
            {
			int baseId = await ejecutarComando("Delete from `"+settingsService.strBDPrefix+"seller_customers` WHERE `id_seller` = '" + Escape(instance.Id_seller) + "' AND `id_customer`= '" + Escape(instance.Id_customer) + "';");
			 }
           catch (Exception)
           {
               throw;
           }
		}
		/// <summary>
		/// Builds the same DELETE as Delete.
		/// </summary>
		public async Task DeleteDirectly(ps_seller_customersDTO instance, string constant,string tableName) 
		{
		   try
            {
			int baseId = await ejecutarComando("Delete from `"+settingsService.strBDPrefix+"seller_customers` WHERE `id_seller` = '" + Escape(instance.Id_seller) + "' AND `id_customer`= '" + Escape(instance.Id_customer) + "';");
			 }
           catch (Exception)
           {
               throw;
           }
		}
    }
}
