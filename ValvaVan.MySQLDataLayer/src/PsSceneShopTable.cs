/*
 * Reads and writes the scene_shop table, which links scenes to shops, as ps_scene_shopDTO rows.
 * SQL text is built per call from the settings prefix plus scene_shop, with each value escaped and
 * single-quoted. It runs through the query and command helpers inherited from QueryBD. Rows are
 * addressed by the pair of id_scene and id_shop, while Select filters on id_scene only. Insert
 * answers any failure with 0, while Update and Delete rethrow.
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
    public class PsSceneShopTable : QueryBD<ps_scene_shopDTO>, IAccesoDatos<ps_scene_shopDTO>
    {
        /// <summary>
        /// Supplies the prefix placed before scene_shop in every statement.
        /// </summary>
        private ISettingsService settingsService = null;

        public PsSceneShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes and single quotes in the value's text. A null id becomes an empty
        /// string, so it is written as ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_scene_shopDTO>> Select()
        {
            // Returns every scene to shop link.
            List<ps_scene_shopDTO> lstSceneShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "scene_shop;");
            return lstSceneShop;
        }

        public async Task<List<ps_scene_shopDTO>> Select(string strID)
        {
            // Matches id_scene only, so a scene shown in two shops returns two rows.
            List<ps_scene_shopDTO> lstSceneShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "scene_shop WHERE id_scene = '" + EscapeSql(strID) + "' ;");
            return lstSceneShop;
        }
        public async Task<int> Insert(ps_scene_shopDTO instance)
        {
            try
            {
                // Inserts the pair of id_scene and id_shop. A rejected insert, for example one
                // that duplicates an existing pair, comes back as 0 instead of an exception.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "scene_shop` (`id_scene`,`id_shop`) VALUES('" + EscapeSql(instance.Id_scene) + "','" + EscapeSql(instance.Id_shop) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_scene_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Runs the same INSERT as Insert and also yields 0 on failure.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "scene_shop` (`id_scene`,`id_shop`) VALUES('" + EscapeSql(instance.Id_scene) + "','" + EscapeSql(instance.Id_shop) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task Update(ps_scene_shopDTO instance)
        {
            try
            {
                // id_shop is assigned the value the WHERE clause matches, so a matched row keeps
                // the same pair after this runs.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "scene_shop` set `id_shop`='" + EscapeSql(instance.Id_shop) + "'  where `id_scene`= '" + EscapeSql(instance.Id_scene) + "' AND `id_shop`= '" + EscapeSql(instance.Id_shop) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task UpdateDirectly(ps_scene_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update, with its int result dropped.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "scene_shop` set `id_shop`='" + EscapeSql(instance.Id_shop) + "'  where `id_scene`= '" + EscapeSql(instance.Id_scene) + "' AND `id_shop`= '" + EscapeSql(instance.Id_shop) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_scene_shopDTO instance)
        {
            try
            {
                // Deletes only the link for this scene and shop pair, leaving the scene's links to
                // other shops in place.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "scene_shop` WHERE `id_scene` = '" + EscapeSql(instance.Id_scene) + "' AND `id_shop`= '" + EscapeSql(instance.Id_shop) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_scene_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same DELETE as Delete; errors pass through the catch to the caller.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "scene_shop` WHERE `id_scene` = '" + EscapeSql(instance.Id_scene) + "' AND `id_shop`= '" + EscapeSql(instance.Id_shop) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
