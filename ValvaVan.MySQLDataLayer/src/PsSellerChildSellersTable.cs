/*
 * Maintains the links between a seller and its child sellers, each with a tax-inclusion flag, a
 * percentage and a delete flag, through ps_seller_child_sellersDTO objects. A link is identified
 * by the pair of id_seller and id_child_seller, which Update and Delete both match. Select with an
 * id filters by id_seller, returning all child links of one seller. Statements use the settings
 * prefix and escaped, quoted values, and run through the inherited ejecutarConsulta and
 * ejecutarComando.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsSellerChildSellersTable : QueryBD<ps_seller_child_sellersDTO>, IAccesoDatos<ps_seller_child_sellersDTO>
    {
		 /// <summary>
		 /// Holds the settings service whose strBDPrefix starts every table name here.
		 /// </summary>
		 private ISettingsService settingsService;
        public PsSellerChildSellersTable(ISettingsService settingsService)
        {
           this.settingsService = settingsService; 
           
        }

        /// <summary>
        /// Doubles backslashes and single quotes so each value stays inside its literal. For
        /// example, 10.5 is unchanged and x'y becomes x''y. Null is written as '' rather than NULL,
        /// and numbers and flags go through ToString().
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_seller_child_sellersDTO>> Select()
        {
            List<ps_seller_child_sellersDTO> lstSellerChildSellers = await ejecutarConsulta("SELECT * from "+settingsService.strBDPrefix+"seller_child_sellers;");
            return lstSellerChildSellers;
        }
        public async Task<List<ps_seller_child_sellersDTO>> Select(string strID)
        {
            // Filters on id_seller only, so the list holds one row per child seller of that
            // seller.
            List<ps_seller_child_sellersDTO> lstSellerChildSellers = await ejecutarConsulta("SELECT * from "+settingsService.strBDPrefix+"seller_child_sellers WHERE id_seller = '" + Escape(strID) + "' ;");
            return lstSellerChildSellers;
        }


        /// <summary>
        /// The delete column is wrapped in backticks because DELETE is a reserved word in MySQL and
        /// would otherwise break the statement. Both key columns are supplied, and any failure,
        /// such as a pair that already exists, is reported as 0.
        /// </summary>
        public  async Task<int> Insert(ps_seller_child_sellersDTO instance)
        {
            try
            {
                int baseId = await  ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"seller_child_sellers` (`id_seller`,`id_child_seller`,`is_tax_include`,`percentage`,`delete`) VALUES('" + Escape(instance.Id_seller) + "','" + Escape(instance.Id_child_seller) + "','" + Escape(instance.Is_tax_include) + "','" + Escape(instance.Percentage) + "','" + Escape(instance.Delete) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;   
            }
        }
        /// <summary>
        /// Issues the same INSERT as Insert.
        /// </summary>
        public  async Task<int> InsertDirectly(ps_seller_child_sellersDTO instance, string constant,string tableName)
        {
            try
            {
                int baseId = await  ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"seller_child_sellers` (`id_seller`,`id_child_seller`,`is_tax_include`,`percentage`,`delete`) VALUES('" + Escape(instance.Id_seller) + "','" + Escape(instance.Id_child_seller) + "','" + Escape(instance.Is_tax_include) + "','" + Escape(instance.Percentage) + "','" + Escape(instance.Delete) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;   
            }
        }


        /// <summary>
        /// Assigns id_child_seller the value it is matched on, so the key pair never changes and
        /// only is_tax_include, percentage and delete are updated. For example, seller 3 with child
        /// 8 gives where id_seller='3' AND id_child_seller='8'. Exceptions are rethrown.
        /// </summary>
        public async Task Update(ps_seller_child_sellersDTO instance)
        {
           try
            {
		   int baseId = await ejecutarComando("Update `"+settingsService.strBDPrefix+"seller_child_sellers` set `id_child_seller`='" + Escape(instance.Id_child_seller) + "', `is_tax_include`='" + Escape(instance.Is_tax_include) + "', `percentage`='" + Escape(instance.Percentage) + "', `delete`='" + Escape(instance.Delete) + "'  where `id_seller`= '" + Escape(instance.Id_seller) + "' AND `id_child_seller`= '" + Escape(instance.Id_child_seller) + "';");
            }
           catch (Exception)
           {
               throw;
           }
        }
        /// <summary>
        /// Issues the same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_seller_child_sellersDTO instance, string constant,string tableName)
        {
           try
            {
		   int baseId = await ejecutarComando("Update `"+settingsService.strBDPrefix+"seller_child_sellers` set `id_child_seller`='" + Escape(instance.Id_child_seller) + "', `is_tax_include`='" + Escape(instance.Is_tax_include) + "', `percentage`='" + Escape(instance.Percentage) + "', `delete`='" + Escape(instance.Delete) + "'  where `id_seller`= '" + Escape(instance.Id_seller) + "' AND `id_child_seller`= '" + Escape(instance.Id_child_seller) + "';");
            }
           catch (Exception)
           {
               throw;
           }
        }
		
		/// <summary>
		/// Removes one seller and child link, matched on both ids. Exceptions reach the caller.
		/// </summary>
		public async Task Delete(ps_seller_child_sellersDTO instance) 
		{
		   try
            {
			int baseId = await ejecutarComando("Delete from `"+settingsService.strBDPrefix+"seller_child_sellers` WHERE `id_seller` = '" + Escape(instance.Id_seller) + "' AND `id_child_seller`= '" + Escape(instance.Id_child_seller) + "';");
			 }
           catch (Exception)
           {
               throw;
           }
		}
		/// <summary>
		/// Issues the same DELETE as Delete.
		/// </summary>
		public async Task DeleteDirectly(ps_seller_child_sellersDTO instance, string constant,string tableName) 
		{
		   try
            {
			int baseId = await ejecutarComando("Delete from `"+settingsService.strBDPrefix+"seller_child_sellers` WHERE `id_seller` = '" + Escape(instance.Id_seller) + "' AND `id_child_seller`= '" + Escape(instance.Id_child_seller) + "';");
			 }
           catch (Exception)
           {
               throw;
           }
		}
    }
}
