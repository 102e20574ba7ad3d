/*
 * Reads and writes rows of the prefixed access table as ps_accessDTO objects, where each row is
 * one profile and tab pair with its view, add, edit and delete values. Every method builds its SQL
 * as text. The table name is strBDPrefix followed by "access", and each value goes through
 * SqlText.Escape and is then wrapped in single quotes. Reads run through ejecutarConsulta and
 * writes through ejecutarComando, both inherited from QueryBD. Inserts turn any exception into 0,
 * while updates and deletes pass it on to the caller.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsAccessTable : QueryBD<ps_accessDTO>, IAccesoDatos<ps_accessDTO>
    {
        /// <summary>
        /// Source of the table prefix, read anew each time a statement is built.
        /// </summary>
        ISettingsService settingsService;

        public PsAccessTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_accessDTO>> Select()
        {
            // No filter, so the result holds the access rows of every profile.
            List<ps_accessDTO> lstAccess = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "access;");
            return lstAccess;
        }

        public async Task<List<ps_accessDTO>> Select(string strID)
        {
            // Filters on id_profile alone, so the list holds one DTO per tab of that profile; a
            // profile with rights on three tabs gives three DTOs.
            List<ps_accessDTO> lstAccess = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "access WHERE id_profile = '" + SqlText.Escape(strID) + "' ;");
            return lstAccess;
        }

        public async Task<int> Insert(ps_accessDTO instance)
        {
            try
            {
                // Returns whatever ejecutarComando returns; the method adds a value of its own, 0,
                // only when the command throws.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "access` (`id_profile`,`id_tab`,`view`,`add`,`edit`,`delete`) VALUES('" + SqlText.Escape(instance.Id_profile) + "','" + SqlText.Escape(instance.Id_tab) + "','" + SqlText.Escape(instance.View) + "','" + SqlText.Escape(instance.Add) + "','" + SqlText.Escape(instance.Edit) + "','" + SqlText.Escape(instance.Delete) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                // Every exception from building or running the command ends here as 0, so the
                // caller never sees it.
                return 0;
            }
        }

        /// <summary>
        /// Runs the same INSERT as Insert, with the same 0 on failure.
        /// </summary>
        public async Task<int> InsertDirectly(ps_accessDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "access` (`id_profile`,`id_tab`,`view`,`add`,`edit`,`delete`) VALUES('" + SqlText.Escape(instance.Id_profile) + "','" + SqlText.Escape(instance.Id_tab) + "','" + SqlText.Escape(instance.View) + "','" + SqlText.Escape(instance.Add) + "','" + SqlText.Escape(instance.Edit) + "','" + SqlText.Escape(instance.Delete) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task Update(ps_accessDTO instance)
        {
            try
            {
                // The row is found by id_profile and id_tab together, and id_tab is set to that
                // same value, so only view, add, edit and delete can change.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "access` set `id_tab`='" + SqlText.Escape(instance.Id_tab) + "', `view`='" + SqlText.Escape(instance.View) + "', `add`='" + SqlText.Escape(instance.Add) + "', `edit`='" + SqlText.Escape(instance.Edit) + "', `delete`='" + SqlText.Escape(instance.Delete) + "'  where `id_profile`= '" + SqlText.Escape(instance.Id_profile) + "' AND `id_tab`= '" + SqlText.Escape(instance.Id_tab) + "';");
            }
            catch (Exception e)
            {
                // Rethrown unchanged, unlike the inserts, so a failed update reaches the caller.
                throw;
            }

        }

        public async Task UpdateDirectly(ps_accessDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "access` set `id_tab`='" + SqlText.Escape(instance.Id_tab) + "', `view`='" + SqlText.Escape(instance.View) + "', `add`='" + SqlText.Escape(instance.Add) + "', `edit`='" + SqlText.Escape(instance.Edit) + "', `delete`='" + SqlText.Escape(instance.Delete) + "'  where `id_profile`= '" + SqlText.Escape(instance.Id_profile) + "' AND `id_tab`= '" + SqlText.Escape(instance.Id_tab) + "';");
            }
            catch (Exception e)
            {
                throw;
            }

        }

        public async Task Delete(ps_accessDTO instance)
        {
            try
            {
                // Both keys must match, so only one profile and tab pair is removed and the
                // profile's other tabs stay.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "access` WHERE `id_profile` = '" + SqlText.Escape(instance.Id_profile) + "' AND `id_tab`= '" + SqlText.Escape(instance.Id_tab) + "';");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_accessDTO instance, string constant, string tableName)
        {
            try
            {
                // Same DELETE and same rethrow as Delete.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "access` WHERE `id_profile` = '" + SqlText.Escape(instance.Id_profile) + "' AND `id_tab`= '" + SqlText.Escape(instance.Id_tab) + "';");
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }
}
