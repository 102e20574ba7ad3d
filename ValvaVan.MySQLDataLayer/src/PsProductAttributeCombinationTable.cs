/*
 * Reads and writes the prefixed product_attribute_combination table, whose rows pair an
 * id_attribute with an id_product_attribute. Each method builds its SQL as text and passes it to
 * the query and command helpers inherited from QueryBD. The table prefix is read from the injected
 * settings service each time a statement is built, and every value is passed through EscapeValue
 * before it is placed between single quotes. Inserts turn any exception into a return of 0, while
 * updates and deletes rethrow to the caller. Each *Directly method sends the same statement as its
 * plain counterpart.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// QueryBD&lt;T&gt; supplies ejecutarConsulta, awaited here for lists of DTOs, and
    /// ejecutarComando, awaited for an integer result. The methods below are the
    /// IAccesoDatos&lt;T&gt; surface built on those two helpers.
    /// </summary>
    public class PsProductAttributeCombinationTable : QueryBD<ps_product_attribute_combinationDTO>, IAccesoDatos<ps_product_attribute_combinationDTO>
    {
        /// <summary>
        /// Assigned once by the constructor. Only strBDPrefix is read from it, at the moment each
        /// statement is built, so the table name uses whatever prefix the service reports at that
        /// time.
        /// </summary>
        private ISettingsService settingsService;

        public PsProductAttributeCombinationTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Turns any value into text for a single-quoted MySQL literal. Null becomes an empty
        /// string and is not written as SQL NULL; any other value goes through ToString().
        /// </summary>
        private static string EscapeValue(object value)
        {
            string text = value == null ? string.Empty : value.ToString();
            // Doubling quotes and backslashes stops a value from ending the literal early. For
            // example, it's a\b becomes it''s a\\b: the doubled quote stands for one quote, and
            // the doubled backslash keeps a trailing backslash from escaping the closing quote.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns every row, unfiltered and unordered. With a prefix of ps_, the query reads
        /// ps_product_attribute_combination.
        /// </summary>
        public async Task<List<ps_product_attribute_combinationDTO>> Select()
        {
            List<ps_product_attribute_combinationDTO> lstProductAttributeCombination = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "product_attribute_combination;");

            return lstProductAttributeCombination;

        }

        public async Task<List<ps_product_attribute_combinationDTO>> Select(string strID)
        {
            // Filters only on id_product_attribute, so every attribute paired with that
            // combination comes back. strID is escaped and compared as a quoted literal.
            List<ps_product_attribute_combinationDTO> lstProductAttributeCombination = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "product_attribute_combination WHERE id_product_attribute = '" + EscapeValue(strID) + "' ;");
            return lstProductAttributeCombination;
        }

        /// <summary>
        /// Writes one pair of ids and returns the integer from ejecutarComando. Any exception is
        /// caught and returned as 0, so callers must treat 0 as a failure or as no effect.
        /// </summary>
        public async Task<int> Insert(ps_product_attribute_combinationDTO instance)
        {
            {

                try
                {


                    int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "product_attribute_combination` (`id_attribute`,`id_product_attribute`) VALUES('" + EscapeValue(instance.Id_attribute) + "','" + EscapeValue(instance.Id_product_attribute) + "');");


                    return baseId;

                }
                catch (Exception) { return 0; }


            }
        }

        /// <summary>
        /// Sends exactly the same INSERT as Insert and follows the same rule of returning 0 on any
        /// exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_attribute_combinationDTO instance, string constant, string tableName)
        {
            {

                try
                {


                    int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "product_attribute_combination` (`id_attribute`,`id_product_attribute`) VALUES('" + EscapeValue(instance.Id_attribute) + "','" + EscapeValue(instance.Id_product_attribute) + "');");


                    return baseId;

                }
                catch (Exception) { return 0; }


            }
        }

        public async Task Update(ps_product_attribute_combinationDTO instance)
        {
            try
            {

                // Matches on id_attribute and id_product_attribute, so only that one link is touched.
                // Failures reach the caller.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "product_attribute_combination` set `id_product_attribute`='" + EscapeValue(instance.Id_product_attribute) + "'  where `id_attribute`= '" + EscapeValue(instance.Id_attribute) + "' AND `id_product_attribute`= '" + EscapeValue(instance.Id_product_attribute) + "';");
            }
            catch (Exception ex)
            {
                // The bare throw keeps the original stack trace. Insert behaves differently, since
                // it hides failures behind a 0.
                throw;
            }
        }


        /// <summary>
        /// Sends the same UPDATE as Update, and exceptions likewise reach the caller.
        /// </summary>
        public async Task UpdateDirectly(ps_product_attribute_combinationDTO instance, string constant, string tableName)
        {
            try
            {

                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "product_attribute_combination` set `id_product_attribute`='" + EscapeValue(instance.Id_product_attribute) + "'  where `id_attribute`= '" + EscapeValue(instance.Id_attribute) + "' AND `id_product_attribute`= '" + EscapeValue(instance.Id_product_attribute) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Removes only the rows where both id_product_attribute and id_attribute match the
        /// instance. Other attributes of the same combination stay in place. Exceptions are
        /// rethrown.
        /// </summary>
        public async Task Delete(ps_product_attribute_combinationDTO instance)
        {
            try
            {

                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "product_attribute_combination` WHERE `id_product_attribute` = '" + EscapeValue(instance.Id_product_attribute) + "' AND `id_attribute`= '" + EscapeValue(instance.Id_attribute) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the same DELETE as Delete, with the same rethrow of exceptions.
        /// </summary>
        public async Task DeleteDirectly(ps_product_attribute_combinationDTO instance, string constant, string tableName)
        {
            try
            {

                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "product_attribute_combination` WHERE `id_product_attribute` = '" + EscapeValue(instance.Id_product_attribute) + "' AND `id_attribute`= '" + EscapeValue(instance.Id_attribute) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

    }
}
