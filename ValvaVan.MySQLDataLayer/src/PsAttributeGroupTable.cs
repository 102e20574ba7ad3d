/*
 * Reads and writes rows of the prefixed attribute_group table, where each row holds
 * is_color_group, group_type and position under id_attribute_group. Statements are concatenated
 * text, and every DTO value passes through SqlText.Escape and is single-quoted. Because Escape
 * takes an object, non-string values are first turned into text by Convert.ToString. Reads use
 * ejecutarConsulta and writes use ejecutarComando. Inserts map failures to 0, while updates and
 * deletes rethrow.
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
    /// Data access for ps_attribute_groupDTO on the prefixed attribute_group table.
    /// </summary>
    public class PsAttributeGroupTable : QueryBD<ps_attribute_groupDTO>, IAccesoDatos<ps_attribute_groupDTO>
    {

        /// <summary>
        /// Holds strBDPrefix, looked up on each call.
        /// </summary>
        private ISettingsService settingsService;

        public PsAttributeGroupTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        } 

        public async Task<List<ps_attribute_groupDTO>> Select()
        {
            // Returns all attribute groups, unfiltered and unordered.
            List<ps_attribute_groupDTO> lstAttributeGroup = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "attribute_group;");
            return lstAttributeGroup;
        }

        public async Task<List<ps_attribute_groupDTO>> Select(string strID)
        {
            // Selects the rows whose id_attribute_group equals the escaped strID.
            List<ps_attribute_groupDTO> lstAttributeGroup = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "attribute_group WHERE id_attribute_group = '" + SqlText.Escape(strID) + "' ;");
            return lstAttributeGroup;
        }

        public async Task<int> Insert(ps_attribute_groupDTO instance)
        {
            try
            {
                // The column list leaves out id_attribute_group, so the insert never uses the
                // DTO's id.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "attribute_group` (`is_color_group`,`group_type`,`position`) " +
                                                                     "VALUES('" + SqlText.Escape(instance.Is_color_group) + "','" + SqlText.Escape(instance.Group_type) + "','" + SqlText.Escape(instance.Position) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception ends as a return of 0.
                return 0;
            }
        }
        /// <summary>
        /// Same INSERT as Insert with the same failure handling.
        /// </summary>
        public async Task<int> InsertDirectly(ps_attribute_groupDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "attribute_group` (`is_color_group`,`group_type`,`position`) " +
                                                                     "VALUES('" + SqlText.Escape(instance.Is_color_group) + "','" + SqlText.Escape(instance.Group_type) + "','" + SqlText.Escape(instance.Position) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task Update(ps_attribute_groupDTO instance)
        {
            try
            {
                // Overwrites all three data columns of the row matched by id_attribute_group; the
                // id is not changed.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attribute_group` set `is_color_group`='" + SqlText.Escape(instance.Is_color_group) + "', `group_type`='" + SqlText.Escape(instance.Group_type) + "', `position`='" + SqlText.Escape(instance.Position) + "'  where id_attribute_group= '" + SqlText.Escape(instance.Id_attribute_group) + "';");
                
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack trace.
                throw;
            }
        }
        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_attribute_groupDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attribute_group` set `is_color_group`='" + SqlText.Escape(instance.Is_color_group) + "', `group_type`='" + SqlText.Escape(instance.Group_type) + "', `position`='" + SqlText.Escape(instance.Position) + "'  where id_attribute_group= '" + SqlText.Escape(instance.Id_attribute_group) + "';");

            }
            catch (Exception ex)
            {
                throw;
            }
        } 
        public async Task Delete(ps_attribute_groupDTO instance)
        {
            try
            {
                // Deletes the group row by id only; its rows in attribute_group_lang and
                // attribute_group_shop are not touched by this statement.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attribute_group` WHERE `id_attribute_group` = '" + SqlText.Escape(instance.Id_attribute_group) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_attribute_groupDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attribute_group` WHERE `id_attribute_group` = '" + SqlText.Escape(instance.Id_attribute_group) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
