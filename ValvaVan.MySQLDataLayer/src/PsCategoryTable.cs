/*
 * Reads and writes rows of the category table, whose name is strBDPrefix followed by "category".
 * Each row holds id_parent, id_shop_default, level_depth, nleft, nright, active, two dates,
 * position and is_root_category under the key id_category. Every method builds one SQL string and
 * runs it through ejecutarConsulta or ejecutarComando, inherited from QueryBD. Select without an
 * id leaves out the row whose id_category is 1, and Select with an id has no such exclusion.
 * Inserts return 0 on any exception, while updates and deletes rethrow. Nothing here changes
 * level_depth, nleft, nright or position on other rows when one row is added, changed or removed.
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
    /// Gets its query helpers from QueryBD&lt;ps_categoryDTO&gt; and fulfils
    /// IAccesoDatos&lt;ps_categoryDTO&gt; with the same eight-method shape as the other table
    /// classes.
    /// </summary>
    public class PsCategoryTable : QueryBD<ps_categoryDTO>, IAccesoDatos<ps_categoryDTO>
    {
        #region REFERENCES
        /// <summary>
        /// Supplies strBDPrefix, which is read each time a statement is built.
        /// </summary>
        private ISettingsService settingsService;

        #endregion

        /// <summary>
        /// Keeps the given service as it is. A null service shows up only when a method reads
        /// strBDPrefix.
        /// </summary>
        public PsCategoryTable(ISettingsService settingsService)
        {
         this.settingsService = settingsService;
        }

        /// <summary>
        /// Null becomes an empty literal ''. Any other value is turned into a string with ToString,
        /// then its backslashes and single quotes are doubled, so "a\b" becomes a\\b and "it's"
        /// becomes it''s.
        /// </summary>
        private static string EscapeValue(object value)
        {
            // Keeps quotes and backslashes inside the SQL literal.
            return value == null ? string.Empty : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Only the row with id_category 1 is dropped, and every other row comes back unordered. To
        /// read that one row, use Select("1").
        /// </summary>
        public async Task<List<ps_categoryDTO>> Select()
        {
            // Declare.
            List<ps_categoryDTO> lstCategory;

            // Init.
            lstCategory = await ejecutarConsulta("SELECT * from " +
                                                   settingsService.strBDPrefix + "category WHERE `id_category` != 1;");
            // The list is handed back exactly as ejecutarConsulta produced it.
            return lstCategory;
        }

        /// <summary>
        /// Filters on id_category with the escaped strID inside quotes. Select("1") therefore
        /// returns the row that Select() leaves out.
        /// </summary>
        public async Task<List<ps_categoryDTO>> Select(string strID)
        {
            // Declare.
            List<ps_categoryDTO> lstCategory;

            // Init.
            lstCategory = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "category WHERE id_category = '" + EscapeValue(strID) + "' ;");

            return lstCategory;
        }

        public async Task<int> Insert(ps_categoryDTO instance)
        {
            // Declare.
            int baseId;

            // Init.
            try
            {
                // id_category is not in the column list, so this statement never sets it. The ten
                // columns are filled in the listed order, each as a quoted, escaped string.
                // Date_add and Date_upd go in as whatever their ToString gives. Any exception,
                // even one raised while the string is built, becomes a return of 0.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "category` (`id_parent`,`id_shop_default`,`level_depth`,`nleft`,`nright`,`active`,`date_add`,`date_upd`,`position`,`is_root_category`) " +
                                               "VALUES('" + EscapeValue(instance.Id_parent) +
                                               "','" + EscapeValue(instance.Id_shop_default) +
                                               "','" + EscapeValue(instance.Level_depth) +
                                               "','" + EscapeValue(instance.Nleft) +
                                               "','" + EscapeValue(instance.Nright) +
                                               "','" + EscapeValue(instance.Active) +
                                               "','" + EscapeValue(instance.Date_add) +
                                               "','" + EscapeValue(instance.Date_upd) +
                                               "','" + EscapeValue(instance.Position) +
                                               "','" + EscapeValue(instance.Is_root_category) +
                                               "');");
                return baseId;
            }
            catch (Exception)
            {
                // Retorno.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_categoryDTO instance, string constant, string tableName)
        {
            // Declare.
            int baseId;

            // Init.
            try
            {
                // Same ten-column INSERT and the same catch as Insert, so a failure again yields
                // 0.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "category` (`id_parent`,`id_shop_default`,`level_depth`,`nleft`,`nright`,`active`,`date_add`,`date_upd`,`position`,`is_root_category`) " +
                                               "VALUES('" + EscapeValue(instance.Id_parent) +
                                               "','" + EscapeValue(instance.Id_shop_default) +
                                               "','" + EscapeValue(instance.Level_depth) +
                                               "','" + EscapeValue(instance.Nleft) +
                                               "','" + EscapeValue(instance.Nright) +
                                               "','" + EscapeValue(instance.Active) +
                                               "','" + EscapeValue(instance.Date_add) +
                                               "','" + EscapeValue(instance.Date_upd) +
                                               "','" + EscapeValue(instance.Position) +
                                               "','" + EscapeValue(instance.Is_root_category) +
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
        /// Overwrites every column except id_category, including date_add, so the stored creation
        /// date is replaced with whatever the instance holds. Exceptions reach the caller.
        /// </summary>
        public async Task Update(ps_categoryDTO instance)
        {
            // Example: an instance with Id_category 7 changes only the row where id_category =
            // '7'. All ten other columns are overwritten, so a field the caller never set replaces
            // the stored value, and a null field becomes ''. The bare throw rethrows with the
            // original stack trace.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "category` set `id_parent`='" +
                                                 EscapeValue(instance.Id_parent) +
                                                 "', `id_shop_default`='" + EscapeValue(instance.Id_shop_default) +
                                                 "', `level_depth`='" + EscapeValue(instance.Level_depth) +
                                                 "', `nleft`='" + EscapeValue(instance.Nleft) +
                                                 "', `nright`='" + EscapeValue(instance.Nright) +
                                                 "', `active`='" + EscapeValue(instance.Active) +
                                                 "', `date_add`='" + EscapeValue(instance.Date_add) +
                                                 "', `date_upd`='" + EscapeValue(instance.Date_upd) +
                                                 "', `position`='" + EscapeValue(instance.Position) +
                                                 "', `is_root_category`='" + EscapeValue(instance.Is_root_category) +
                                                 "'  where `id_category`= '" + EscapeValue(instance.Id_category) +
                                                 "';");
            }
            catch (Exception) { throw; }
        }

        public async Task UpdateDirectly(ps_categoryDTO instance, string constant, string tableName)
        {
            // Sends the same full-row UPDATE as Update, keyed on id_category alone, and rethrows
            // any exception.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "category` set `id_parent`='" +
                                                 EscapeValue(instance.Id_parent) +
                                                 "', `id_shop_default`='" + EscapeValue(instance.Id_shop_default) +
                                                 "', `level_depth`='" + EscapeValue(instance.Level_depth) +
                                                 "', `nleft`='" + EscapeValue(instance.Nleft) +
                                                 "', `nright`='" + EscapeValue(instance.Nright) +
                                                 "', `active`='" + EscapeValue(instance.Active) +
                                                 "', `date_add`='" + EscapeValue(instance.Date_add) +
                                                 "', `date_upd`='" + EscapeValue(instance.Date_upd) +
                                                 "', `position`='" + EscapeValue(instance.Position) +
                                                 "', `is_root_category`='" + EscapeValue(instance.Is_root_category) +
                                                 "'  where `id_category`= '" + EscapeValue(instance.Id_category) +
                                                 "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Removes only the category row. Rows in category_shop or other tables that refer to this
        /// id are not touched here. The id is compared without quotes, and failures reach the caller.
        /// </summary>
        public async Task Delete(ps_categoryDTO instance)
        {
            // Example: Id_category 7 gives Delete from `<prefix>category` WHERE `id_category` = 7.
            // The value is appended through ToString rather than EscapeValue, and this statement,
            // unlike the others, has no closing semicolon.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "category` WHERE `id_category` = " +
                                                instance.Id_category);
            }
            catch (Exception)
            { throw; }
        }

        public async Task DeleteDirectly(ps_categoryDTO instance, string constant, string tableName)
        {
            // Same DELETE by id_category alone as Delete, with exceptions rethrown.
            try
            {
                // Declare.
                int baseId;

                //Init
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "category` WHERE `id_category` = " +
                                                instance.Id_category);
            }
            catch (Exception)
            { throw; }
        }
    }
}
