/*
 * Reads and writes rows of the pack table, whose name is the configured strBDPrefix followed by
 * "pack", and maps them to ps_packDTO objects through QueryBD's ejecutarConsulta and
 * ejecutarComando. Each row links a pack product to an item product with a quantity. Statements
 * are built as quoted text, with each value escaped by Sql. Different methods identify a row by
 * different column sets: Update uses three id columns and Delete uses two. Inserts return 0 on any
 * failure, while updates and deletes rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using System;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Works only on the pack table's link rows, never on the products themselves.
    /// </summary>
    public class PsPackTable : QueryBD<ps_packDTO>, IAccesoDatos<ps_packDTO>
    {
        // constructor
        private ISettingsService settingsService;
        /// <summary>
        /// The service supplies strBDPrefix for every statement, so it must not be null.
        /// </summary>
        public PsPackTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_packDTO>> Select()
        {
            // Loads every pack link row in one query.
            List<ps_packDTO> lstPack = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "pack;");
            return lstPack;
        }

        public async Task<List<ps_packDTO>> Select(string strID)
        {
            // Filters on id_product_pack, so the result holds every item row of that pack, for
            // example all three items of a three-item pack.
            List<ps_packDTO> lstPack = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "pack WHERE id_product_pack = '" + Sql(strID) + "' ;");
            return lstPack;
        }

        public async Task<int> Insert(ps_packDTO instance)
        {
            try
            {
                // Writes only id_product_pack, id_product_item and quantity.
                // Id_product_attribute_item is not in the column list. The result is
                // ejecutarComando's value, or 0 if anything throws.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "pack` (`id_product_pack`,`id_product_item`,`quantity`) VALUES('" + Sql(instance.Id_product_pack) + "','" + Sql(instance.Id_product_item) + "','" + Sql(instance.Quantity) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_packDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Insert and has the same 0-on-failure result.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "pack` (`id_product_pack`,`id_product_item`,`quantity`) VALUES('" + Sql(instance.Id_product_pack) + "','" + Sql(instance.Id_product_item) + "','" + Sql(instance.Quantity) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task Update(ps_packDTO instance)
        {
            try
            {
                // Matches on id_product_pack, id_product_item and id_product_attribute_item, so
                // Id_product_attribute_item must equal the stored value or no row changes.
                // Id_product_item is written back with the value it was matched on, so only
                // quantity can actually change.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "pack` set `id_product_item`='" + Sql(instance.Id_product_item) + "', `quantity`='" + Sql(instance.Quantity) + "'  where `id_product_pack`= '" + Sql(instance.Id_product_pack) + "' AND `id_product_item`= '" + Sql(instance.Id_product_item) + "' AND `id_product_attribute_item`= '" + Sql(instance.Id_product_attribute_item) + "';");
            }
            catch (Exception e)
            {
                // Rethrows with the original stack trace.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_packDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Update.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "pack` set `id_product_item`='" + Sql(instance.Id_product_item) + "', `quantity`='" + Sql(instance.Quantity) + "'  where `id_product_pack`= '" + Sql(instance.Id_product_pack) + "' AND `id_product_item`= '" + Sql(instance.Id_product_item) + "' AND `id_product_attribute_item`= '" + Sql(instance.Id_product_attribute_item) + "';");
            }
            catch (Exception e)
            {
                throw;
            }
        }
        public async Task Delete(ps_packDTO instance)
        {
            try
            {
                // Matches on the pack and item ids only, so this statement removes every row for
                // that pack and item pair, whatever id_product_attribute_item each row holds.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "pack` WHERE `id_product_item` = '" + Sql(instance.Id_product_item) + "' AND `id_product_pack`= '" + Sql(instance.Id_product_pack) + "';");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_packDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Delete, with the same two-column match.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "pack` WHERE `id_product_item` = '" + Sql(instance.Id_product_item) + "' AND `id_product_pack`= '" + Sql(instance.Id_product_pack) + "';");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        private static string Sql(object value)
        {
            // Null becomes empty text, backslashes are doubled, and single quotes are doubled. A
            // numeric Quantity is turned into text by ToString.
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
