/*
 * Handles the prefixed cart_cart_rule table, whose rows tie a cart to a cart rule. Each method
 * assembles one statement around the settings prefix and hands it to ejecutarConsulta or
 * ejecutarComando, both inherited from QueryBD. Writes splice escaped, single-quoted values into
 * the text. The filtered Select instead uses an @p0 placeholder and sends its value as a separate
 * argument. Insert and InsertDirectly swallow exceptions and return 0, while the update and delete
 * methods rethrow them.
 */
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCartCartRuleTable : QueryBD<ps_cart_cart_ruleDTO>, IAccesoDatos<ps_cart_cart_ruleDTO>
    {
        // MySql
        private ISettingsService settingsService;
        /// <summary>
        /// The settings service supplies strBDPrefix, which is read each time a statement is built.
        /// </summary>
        public PsCartCartRuleTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Loads every cart-rule link of every cart at once, with no filter.
        /// </summary>
        public async Task<List<ps_cart_cart_ruleDTO>> Select()
        {
            // ejecutar consulta
            List<ps_cart_cart_ruleDTO> lstCartCartRule = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "cart_cart_rule;");

            // devolver datasets
            return lstCartCartRule;
        }


        public async Task<int> Insert(ps_cart_cart_ruleDTO instance)
        {
            try
            {
                // For cart 40 and rule 3 the values part reads VALUES('40','3');. Escape doubles
                // any quote or backslash in either value first.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_cart_rule` (`id_cart`,`id_cart_rule`) VALUES('" + SqlLiteral.Escape(instance.Id_cart) + "','" + SqlLiteral.Escape(instance.Id_cart_rule) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception, from the database or from building the text, becomes a return of
                // 0.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_cart_cart_ruleDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds and sends the same INSERT as Insert, with the same 0 on failure.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_cart_rule` (`id_cart`,`id_cart_rule`) VALUES('" + SqlLiteral.Escape(instance.Id_cart) + "','" + SqlLiteral.Escape(instance.Id_cart_rule) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Matches on id_cart and id_cart_rule, so only that one rule row of the cart is touched.
        /// </summary>
        public async Task Update(ps_cart_cart_ruleDTO instance)
        {
            try
            {
                // Failures propagate to the caller.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_cart_rule` set `id_cart_rule`='" + SqlLiteral.Escape(instance.Id_cart_rule) + "'  where `id_cart`= '" + SqlLiteral.Escape(instance.Id_cart) + "' AND `id_cart_rule`= '" + SqlLiteral.Escape(instance.Id_cart_rule) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task UpdateDirectly(ps_cart_cart_ruleDTO instance, string constant, string tableName)
        {
            try
            {
                // Same UPDATE text as Update, from the same two fields.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_cart_rule` set `id_cart_rule`='" + SqlLiteral.Escape(instance.Id_cart_rule) + "'  where `id_cart`= '" + SqlLiteral.Escape(instance.Id_cart) + "' AND `id_cart_rule`= '" + SqlLiteral.Escape(instance.Id_cart_rule) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_cart_cart_ruleDTO instance)
        {
            try
            {
                // Only this one rule is taken off this cart, and other rules on the same cart are
                // left in place.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_cart_rule` WHERE `id_cart` = '" + SqlLiteral.Escape(instance.Id_cart) + "' AND `id_cart_rule`= '" + SqlLiteral.Escape(instance.Id_cart_rule) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows unchanged, so the caller sees the original exception.
                throw;
            }
        }

        public async Task DeleteDirectly(ps_cart_cart_ruleDTO instance, string constant, string tableName)
        {
            try
            {

                // Identical DELETE to Delete, and errors rethrow in the same way.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_cart_rule` WHERE `id_cart` = '" + SqlLiteral.Escape(instance.Id_cart) + "' AND `id_cart_rule`= '" + SqlLiteral.Escape(instance.Id_cart_rule) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the cart rules of one cart.
        /// </summary>
        public async Task<List<ps_cart_cart_ruleDTO>> Select(string strID)
        {
            // The SQL text holds only the prefix and a @p0 placeholder. strID goes to
            // ejecutarConsulta as a second argument instead of being escaped and spliced in like
            // the other Select(string) methods.
            return await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "cart_cart_rule WHERE id_cart = @p0;", strID);
        }
    }

}
