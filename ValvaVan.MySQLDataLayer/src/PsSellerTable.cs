/*
 * Reads and writes the seller table as ps_sellerDTO rows, composing each SQL statement as text for
 * the inherited ejecutarConsulta and ejecutarComando. The table name is
 * settingsService.strBDPrefix followed by "seller". Every value, numeric ids included, passes
 * through Escape and is wrapped in single quotes. Insert and InsertDirectly return 0 on any
 * exception, while the update and delete methods rethrow. The injected settings service is the
 * only state kept between calls.
 */
using System;
using System.Collections.Generic;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Same base class and interface as the other table classes in this namespace, typed to
    /// ps_sellerDTO.
    /// </summary>
    public class PsSellerTable : QueryBD<ps_sellerDTO>,IAccesoDatos<ps_sellerDTO> {
        /// <summary>
        /// Consulted on each call for the table prefix, so all six statement builders follow the
        /// current setting.
        /// </summary>
        ISettingsService settingsService;
        public PsSellerTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_sellerDTO>> Select()
        {
            List<ps_sellerDTO> lstSeller = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "seller;");
            return lstSeller;
        }

        /// <summary>
        /// Filters on id_seller and hands back the whole list the query yields; callers index into
        /// it even when they expect one seller.
        /// </summary>
        public async Task<List<ps_sellerDTO>> Select(string strID)
        {
            List<ps_sellerDTO> lstSeller = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "seller WHERE id_seller = '"+ Escape(strID) + "' ;");
            return lstSeller;
        }

        public async Task<int> Insert(ps_sellerDTO instance)
        {
            try
            {
                // id_seller is left out, so the database assigns the key. `delete` must stay
                // backticked because DELETE is a reserved word in MySQL, and the statement would
                // not parse without the quoting. The CIF column is filled from the _CIF member,
                // and the other columns from the DTO members of the same name.
                int baseId = await ejecutarComando("INSERT INTO `"+ settingsService.strBDPrefix + "seller` (`nombre`,`apellidos`,`CIF`,`email`,`direccion1`,`direccion2`,`id_country`,`id_state`,`cp`,`ciudad`,`telefono`,`delete`) VALUES('" + Escape(instance.nombre) + "','" + Escape(instance.apellidos) + "','" + Escape(instance._CIF) + "','" + Escape(instance.email) + "','" + Escape(instance.direccion1) + "','" + Escape(instance.direccion2) + "','" + Escape(instance.id_country) + "','" + Escape(instance.id_state) + "','" + Escape(instance.cp) + "','" + Escape(instance.ciudad) + "','" + Escape(instance.telefono) + "','" + Escape(instance.delete) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by reading a member of a null instance,
                // becomes a 0 result instead of reaching the caller.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_sellerDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement and the same 0-on-failure rule as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "seller` (`nombre`,`apellidos`,`CIF`,`email`,`direccion1`,`direccion2`,`id_country`,`id_state`,`cp`,`ciudad`,`telefono`,`delete`) VALUES('" + Escape(instance.nombre) + "','" + Escape(instance.apellidos) + "','" + Escape(instance._CIF) + "','" + Escape(instance.email) + "','" + Escape(instance.direccion1) + "','" + Escape(instance.direccion2) + "','" + Escape(instance.id_country) + "','" + Escape(instance.id_state) + "','" + Escape(instance.cp) + "','" + Escape(instance.ciudad) + "','" + Escape(instance.telefono) + "','" + Escape(instance.delete) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_sellerDTO instance)
        {
            try
            {
                // Overwrites all twelve listed columns from the DTO, so a null property becomes ''
                // in the row. The target row is picked by id_seller only.
                int baseId = await ejecutarComando("Update `"+ settingsService.strBDPrefix + "seller` set `nombre`='" + Escape(instance.nombre) + "', `apellidos`='" + Escape(instance.apellidos) + "', `CIF`='" + Escape(instance._CIF) + "', `email`='" + Escape(instance.email) + "', `direccion1`='" + Escape(instance.direccion1) + "', `direccion2`='" + Escape(instance.direccion2) + "', `id_country`='" + Escape(instance.id_country) + "', `id_state`='" + Escape(instance.id_state) + "', `cp`='" + Escape(instance.cp) + "', `ciudad`='" + Escape(instance.ciudad) + "', `telefono`='" + Escape(instance.telefono) + "', `delete`='" + Escape(instance.delete) + "'  where `id_seller`= '" + Escape(instance.id_seller) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task UpdateDirectly(ps_sellerDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Update; an exception from ejecutarComando passes
                // through the rethrow unchanged.
                int baseId = await ejecutarComando("Update `"+ settingsService.strBDPrefix + "seller` set `nombre`='" + Escape(instance.nombre) + "', `apellidos`='" + Escape(instance.apellidos) + "', `CIF`='" + Escape(instance._CIF) + "', `email`='" + Escape(instance.email) + "', `direccion1`='" + Escape(instance.direccion1) + "', `direccion2`='" + Escape(instance.direccion2) + "', `id_country`='" + Escape(instance.id_country) + "', `id_state`='" + Escape(instance.id_state) + "', `cp`='" + Escape(instance.cp) + "', `ciudad`='" + Escape(instance.ciudad) + "', `telefono`='" + Escape(instance.telefono) + "', `delete`='" + Escape(instance.delete) + "'  where `id_seller`= '" + Escape(instance.id_seller) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_sellerDTO instance)
        {
            try
            {
                // Removes the row whose id_seller matches, with no second condition, unlike the
                // payments table, which also checks id_seller on its own rows.
                int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix + "seller` WHERE `id_seller` = '" + Escape(instance.id_seller) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_sellerDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "seller` WHERE `id_seller` = '" + Escape(instance.id_seller) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Null maps to ''. Backslashes are doubled, then single quotes: a\'b becomes a\\''b, so
        /// neither character can end the literal early.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
