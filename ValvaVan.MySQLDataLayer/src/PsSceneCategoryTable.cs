/*
 * Reads and writes the scene_category table, which links scenes to categories, as
 * ps_scene_categoryDTO rows. Each statement is plain SQL text on the prefix plus scene_category,
 * with escaped, single-quoted values. It runs through the ejecutarConsulta and ejecutarComando
 * helpers inherited from QueryBD. Rows are identified by the pair of id_scene and id_category,
 * while Select filters by scene only. Insert maps any failure to 0, and Update and Delete rethrow.
 */
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsSceneCategoryTable : QueryBD<ps_scene_categoryDTO>, IAccesoDatos<ps_scene_categoryDTO>
    {
        /// <summary>
        /// Gives strBDPrefix, which begins the scene_category table name in every statement.
        /// </summary>
        private ISettingsService settingsService = null;

        public PsSceneCategoryTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Converts the value to text, doubles backslashes and single quotes, and returns an empty
        /// string for null, so a missing id is written as ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_scene_categoryDTO>> Select()
        {
            // Returns every scene to category link in the table.
            List<ps_scene_categoryDTO> lstSceneCategory = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "scene_category;");
            return lstSceneCategory;
        }

        public async Task<List<ps_scene_categoryDTO>> Select(string strID)
        {
            // Filters on id_scene alone, so a scene linked to four categories returns four rows.
            List<ps_scene_categoryDTO> lstSceneCategory = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "scene_category WHERE id_scene = '" + EscapeSql(strID) + "' ;");
            return lstSceneCategory;
        }
        public async Task<int> Insert(ps_scene_categoryDTO instance)
        {
            try
            {
                // Inserts one link from both ids. If the database rejects it, for example because
                // the pair already exists, the exception is caught and 0 is returned.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "scene_category` (`id_scene`,`id_category`) VALUES('" + EscapeSql(instance.Id_scene) + "','" + EscapeSql(instance.Id_category) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_scene_categoryDTO instance, string constant, string tableName)
        {
            try
            {
                // Runs the same link insert as Insert and returns 0 on failure.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "scene_category` (`id_scene`,`id_category`) VALUES('" + EscapeSql(instance.Id_scene) + "','" + EscapeSql(instance.Id_category) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task Update(ps_scene_categoryDTO instance)
        {
            try
            {
                // The new id_category is the same value the WHERE clause matches, so a matched row
                // keeps the same key pair after this statement.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "scene_category` set `id_category`='" + EscapeSql(instance.Id_category) + "'  where `id_scene`= '" + EscapeSql(instance.Id_scene) + "' AND `id_category`= '" + EscapeSql(instance.Id_category) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task UpdateDirectly(ps_scene_categoryDTO instance, string constant, string tableName)
        {
            try
            {
                // Issues the same statement as Update.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "scene_category` set `id_category`='" + EscapeSql(instance.Id_category) + "'  where `id_scene`= '" + EscapeSql(instance.Id_scene) + "' AND `id_category`= '" + EscapeSql(instance.Id_category) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_scene_categoryDTO instance)
        {
            try
            {
                // Removes exactly the link for this scene and category pair, leaving the scene's
                // other categories in place.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "scene_category` WHERE `id_scene` = '" + EscapeSql(instance.Id_scene) + "' AND `id_category`= '" + EscapeSql(instance.Id_category) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_scene_categoryDTO instance, string constant, string tableName)
        {
            try
            {
                // Same DELETE as Delete; any error propagates to the caller.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "scene_category` WHERE `id_scene` = '" + EscapeSql(instance.Id_scene) + "' AND `id_category`= '" + EscapeSql(instance.Id_category) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
