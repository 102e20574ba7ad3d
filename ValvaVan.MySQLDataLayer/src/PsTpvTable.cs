/*
 * Reads and writes the prefixed tpv table, writing tpv_name and next_ticket and finding rows by
 * id_tpv. Statements are concatenated SQL run through the inherited ejecutarConsulta and
 * ejecutarComando, with each value quoted through escapar and the prefix taken from the injected
 * settings service. Each *Directly method sends the same statement as its plain counterpart.
 * Inserts return 0 on any exception, while updates and deletes rethrow.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Tabla ps_tpv de Prestashop
    /// Clase que gestiona el acceso a la tabla
    /// </summary>
    public class PsTpvTable: QueryBD<ps_tpvDTO>, IAccesoDatos<ps_tpvDTO>
    {
        /// <summary>
        /// Source of strBDPrefix, read each time a statement is built.
        /// </summary>
        private ISettingsService settingsService;

        public PsTpvTable(ISettingsService settingsService){
          this.settingsService = settingsService;
        }
        public async Task<List<ps_tpvDTO>> Select()
        {
          List<ps_tpvDTO> lstTpv = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tpv;");

          return lstTpv;
        }

        /// <summary>
        /// LIMIT 1 keeps the list to at most one row, even if several rows share the id.
        /// </summary>
        public async Task<List<ps_tpvDTO>> Select(string strID)
        {
          // strID is escaped and compared as quoted text. A null strID is sent as an empty string.
          List<ps_tpvDTO> lstTpv = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tpv WHERE id_tpv = '" + escapar(strID) + "' LIMIT 1;");

          return lstTpv;
        }

        /// <summary>
        /// Only tpv_name and next_ticket are written; id_tpv is not supplied by this statement. Any
        /// exception becomes a return of 0.
        /// </summary>
        public async Task<int> Insert(ps_tpvDTO instance)
        {
            try
            {
              int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv` (`tpv_name`,`next_ticket`) VALUES('" + escapar(instance.Tpv_name) + "','" + escapar(instance.Next_ticket) + "');");

              return baseId;
            }
            catch (Exception ex)
            {
              return 0;
            }
        }

        /// <summary>
        /// Same INSERT and same 0-on-exception handling as Insert, so a change to the column list
        /// belongs in both.
        /// </summary>
        public async Task<int> InsertDirectly(ps_tpvDTO instance, string constant, string tableName)
        {
          try
          {
            int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv` (`tpv_name`,`next_ticket`) VALUES('" + escapar(instance.Tpv_name) + "','" + escapar(instance.Next_ticket) + "');");

            return baseId;
          }
          catch (Exception ex)
          {
            return 0;
          }
        }

        /// <summary>
        /// The key is id_tpv alone, and LIMIT 1 caps the change at one row. Exceptions
        /// reach the caller.
        /// </summary>
        public async Task Update(ps_tpvDTO instance)
        {
          try
          {
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tpv` set `tpv_name`='" + escapar(instance.Tpv_name) + "', `next_ticket`='" + escapar(instance.Next_ticket) + "'  where `id_tpv`= '" + escapar(instance.Id_tpv) + "' LIMIT 1;");
          }
          catch(Exception ex){ throw; }
        }

        public async Task UpdateDirectly(ps_tpvDTO instance, string constant, string tableName)
        {
          try
          {
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tpv` set `tpv_name`='" + escapar(instance.Tpv_name) + "', `next_ticket`='" + escapar(instance.Next_ticket) + "'  where `id_tpv`= '" + escapar(instance.Id_tpv) + "' LIMIT 1;");
          }
          catch(Exception ex){ throw; }
        }

        /// <summary>
        /// With no LIMIT, this statement removes every row whose id_tpv matches. Exceptions are
        /// rethrown to the caller.
        /// </summary>
        public async Task Delete(ps_tpvDTO instance)
        {
            try
            {
              int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tpv` WHERE `id_tpv` = '" + escapar(instance.Id_tpv) + "'");
            }
            catch(Exception ex){ throw; }
        }

        /// <summary>
        /// This is the same delete as Delete, with no LIMIT, and exceptions reach the caller.
        /// </summary>
        public async Task DeleteDirectly(ps_tpvDTO instance, string constant, string tableName)
        {
          try
          {
            int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tpv` WHERE `id_tpv` = '" + escapar(instance.Id_tpv) + "'");
          }
          catch (Exception ex){ throw; }
        }

        /// <summary>
        /// Same quoting as the configuration table: null becomes empty text, backslashes and single
        /// quotes are doubled, and the caller supplies the quotes.
        /// </summary>
        private static string escapar(object valor)
        {
            return valor == null ? "" : ("" + valor).Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
