/*
 * Reads and writes the base menu-link rows in the table strBDPrefix plus linksmenutop, which hold
 * id_shop and new_window under the key id_linksmenutop. Statements are built as text from escaped,
 * single-quoted values and executed through the inherited ejecutarConsulta and ejecutarComando.
 * Labels and links for the same id_linksmenutop sit in linksmenutop_lang, which no statement here
 * reads or writes. Inserts return 0 on any exception, while updates and deletes rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsLinksmenutopTable : QueryBD<ps_linksmenutopDTO>, IAccesoDatos<ps_linksmenutopDTO>
    {
        /// <summary>
        /// Provides strBDPrefix, the only setting read here.
        /// </summary>
        private ISettingsService settingsService;

        public PsLinksmenutopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_linksmenutopDTO>> Select()
        {
            List<ps_linksmenutopDTO> lstLinksmenutop = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "linksmenutop;");

            return lstLinksmenutop;
        }

        /// <summary>
        /// Quotes the escaped strID and matches it against id_linksmenutop. The result is still a
        /// list, holding whatever rows ejecutarConsulta maps.
        /// </summary>
        public async Task<List<ps_linksmenutopDTO>> Select(string strID)
        {
            List<ps_linksmenutopDTO> lstLinksmenutop = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "linksmenutop WHERE id_linksmenutop = '" + EscapeSql(strID) + "' ;");

            return lstLinksmenutop;
        }

        /// <summary>
        /// Only id_shop and new_window are written, so id_linksmenutop is not taken from the DTO.
        /// The value from ejecutarComando is returned, or 0 if anything throws.
        /// </summary>
        public async Task<int> Insert(ps_linksmenutopDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "linksmenutop` (`id_shop`,`new_window`) VALUES('" + EscapeSql(instance.Id_shop) + "','" + EscapeSql(instance.New_window) + "');");
                return baseId;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same INSERT as Insert, with the same result of 0 on exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_linksmenutopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "linksmenutop` (`id_shop`,`new_window`) VALUES('" + EscapeSql(instance.Id_shop) + "','" + EscapeSql(instance.New_window) + "');");
                return baseId;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Replaces id_shop and new_window on the row keyed by Id_linksmenutop. A key with no row
        /// changes nothing, and exceptions are rethrown.
        /// </summary>
        public async Task Update(ps_linksmenutopDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "linksmenutop` set `id_shop`='" + EscapeSql(instance.Id_shop) + "', `new_window`='" + EscapeSql(instance.New_window) + "'  where `id_linksmenutop`= '" + EscapeSql(instance.Id_linksmenutop) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Identical UPDATE to Update.
        /// </summary>
        public async Task UpdateDirectly(ps_linksmenutopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "linksmenutop` set `id_shop`='" + EscapeSql(instance.Id_shop) + "', `new_window`='" + EscapeSql(instance.New_window) + "'  where `id_linksmenutop`= '" + EscapeSql(instance.Id_linksmenutop) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes only from linksmenutop; this statement does not touch rows in linksmenutop_lang
        /// that have the same id.
        /// </summary>
        public async Task Delete(ps_linksmenutopDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "linksmenutop` WHERE `id_linksmenutop` = '" + EscapeSql(instance.Id_linksmenutop) + "'");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_linksmenutopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "linksmenutop` WHERE `id_linksmenutop` = '" + EscapeSql(instance.Id_linksmenutop) + "'");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Escapes text for a single-quoted literal by turning \ into \\ and ' into ''. Null stays
        /// null and ends up as an empty literal.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
	}
}
