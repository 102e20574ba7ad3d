/*
 * Maps the forma_de_pago table, whose name is the configured strBDPrefix followed by
 * forma_de_pago, onto ps_forma_de_pagoDTO objects through the QueryBD base class. Reads go through
 * the inherited ejecutarConsulta, which yields a list of DTOs. Writes go through ejecutarComando
 * as SQL text built by concatenation, with most values passed through SqlText.Escape and wrapped
 * in single quotes. The settings service is read on every call, so a change to the prefix applies
 * to the next statement. Each Directly method builds exactly the same statement as its plain
 * counterpart.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsFormaDePagoTable : QueryBD<ps_forma_de_pagoDTO>, IAccesoDatos<ps_forma_de_pagoDTO>
    {
        /// <summary>
        /// Holds the service instance itself, so strBDPrefix is looked up on each query rather than
        /// cached at construction.
        /// </summary>
        private ISettingsService settingsService;

        public PsFormaDePagoTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_forma_de_pagoDTO>> Select()
        {
            // Returns every row whatever its deleted value; with a prefix of ps_ the text becomes
            // SELECT * from ps_forma_de_pago;.
            List<ps_forma_de_pagoDTO> lstFormaDePago = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "forma_de_pago;");
            return lstFormaDePago;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_forma_de_pagoDTO>> Select(string strID)
        {
            // The id is compared as a quoted string value, and the result is still a list, so
            // callers check how many rows came back.
            List<ps_forma_de_pagoDTO> lstFormaDePago = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "forma_de_pago WHERE id_forma_de_pago = '" + SqlText.Escape(strID) + "' ;");
            return lstFormaDePago;
        }

        async public System.Threading.Tasks.Task<int> Insert(ps_forma_de_pagoDTO instance)
        {
            try
            {
                // id_forma_de_pago is not in the column list, so the new row gets whatever the
                // table supplies for it; the int from ejecutarComando is returned unchanged.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "forma_de_pago` (`nombre`,`descripcion`,`deleted`) VALUES('" + SqlText.Escape(instance.Nombre) + "','" + SqlText.Escape(instance.Descripcion) + "','" + SqlText.Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Any exception is swallowed and reported as 0, so a caller learns of a failed
                // insert only through this return value.
                return 0;
            }
        }

        async public System.Threading.Tasks.Task<int> InsertDirectly(ps_forma_de_pagoDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "forma_de_pago` (`nombre`,`descripcion`,`deleted`) VALUES('" + SqlText.Escape(instance.Nombre) + "','" + SqlText.Escape(instance.Descripcion) + "','" + SqlText.Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        async public System.Threading.Tasks.Task Update(ps_forma_de_pagoDTO instance)
        {
            try
            {
                // The row is chosen by id_forma_de_pago and all three other columns are
                // overwritten, so the DTO must carry every field's wanted value, not just the
                // changed one.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "forma_de_pago` set `nombre`='" + SqlText.Escape(instance.Nombre) + "', `descripcion`='" + SqlText.Escape(instance.Descripcion) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "'  where `id_forma_de_pago`= '" + SqlText.Escape(instance.Id_forma_de_pago) + "';");
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so unlike Insert a failed update reaches
                // the caller.
                throw;
            }
        }

        async public System.Threading.Tasks.Task UpdateDirectly(ps_forma_de_pagoDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "forma_de_pago` set `nombre`='" + SqlText.Escape(instance.Nombre) + "', `descripcion`='" + SqlText.Escape(instance.Descripcion) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "'  where `id_forma_de_pago`= '" + SqlText.Escape(instance.Id_forma_de_pago) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        async public System.Threading.Tasks.Task Delete(ps_forma_de_pagoDTO instance)
        {
            try
            {
                // Removes the row outright; the deleted column is left to Update when a soft
                // removal is wanted.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "forma_de_pago` WHERE `id_forma_de_pago` = " + instance.Id_forma_de_pago);
            }
            catch (Exception)
            {
                throw;
            }
        }

        async public System.Threading.Tasks.Task DeleteDirectly(ps_forma_de_pagoDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "forma_de_pago` WHERE `id_forma_de_pago` = " + instance.Id_forma_de_pago);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
