/*
 * Reads and writes rows of the prefixed attribute_group_shop table, which links attribute groups
 * to shops through the pair id_attribute_group and id_shop. Every statement is built as a string
 * of escaped, single-quoted values. It is run by ejecutarConsulta for selects and ejecutarComando
 * for inserts, updates and deletes. Updates and deletes address a row by both columns together.
 * Insert failures come back as 0; other failures are rethrown.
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
    /// Data access for ps_attribute_group_shopDTO through the QueryBD helpers.
    /// </summary>
    public class PsAttributeGroupShopTable : QueryBD<ps_attribute_group_shopDTO>, IAccesoDatos<ps_attribute_group_shopDTO>
    {

        /// <summary>
        /// Gives the table prefix, read on every statement.
        /// </summary>
        private ISettingsService settingsService;

        public PsAttributeGroupShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        } 

        public async Task<List<ps_attribute_group_shopDTO>> Select()
        {
            // Returns every group and shop pairing.
            List<ps_attribute_group_shopDTO> lstAttributeGroupShop = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "attribute_group_shop;");
            return lstAttributeGroupShop;
        }

        public async Task<List<ps_attribute_group_shopDTO>> Select(string strID)
        {
            // Filters on id_attribute_group, so the result lists every shop the group is linked
            // to.
            List<ps_attribute_group_shopDTO> lstAttributeGroupShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "attribute_group_shop WHERE id_attribute_group = '" + SqlText.Escape(strID) + "' ;");
            return lstAttributeGroupShop;
        }

        public async Task<int> Insert(ps_attribute_group_shopDTO instance)
        {
            try
            {
                // Writes both columns of the pairing from the DTO.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "attribute_group_shop` (`id_attribute_group`,`id_shop`) " +
                                                                     "VALUES('" + SqlText.Escape(instance.Id_attribute_group) + "','" + SqlText.Escape(instance.Id_shop) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                // Exceptions are swallowed and the caller receives 0.
                return 0;
            }
        }
        /// <summary>
        /// Same INSERT as Insert, same 0-on-failure rule.
        /// </summary>
        public async Task<int> InsertDirectly(ps_attribute_group_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "attribute_group_shop` (`id_attribute_group`,`id_shop`) " +
                                                                     "VALUES('" + SqlText.Escape(instance.Id_attribute_group) + "','" + SqlText.Escape(instance.Id_shop) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task Update(ps_attribute_group_shopDTO instance)
        {
            try
            {
                // Both columns appear in the WHERE clause, and the only SET column is id_shop with
                // the value it is matched on, so a matched row keeps its values.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attribute_group_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_attribute_group`= '" + SqlText.Escape(instance.Id_attribute_group) +"' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) +"';");
                
            }
            catch (Exception ex)
            {
                // Rethrows so update errors reach the caller.
                throw;
            }
        }
        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_attribute_group_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attribute_group_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_attribute_group`= '" + SqlText.Escape(instance.Id_attribute_group) +"' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) +"';");

            }
            catch (Exception ex)
            {
                throw;
            }
        } 
        public async Task Delete(ps_attribute_group_shopDTO instance)
        {
            try
            {
                // Removes one pairing; the group's links to other shops stay.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attribute_group_shop` WHERE `id_attribute_group` = '" + SqlText.Escape(instance.Id_attribute_group) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) +"';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_attribute_group_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attribute_group_shop` WHERE `id_attribute_group` = '" + SqlText.Escape(instance.Id_attribute_group) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) +"';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
