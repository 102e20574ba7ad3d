/*
 * Handles ps_deliveryDTO objects in the prefixed delivery table. The table has columns for shop,
 * shop group, carrier, price range, weight range, zone and price. SQL text is built by
 * concatenation with EscapeSql-quoted values and run through QueryBD's ejecutarConsulta or
 * ejecutarComando. Updates and deletes use id_delivery as the key, while the single-argument
 * Select filters by id_carrier. Insert failures surface as 0 and all other failures as exceptions.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsDeliveryTable : QueryBD<ps_deliveryDTO>, IAccesoDatos<ps_deliveryDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix for every statement's table name.
        /// </summary>
        private ISettingsService settingsService;

        public PsDeliveryTable(ISettingsService settingsService) {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Null becomes an empty string, and other values become their ToString text with
        /// backslashes and single quotes doubled. Numeric ids and the price therefore also travel
        /// as quoted text.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null) return "";
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_deliveryDTO>> Select() {
            // Returns the whole delivery table.
            var lstDelivery = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "delivery;");
            return lstDelivery;
        }
        public async Task<List<ps_deliveryDTO>> Select(string strID)
        {
            // strID is matched against id_carrier, not id_delivery, so the result is every
            // delivery row of that carrier, which may be many rows or none.
            var lstDelivery = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "delivery WHERE id_carrier = '"+ EscapeSql(strID) +"' ;"); 
            return lstDelivery;
        }
        public async Task<int> Insert(ps_deliveryDTO instance)
        {
            try { 
            // id_delivery is not in the column list; the seven columns that are supplied all come
            // from the DTO.
            int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "delivery` (`id_shop`,`id_shop_group`,`id_carrier`,`id_range_price`,`id_range_weight`,`id_zone`,`price`) VALUES('" + EscapeSql(instance.Id_shop) + "','" + EscapeSql(instance.Id_shop_group) + "','" + EscapeSql(instance.Id_carrier) + "','" + EscapeSql(instance.Id_range_price) + "','" + EscapeSql(instance.Id_range_weight) + "','" + EscapeSql(instance.Id_zone) + "','" + EscapeSql(instance.Price) + "');");
            return baseId;
            }   catch (Exception e)    {
                // Any exception ends here as a returned 0.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_deliveryDTO instance, string constant, string tableName)
        {
            try { 
            // Same INSERT and same 0-on-failure handling as Insert.
            int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "delivery` (`id_shop`,`id_shop_group`,`id_carrier`,`id_range_price`,`id_range_weight`,`id_zone`,`price`) VALUES('" + EscapeSql(instance.Id_shop) + "','" + EscapeSql(instance.Id_shop_group) + "','" + EscapeSql(instance.Id_carrier) + "','" + EscapeSql(instance.Id_range_price) + "','" + EscapeSql(instance.Id_range_weight) + "','" + EscapeSql(instance.Id_zone) + "','" + EscapeSql(instance.Price) + "');");
            return baseId;
            }   catch (Exception e)    {
                return 0;
            }
        }
        public async Task Update(ps_deliveryDTO instance)
        {
            try { 
            // Rewrites all seven data columns, including id_carrier and price, on the row with
            // that id_delivery. A null Id_delivery is sent as an empty literal.
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "delivery` set `id_shop`='" + EscapeSql(instance.Id_shop) + "', `id_shop_group`='" + EscapeSql(instance.Id_shop_group) + "', `id_carrier`='" + EscapeSql(instance.Id_carrier) + "', `id_range_price`='" + EscapeSql(instance.Id_range_price) + "', `id_range_weight`='" + EscapeSql(instance.Id_range_weight) + "', `id_zone`='" + EscapeSql(instance.Id_zone) + "', `price`='" + EscapeSql(instance.Price) + "'  where `id_delivery`= '" + EscapeSql(instance.Id_delivery) + "';");
            }   catch (Exception e)    {
                // Rethrows unchanged.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_deliveryDTO instance, string constant, string tableName)
        {
            try { 
            // Same statement and error handling as Update.
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "delivery` set `id_shop`='" + EscapeSql(instance.Id_shop) + "', `id_shop_group`='" + EscapeSql(instance.Id_shop_group) + "', `id_carrier`='" + EscapeSql(instance.Id_carrier) + "', `id_range_price`='" + EscapeSql(instance.Id_range_price) + "', `id_range_weight`='" + EscapeSql(instance.Id_range_weight) + "', `id_zone`='" + EscapeSql(instance.Id_zone) + "', `price`='" + EscapeSql(instance.Price) + "'  where `id_delivery`= '" + EscapeSql(instance.Id_delivery) + "';");
            }   catch (Exception e)    {
                throw;
            }
        }
        public async Task Delete(ps_deliveryDTO instance)
        {
            try { 
            // Deletes by id_delivery, not by the id_carrier that Select(string) filters on.
            int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "delivery` WHERE `id_delivery` = '" + EscapeSql(instance.Id_delivery) + "'");
            }   catch (Exception e)    {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_deliveryDTO instance, string constant, string tableName)
        {
            try { 
            // Same statement as Delete.
            int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "delivery` WHERE `id_delivery` = '" + EscapeSql(instance.Id_delivery) + "'");
            }   catch (Exception e)    {
                throw;
            }
        }
    }
}
