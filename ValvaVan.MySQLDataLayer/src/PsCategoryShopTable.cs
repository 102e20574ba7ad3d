/*
 * Reads and writes rows of the category_shop table, whose name is strBDPrefix followed by
 * "category_shop". Each row links an id_category to an id_shop and holds a position. Every method
 * builds one SQL string and passes it to ejecutarConsulta for reads or ejecutarComando for writes,
 * both inherited from QueryBD. Inserts and updates run each value through EscapeValue and wrap it
 * in single quotes, while the Delete pair appends the ids as they are. Inserts turn any exception
 * into a return of 0, updates and deletes let it reach the caller, and each *Directly method sends
 * the same statement as its plain counterpart.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Gets ejecutarConsulta and ejecutarComando from QueryBD&lt;ps_category_shopDTO&gt; and offers
    /// the Select, Insert, Update and Delete set required by
    /// IAccesoDatos&lt;ps_category_shopDTO&gt;.
    /// </summary>
    public class PsCategoryShopTable : QueryBD<ps_category_shopDTO>, IAccesoDatos<ps_category_shopDTO>
    {
        #region REFERENCES
        /// <summary>
        /// Supplies strBDPrefix. The prefix is read each time a statement is built, so this class
        /// never caches a table name.
        /// </summary>
        private ISettingsService settingsService;

        #endregion

        /// <summary>
        /// Stores the given service without checking it. A null service fails only when a method
        /// later reads strBDPrefix.
        /// </summary>
        public PsCategoryShopTable(ISettingsService settingsService)
        {
         this.settingsService = settingsService;
        }

        /// <summary>
        /// A null value becomes an empty string, so the column receives the literal ''. Backslashes
        /// and single quotes are doubled, so "it's" is written as it''s and "a\b" as a\\b, and each
        /// value stays inside one literal.
        /// </summary>
        private static string EscapeValue(object value)
        {
            // Keeps quotes and backslashes inside the SQL literal.
            return value == null ? string.Empty : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns the list that ejecutarConsulta builds from the whole table, with no filter and
        /// no ORDER BY.
        /// </summary>
        public async Task<List<ps_category_shopDTO>> Select()
        {
            // Declare.
            List<ps_category_shopDTO> lstCategoryShop;

            // Init.
            lstCategoryShop = await ejecutarConsulta("SELECT * from " +
                                                   settingsService.strBDPrefix + "category_shop;");
            return lstCategoryShop;
        }

        /// <summary>
        /// Filters on id_category only, so one category comes back with its row for every shop it
        /// is linked to. For example, strID "5" produces WHERE id_category = '5'.
        /// </summary>
        public async Task<List<ps_category_shopDTO>> Select(string strID)
        {
            // Declare.
            List<ps_category_shopDTO> lstCategoyShop;

            // Init.
            lstCategoyShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "category_shop WHERE id_category = '" + EscapeValue(strID) + "' ;");

            return lstCategoyShop;
        }

        public async Task<int> Insert(ps_category_shopDTO instance)
        {
            // Declare.
            int baseId;

            // Init.
            try
            {
                // The three columns are listed in the same order as the VALUES below, and each
                // value is quoted: Position 3 is sent as '3'. Any exception, including one raised
                // while the string is built, comes back as 0 instead of being thrown.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "category_shop` (`id_category`,`id_shop`,`position`) " +
                                               "VALUES('" + EscapeValue(instance.Id_category) +
                                               "','" + EscapeValue(instance.Id_shop) +
                                               "','" + EscapeValue(instance.Position) +
                                               "');");
                return baseId;
            }
            catch (Exception)
            {
                // Retorno.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_category_shopDTO instance, string constant, string tableName)
        {
            // Declare.
            int baseId;

            // Init.
            try
            {
                // Same INSERT and the same catch as Insert, so a failure again gives 0.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "category_shop` (`id_category`,`id_shop`,`position`) " +
                                               "VALUES('" + EscapeValue(instance.Id_category) +
                                               "','" + EscapeValue(instance.Id_shop) +
                                               "','" + EscapeValue(instance.Position) +
                                               "');");
                return baseId;
            }
            catch (Exception)
            {
                // Retorno.
                return 0;
            }
        }

        /// <summary>
        /// The WHERE clause filters on id_category and id_shop, so only the link between this
        /// category and this shop gets the new position. Exceptions reach the caller.
        /// </summary>
        public async Task Update(ps_category_shopDTO instance)
        {
            // Example: Id_category 5, Id_shop 1 and Position 2 send set `id_shop`='1',
            // `position`='2' where `id_category`= '5' AND `id_shop`= '1'. id_shop is set to the
            // value the WHERE clause already matches, so only position can change. This method
            // cannot move a link to another shop. The bare throw rethrows with the original stack
            // trace.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "category_shop` set `id_shop`='" +
                                                 EscapeValue(instance.Id_shop) +
                                                 "', `position`='" + EscapeValue(instance.Position) +
                                                 "'  where `id_category`= '" + EscapeValue(instance.Id_category) +
                                                 "' AND `id_shop`= '" + EscapeValue(instance.Id_shop) +
                                                 "';"); 
            }
            catch (Exception) { throw; }
        }

        public async Task UpdateDirectly(ps_category_shopDTO instance, string constant, string tableName)
        {
            // Sends the same UPDATE as Update, keyed on the id_category and id_shop pair, and
            // rethrows any exception.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "category_shop` set `id_shop`='" +
                                                 EscapeValue(instance.Id_shop) +
                                                 "', `position`='" + EscapeValue(instance.Position) +
                                                 "'  where `id_category`= '" + EscapeValue(instance.Id_category) +
                                                 "' AND `id_shop`= '" + EscapeValue(instance.Id_shop) +
                                                 "';");
                
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Both id_category and id_shop are required, so only the single link between this category
        /// and this shop is removed. The ids are compared without quotes. Failures reach the caller.
        /// </summary>
        public async Task Delete(ps_category_shopDTO instance)
        {
            // Example: Id_category 5 and Id_shop 1 give WHERE `id_category` = 5 AND `id_shop`= 1;
            // and the values are appended through ToString, not through EscapeValue.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "category_shop` WHERE `id_category` = " +
                                                instance.Id_category +
                                                " AND `id_shop`= " + instance.Id_shop +
                                                ";");
            }
            catch (Exception)
            { throw; }
        }

        public async Task DeleteDirectly(ps_category_shopDTO instance, string constant, string tableName)
        {
            // Same DELETE on the id_category and id_shop pair as Delete, with exceptions rethrown.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "category_shop` WHERE `id_category` = " +
                                                instance.Id_category +
                                                " AND `id_shop`= " + instance.Id_shop +
                                                ";");
            }
            catch (Exception)
            { throw; }
        }
    }
}
