/*
 * Reads and writes rows of the prefixed attribute_impact table, which pairs a product and an
 * attribute with a weight and a price under id_attribute_impact. Each statement is a string in
 * which every value is escaped by SqlText.Escape and single-quoted. Selects go through
 * ejecutarConsulta, and changes go through ejecutarComando. Insert and InsertDirectly return 0
 * when an exception occurs, while updates and deletes pass exceptions on.
 */
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Data access for ps_attribute_impactDTO through the QueryBD helpers.
    /// </summary>
    public class PsAttributeImpactTable : QueryBD<ps_attribute_impactDTO>, IAccesoDatos<ps_attribute_impactDTO>
    {

        /// <summary>
        /// Provides the prefix that is joined to attribute_impact for every statement.
        /// </summary>
        private ISettingsService settingsService;

        public PsAttributeImpactTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        } 

        public async Task<List<ps_attribute_impactDTO>> Select()
        {
            // Returns every impact row for all products.
            List<ps_attribute_impactDTO> lstAttributeImpact = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "attribute_impact;");
            return lstAttributeImpact;
        }

        public async Task<List<ps_attribute_impactDTO>> Select(string strID)
        {
            // Filters on id_attribute_impact, the row's own id, not on a product or attribute id.
            List<ps_attribute_impactDTO> lstAttributeImpact = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "attribute_impact WHERE id_attribute_impact = '" + SqlText.Escape(strID) + "' ;");
            return lstAttributeImpact;
        }

        public async Task<int> Insert(ps_attribute_impactDTO instance)
        {
            try
            {
                // id_attribute_impact is absent from the column list; weight and price are
                // converted to text by Escape before quoting.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "attribute_impact` (`id_product`,`id_attribute`,`weight`,`price`) " +
                                                                     "VALUES('" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Id_attribute) + "','" + SqlText.Escape(instance.Weight) + "','" + SqlText.Escape(instance.Price) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                // Failures become 0 for the caller.
                return 0;
            }
        }
        /// <summary>
        /// Same INSERT as Insert with the same 0-on-failure rule.
        /// </summary>
        public async Task<int> InsertDirectly(ps_attribute_impactDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "attribute_impact` (`id_product`,`id_attribute`,`weight`,`price`) " +
                                                                     "VALUES('" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Id_attribute) + "','" + SqlText.Escape(instance.Weight) + "','" + SqlText.Escape(instance.Price) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task Update(ps_attribute_impactDTO instance)
        {
            try
            {
                // Can move a row to another product or attribute, since id_product and
                // id_attribute are rewritten along with weight and price; only id_attribute_impact
                // identifies the row.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attribute_impact` set `id_product`='" + SqlText.Escape(instance.Id_product) + "', `id_attribute`='" + SqlText.Escape(instance.Id_attribute) + "', `weight`='" + SqlText.Escape(instance.Weight) + "', `price`='" + SqlText.Escape(instance.Price) + "'  where `id_attribute_impact`= '" + SqlText.Escape(instance.Id_attribute_impact) +"';");
                
            }
            catch (Exception ex)
            {
                // Rethrows so the caller sees the original exception.
                throw;
            }
        }
        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_attribute_impactDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attribute_impact` set `id_product`='" + SqlText.Escape(instance.Id_product) + "', `id_attribute`='" + SqlText.Escape(instance.Id_attribute) + "', `weight`='" + SqlText.Escape(instance.Weight) + "', `price`='" + SqlText.Escape(instance.Price) + "'  where `id_attribute_impact`= '" + SqlText.Escape(instance.Id_attribute_impact) +"';");

            }
            catch (Exception ex)
            {
                throw;
            }
        } 
        public async Task Delete(ps_attribute_impactDTO instance)
        {
            try
            {
                // Removes the single impact row with the given id.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attribute_impact` WHERE `id_attribute_impact` = '" + SqlText.Escape(instance.Id_attribute_impact) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_attribute_impactDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attribute_impact` WHERE `id_attribute_impact` = '" + SqlText.Escape(instance.Id_attribute_impact) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
