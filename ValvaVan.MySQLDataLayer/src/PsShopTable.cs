/*
 * Loads and saves shop rows as ps_shopDTO objects by building MySQL text for the inherited
 * ejecutarConsulta and ejecutarComando. The table name is settingsService.strBDPrefix followed by
 * "shop". Values are escaped and quoted, numeric ones included. The insert methods turn failures
 * into 0, while the update and delete methods rethrow them.
 */
using System;
using System.Collections.Generic;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Typed to ps_shopDTO and following the same method pattern as the other table classes here.
    /// </summary>
    public class PsShopTable : QueryBD<ps_shopDTO>,IAccesoDatos<ps_shopDTO> {
        /// <summary>
        /// Holds the source of the table prefix, read on each call.
        /// </summary>
        ISettingsService settingsService;
        public PsShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_shopDTO>> Select()
        {
            List<ps_shopDTO> lstShop = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "shop;");
            return lstShop;
        }

        /// <summary>
        /// Filters on id_shop and returns the list from ejecutarConsulta, from which callers take
        /// the row.
        /// </summary>
        public async Task<List<ps_shopDTO>> Select(string strID)
        {
            List<ps_shopDTO> lstShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "shop WHERE id_shop = '"+ Escape(strID) + "' ;");
            return lstShop;
        }

        public async Task<int> Insert(ps_shopDTO instance)
        {
            try
            {
                // id_shop is left to the database. Id_shop_group is written as given, with no
                // check here that the group row exists.
                int baseId = await ejecutarComando("INSERT INTO `"+ settingsService.strBDPrefix + "shop` (`id_shop_group`,`name`,`id_category`,`id_theme`,`active`,`deleted`) VALUES('" + Escape(instance.Id_shop_group) + "','" + Escape(instance.Name) + "','" + Escape(instance.Id_category) + "','" + Escape(instance.Id_theme) + "','" + Escape(instance.Active) + "','" + Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Every exception ends here as 0, so a 0 result signals a failed insert.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert, with the same 0-on-failure rule.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "shop` (`id_shop_group`,`name`,`id_category`,`id_theme`,`active`,`deleted`) VALUES('" + Escape(instance.Id_shop_group) + "','" + Escape(instance.Name) + "','" + Escape(instance.Id_category) + "','" + Escape(instance.Id_theme) + "','" + Escape(instance.Active) + "','" + Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_shopDTO instance)
        {
            try
            {
                // All six columns, including the group link, are replaced from the DTO; a null
                // property becomes '' in the row. Only the row with matching id_shop changes.
                int baseId = await ejecutarComando("Update `"+ settingsService.strBDPrefix + "shop` set `id_shop_group`='" + Escape(instance.Id_shop_group) + "', `name`='" + Escape(instance.Name) + "', `id_category`='" + Escape(instance.Id_category) + "', `id_theme`='" + Escape(instance.Id_theme) + "', `active`='" + Escape(instance.Active) + "', `deleted`='" + Escape(instance.Deleted) + "'  where `id_shop`= '" + Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task UpdateDirectly(ps_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Identical statement to Update; failures propagate through the rethrow.
                int baseId = await ejecutarComando("Update `"+ settingsService.strBDPrefix + "shop` set `id_shop_group`='" + Escape(instance.Id_shop_group) + "', `name`='" + Escape(instance.Name) + "', `id_category`='" + Escape(instance.Id_category) + "', `id_theme`='" + Escape(instance.Id_theme) + "', `active`='" + Escape(instance.Active) + "', `deleted`='" + Escape(instance.Deleted) + "'  where `id_shop`= '" + Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_shopDTO instance)
        {
            try
            {
                // Removes the shop by id_shop alone, with no check on its group.
                int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix + "shop` WHERE `id_shop` = '" + Escape(instance.Id_shop) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "shop` WHERE `id_shop` = '" + Escape(instance.Id_shop) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Null becomes ''. Every backslash and single quote is doubled so the value stays one
        /// literal, e.g. x'y becomes x''y.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
