/*
 * Maps the state table (id_country, id_zone, name, iso_code, tax_behavior, active) to ps_stateDTO
 * objects. Statements are assembled as strings with the configured prefix on the table name,
 * escaped values inside single quotes, and execution through QueryBD's ejecutarConsulta and
 * ejecutarComando. This is the one table here whose lookup by id caps the result at one row.
 * Insert returns 0 when anything throws, and update and delete rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Services;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Each Directly method mirrors its plain counterpart statement for statement.
    /// </summary>
    public class PsStateTable : QueryBD<ps_stateDTO>, IAccesoDatos<ps_stateDTO>
    {
		/// <summary>
		/// Read for strBDPrefix on every call.
		/// </summary>
		private ISettingsService settingsService;
		
        public PsStateTable(ISettingsService settingsService)
        {
			this.settingsService = settingsService;
		}

        /// <summary>
        /// Null yields '', then backslashes and single quotes are doubled. For example, a Name of
        /// Val d'Aosta is sent as 'Val d''Aosta'. Active is written using its ToString text.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns all states from the prefixed table.
        /// </summary>
        public async Task<List<ps_stateDTO>> Select()
        {
            List<ps_stateDTO> lstState = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "state;");

            return lstState;
        }

        /// <summary>
        /// LIMIT 1 means the list holds at most one state, even if several rows share the id.
        /// </summary>
        public async Task<List<ps_stateDTO>> Select(string strID)
        {
            List<ps_stateDTO> lstState = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "state WHERE id_state = '" + Escape(strID) + "' LIMIT 1;");

            return lstState;
        }


        /// <summary>
        /// Column list and VALUES list line up in the order id_country, id_zone, name, iso_code,
        /// tax_behavior, active. On any exception the method returns 0 in place of
        /// ejecutarComando's int.
        /// </summary>
        public async Task<int> Insert(ps_stateDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "state` (`id_country`,`id_zone`,`name`,`iso_code`,`tax_behavior`,`active`) VALUES('" + Escape(instance.Id_country) + "','" + Escape(instance.Id_zone) + "','" + Escape(instance.Name) + "','" + Escape(instance.Iso_code) + "','" + Escape(instance.Tax_behavior) + "','" + Escape(instance.Active) + "');");

                return baseId;
            }
            catch (System.Exception)
            {
				return 0;
            }
        }

        /// <summary>
        /// Same INSERT and the same 0-on-exception behaviour as Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_stateDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "state` (`id_country`,`id_zone`,`name`,`iso_code`,`tax_behavior`,`active`) VALUES('" + Escape(instance.Id_country) + "','" + Escape(instance.Id_zone) + "','" + Escape(instance.Name) + "','" + Escape(instance.Iso_code) + "','" + Escape(instance.Tax_behavior) + "','" + Escape(instance.Active) + "');");

                return baseId;
            }
            catch (System.Exception)
            {
				return 0;
            }
        }

        /// <summary>
        /// Rewrites all six data columns of the state identified by Id_state, turning null
        /// properties into ''. Exceptions are rethrown.
        /// </summary>
        public async Task Update(ps_stateDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "state` set `id_country`='" + Escape(instance.Id_country) + "', `id_zone`='" + Escape(instance.Id_zone) + "', `name`='" + Escape(instance.Name) + "', `iso_code`='" + Escape(instance.Iso_code) + "', `tax_behavior`='" + Escape(instance.Tax_behavior) + "', `active`='" + Escape(instance.Active) + "'  where `id_state`= '" + Escape(instance.Id_state) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_stateDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "state` set `id_country`='" + Escape(instance.Id_country) + "', `id_zone`='" + Escape(instance.Id_zone) + "', `name`='" + Escape(instance.Name) + "', `iso_code`='" + Escape(instance.Iso_code) + "', `tax_behavior`='" + Escape(instance.Tax_behavior) + "', `active`='" + Escape(instance.Active) + "'  where `id_state`= '" + Escape(instance.Id_state) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Id_state is concatenated unquoted, so it is read as a numeric literal; failures
        /// propagate.
        /// </summary>
        public async Task Delete(ps_stateDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "state` WHERE `id_state` = " + instance.Id_state);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_stateDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "state` WHERE `id_state` = " + instance.Id_state);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
