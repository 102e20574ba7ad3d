/*
 * Reads and writes the prefixed attribute_shop table, which pairs id_attribute with id_shop,
 * through the QueryBD<T> helpers: ejecutarConsulta for SELECTs and ejecutarComando for every other
 * command. Each method builds the table name at call time from settingsService.strBDPrefix, so the
 * injected settings decide which table is used. Values are escaped with SqlValue.Escape and
 * spliced into the SQL text, except in Delete, which hands its two ids to ejecutarComando as
 * separate arguments. Insert and InsertDirectly turn any exception into a 0 result, while Update,
 * UpdateDirectly and Delete let exceptions propagate.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsAttributeShopTable : QueryBD<ps_attribute_shopDTO>, IAccesoDatos<ps_attribute_shopDTO>
    {
        private readonly ISettingsService settingsService;

        public PsAttributeShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_attribute_shopDTO>> Select()
        {
            // With a prefix of ps_ this sends SELECT * from ps_attribute_shop; the prefix goes in
            // unescaped and without backticks, so it has to be a plain table-name fragment.
            var lstAttributeShop = await ejecutarConsulta(string.Concat("SELECT * from ", settingsService.strBDPrefix, "attribute_shop;"));
            return lstAttributeShop;
        }

        public async Task<List<ps_attribute_shopDTO>> Select(string strID)
        {
            // SqlValue.Escape doubles backslashes before escaping quotes, so an id of 5' becomes
            // 5\' inside the quotes; escaping quotes first would give 5\\' and end the literal
            // early. Every row with that id_attribute comes back, whatever its id_shop.
            var lstAttributeShop = await ejecutarConsulta(string.Concat("SELECT * from ", settingsService.strBDPrefix, "attribute_shop WHERE id_attribute = '", SqlValue.Escape(strID), "' ;"));

            return lstAttributeShop;
        }

        public async Task<int> Insert(ps_attribute_shopDTO instance)
        {
            try
            {
                // Only the two link columns are written. Whatever ejecutarComando returns is
                // passed back, and any thrown exception is caught below and becomes 0, including
                // the one a null instance raises when Id_attribute is read.
                var baseId = await ejecutarComando(string.Concat("INSERT INTO `", settingsService.strBDPrefix, "attribute_shop` (`id_attribute`,`id_shop`)",

                                                  " VALUES('", SqlValue.Escape(instance.Id_attribute),
                       "','", SqlValue.Escape(instance.Id_shop),
                       "');"));
                return baseId;
            }
            catch (System.Exception) { return 0; }
        }

        // INSERCION SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task<int> InsertDirectly(ps_attribute_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same INSERT as Insert and follows the same 0-on-exception rule.
                var baseId = await ejecutarComando(string.Concat("INSERT INTO `", settingsService.strBDPrefix, "attribute_shop` (`id_attribute`,`id_shop`)",

                                                  " VALUES('", SqlValue.Escape(instance.Id_attribute),
                        "','", SqlValue.Escape(instance.Id_shop),
                        "');"));

                return baseId;
            }
            catch (System.Exception) { return 0; }
        }


        /// <summary>
        /// Only id_shop is written, matched on id_attribute and id_shop, so only that one shop row
        /// is touched. Errors reach the caller.
        /// </summary>
        public async Task Update(ps_attribute_shopDTO instance)
        {
            try
            {
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attribute_shop` set `id_shop`='" + SqlValue.Escape(instance.Id_shop) + "' " +

                " where `id_attribute`= '" + SqlValue.Escape(instance.Id_attribute) + "' AND `id_shop`= '" + SqlValue.Escape(instance.Id_shop) + "';");
            }
            catch (System.Exception) { throw; }
        }

        // UPDATE SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task UpdateDirectly(ps_attribute_shopDTO instance, string constant, string tableName)
        {
            try
            {
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attribute_shop` set `id_shop`='" + SqlValue.Escape(instance.Id_shop) + "' " +

                " where `id_attribute`= '" + SqlValue.Escape(instance.Id_attribute) + "' AND `id_shop`= '" + SqlValue.Escape(instance.Id_shop) + "';");
            }
            catch (System.Exception) { throw; }
        }

        public async Task Delete(ps_attribute_shopDTO instance)
        {
            try
            {
                // Unlike the rest of this class, the ids are not spliced into the text. The
                // statement carries @p0 and @p1 placeholders, and Id_attribute and then Id_shop
                // are passed after it in that order, so swapping the two arguments would swap the
                // column each id is tested against.
                await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attribute_shop` WHERE `id_attribute` = @p0 AND `id_shop` = @p1;", instance.Id_attribute, instance.Id_shop);
            }
            catch (System.Exception)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
        }
    }
}
