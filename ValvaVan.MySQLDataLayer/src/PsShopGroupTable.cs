/*
 * Stores and loads shop_group rows as ps_shop_groupDTO objects. Each method writes a MySQL
 * statement as text and passes it to ejecutarConsulta for reads or ejecutarComando for writes,
 * both inherited from QueryBD. The table name is built from settingsService.strBDPrefix plus
 * "shop_group". Every value is escaped and written as a quoted literal. Inserts return 0 on
 * failure, while updates and deletes rethrow.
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
    /// Typed to ps_shop_groupDTO; the shape of each method is the same as in the other table
    /// classes here, and only the table and columns differ.
    /// </summary>
    public class PsShopGroupTable : QueryBD<ps_shop_groupDTO>,IAccesoDatos<ps_shop_groupDTO> {
        /// <summary>
        /// Supplies the table prefix, read again on each call.
        /// </summary>
        ISettingsService settingsService;
        public PsShopGroupTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_shop_groupDTO>> Select()
        {
            List<ps_shop_groupDTO> lstShopGroup = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "shop_group;");
            return lstShopGroup;
        }

        /// <summary>
        /// Matches on id_shop_group; the caller gets a list and takes the single expected row from
        /// it.
        /// </summary>
        public async Task<List<ps_shop_groupDTO>> Select(string strID)
        {
            List<ps_shop_groupDTO> lstShopGroup = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "shop_group WHERE id_shop_group = '"+ Escape(strID) + "' ;");
            return lstShopGroup;
        }

        public async Task<int> Insert(ps_shop_groupDTO instance)
        {
            try
            {
                // id_shop_group is omitted so the database supplies it. The share_customer,
                // share_order, share_stock, active and deleted values are written as the text
                // their ToString gives, inside quotes, like every other value.
                int baseId = await ejecutarComando("INSERT INTO `"+ settingsService.strBDPrefix + "shop_group` (`name`,`share_customer`,`share_order`,`share_stock`,`active`,`deleted`) VALUES('" + Escape(instance.Name) + "','" + Escape(instance.Share_customer) + "','" + Escape(instance.Share_order) + "','" + Escape(instance.Share_stock) + "','" + Escape(instance.Active) + "','" + Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception yields 0, so callers test for 0 rather than catching.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_shop_groupDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement and failure rule as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "shop_group` (`name`,`share_customer`,`share_order`,`share_stock`,`active`,`deleted`) VALUES('" + Escape(instance.Name) + "','" + Escape(instance.Share_customer) + "','" + Escape(instance.Share_order) + "','" + Escape(instance.Share_stock) + "','" + Escape(instance.Active) + "','" + Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_shop_groupDTO instance)
        {
            try
            {
                // Rewrites all six columns for the row with the given id_shop_group; a null DTO
                // property is stored as '' rather than left unchanged.
                int baseId = await ejecutarComando("Update `"+ settingsService.strBDPrefix + "shop_group` set `name`='" + Escape(instance.Name) + "', `share_customer`='" + Escape(instance.Share_customer) + "', `share_order`='" + Escape(instance.Share_order) + "', `share_stock`='" + Escape(instance.Share_stock) + "', `active`='" + Escape(instance.Active) + "', `deleted`='" + Escape(instance.Deleted) + "'  where `id_shop_group`= '" + Escape(instance.Id_shop_group) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task UpdateDirectly(ps_shop_groupDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update, with exceptions passed on to the caller.
                int baseId = await ejecutarComando("Update `"+ settingsService.strBDPrefix + "shop_group` set `name`='" + Escape(instance.Name) + "', `share_customer`='" + Escape(instance.Share_customer) + "', `share_order`='" + Escape(instance.Share_order) + "', `share_stock`='" + Escape(instance.Share_stock) + "', `active`='" + Escape(instance.Active) + "', `deleted`='" + Escape(instance.Deleted) + "'  where `id_shop_group`= '" + Escape(instance.Id_shop_group) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_shop_groupDTO instance)
        {
            try
            {
                // Deletes by id_shop_group alone; a null id is written as '' in the condition.
                int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix + "shop_group` WHERE `id_shop_group` = '" + Escape(instance.Id_shop_group) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_shop_groupDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "shop_group` WHERE `id_shop_group` = '" + Escape(instance.Id_shop_group) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Null becomes ''. Backslashes and single quotes are doubled so the value cannot close its
        /// quoted literal; for example it's becomes it''s.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
