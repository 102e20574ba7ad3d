/*
 * Reads and writes the scene_products table as ps_scene_productsDTO rows. Each row places a
 * product in a scene at an x and y position with a zone width and height. Statements are built as
 * escaped, single-quoted SQL text on the prefix plus scene_products and run through QueryBD's
 * helpers. The three kinds of write match rows differently: Insert supplies all six columns,
 * Update matches scene, product and both coordinates, and Delete matches scene and product only.
 * Insert reports failure as 0, while Update and Delete rethrow.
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
    public class PsSceneProductsTable : QueryBD<ps_scene_productsDTO>, IAccesoDatos<ps_scene_productsDTO>
    {
        /// <summary>
        /// Source of the table prefix, read on every call.
        /// </summary>
        private ISettingsService settingsService = null;

        public PsSceneProductsTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Coordinates and sizes are passed through ToString before backslashes and single quotes
        /// are doubled, so every column is sent as a quoted literal. Null becomes ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_scene_productsDTO>> Select()
        {
            // Reads every product placement in every scene.
            List<ps_scene_productsDTO> lstSceneProducts = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "scene_products;");
            return lstSceneProducts;
        }

        public async Task<List<ps_scene_productsDTO>> Select(string strID)
        {
            // Filters by id_scene only, returning each placement in that scene, including several
            // rows for one product placed at different positions.
            List<ps_scene_productsDTO> lstSceneProducts = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "scene_products WHERE id_scene = '" + EscapeSql(strID) + "' ;");
            return lstSceneProducts;
        }
        public async Task<int> Insert(ps_scene_productsDTO instance)
        {
            try
            {
                // Writes all six columns in the order id_scene, id_product, x_axis, y_axis,
                // zone_width, zone_height, each one quoted. Any exception is caught and 0
                // returned.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "scene_products` (`id_scene`,`id_product`,`x_axis`,`y_axis`,`zone_width`,`zone_height`) VALUES('" + EscapeSql(instance.Id_scene) + "','" + EscapeSql(instance.Id_product) + "','" + EscapeSql(instance.X_axis) + "','" + EscapeSql(instance.Y_axis) + "','" + EscapeSql(instance.Zone_width) + "','" + EscapeSql(instance.Zone_height) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_scene_productsDTO instance, string constant, string tableName)
        {
            try
            {
                // Identical six-column INSERT with the same 0 on failure.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "scene_products` (`id_scene`,`id_product`,`x_axis`,`y_axis`,`zone_width`,`zone_height`) VALUES('" + EscapeSql(instance.Id_scene) + "','" + EscapeSql(instance.Id_product) + "','" + EscapeSql(instance.X_axis) + "','" + EscapeSql(instance.Y_axis) + "','" + EscapeSql(instance.Zone_width) + "','" + EscapeSql(instance.Zone_height) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task Update(ps_scene_productsDTO instance)
        {
            try
            {
                // The four columns in the WHERE clause are also set to the values they match, so
                // in effect only zone_width and zone_height change. Moving a product to new
                // coordinates through this call therefore finds no row that has the new position.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "scene_products` set `id_product`='" + EscapeSql(instance.Id_product) + "', `x_axis`='" + EscapeSql(instance.X_axis) + "', `y_axis`='" + EscapeSql(instance.Y_axis) + "', `zone_width`='" + EscapeSql(instance.Zone_width) + "', `zone_height`='" + EscapeSql(instance.Zone_height) + "'  where `id_scene`= '" + EscapeSql(instance.Id_scene) + "' AND `id_product`= '" + EscapeSql(instance.Id_product) + "' AND `x_axis`= '" + EscapeSql(instance.X_axis) + "' AND `y_axis`= '" + EscapeSql(instance.Y_axis) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task UpdateDirectly(ps_scene_productsDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update, so only the zone size of the matched placement changes
                // in effect.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "scene_products` set `id_product`='" + EscapeSql(instance.Id_product) + "', `x_axis`='" + EscapeSql(instance.X_axis) + "', `y_axis`='" + EscapeSql(instance.Y_axis) + "', `zone_width`='" + EscapeSql(instance.Zone_width) + "', `zone_height`='" + EscapeSql(instance.Zone_height) + "'  where `id_scene`= '" + EscapeSql(instance.Id_scene) + "' AND `id_product`= '" + EscapeSql(instance.Id_product) + "' AND `x_axis`= '" + EscapeSql(instance.X_axis) + "' AND `y_axis`= '" + EscapeSql(instance.Y_axis) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_scene_productsDTO instance)
        {
            try
            {
                // Matches id_scene and id_product without the coordinates. A product placed at two
                // positions in one scene loses both placements in a single call.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "scene_products` WHERE `id_scene` = '" + EscapeSql(instance.Id_scene) + "' AND `id_product`= '" + EscapeSql(instance.Id_product) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_scene_productsDTO instance, string constant, string tableName)
        {
            try
            {
                // Issues the same two-key DELETE as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "scene_products` WHERE `id_scene` = '" + EscapeSql(instance.Id_scene) + "' AND `id_product`= '" + EscapeSql(instance.Id_product) + "';");
            }
            catch (Exception)
            {
                // Rethrows the original exception to the caller.
                throw;
            }
        }
    }
}
