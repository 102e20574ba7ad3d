/*
 * Reads and writes rows of the contact_lang table. The table name is the settings service's
 * strBDPrefix followed by "contact_lang". Every method builds one SQL string by concatenation and
 * passes it to ejecutarConsulta for reads or to ejecutarComando for writes, both inherited from
 * QueryBD. Most text values go through SqlText.Escape and are wrapped in single quotes. Rows are
 * identified by the pair id_contact and id_lang, and each Directly method sends exactly the same
 * statement as its plain counterpart. Insert methods turn any exception into a 0 result, while
 * Update and Delete pass exceptions to the caller.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsContactLangTable : QueryBD<ps_contact_langDTO>, IAccesoDatos<ps_contact_langDTO>
    {
        /// <summary>
        /// Source of strBDPrefix; the prefix is read again on every query rather than kept in this
        /// class.
        /// </summary>
        private ISettingsService settingsService;
        public PsContactLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_contact_langDTO>> Select()
        {
            // With a prefix of "ps_" this becomes SELECT * from ps_contact_lang; and returns every
            // row for every contact and language.
            List<ps_contact_langDTO> lstContactLang = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "contact_lang;");
            return lstContactLang;
        }
        public async Task<List<ps_contact_langDTO>> Select(string strID)
        {
            // Filters on id_contact alone, so one contact can return several rows, one for each
            // id_lang stored for it.
            List<ps_contact_langDTO> lstContactLang = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "contact_lang WHERE id_contact = '" + SqlText.Escape(strID) + "' ;");
            return lstContactLang;
        }

        public async Task<int> Insert(ps_contact_langDTO instance)
        {
            try
            {
                // Returns whatever int ejecutarComando yields; any exception is caught and becomes
                // 0, so callers see 0 when the insert failed.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "contact_lang` (`id_contact`,`id_lang`,`name`,`description`) VALUES('" + SqlText.Escape(instance.Id_contact) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Description) + "');");
                return baseId;
            }
            catch(Exception ederr) 
            {
                return 0 ;
            }
        }
        public async Task<int> InsertDirectly(ps_contact_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert, including the 0 result on any exception.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "contact_lang` (`id_contact`,`id_lang`,`name`,`description`) VALUES('" + SqlText.Escape(instance.Id_contact) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Description) + "');");
                return baseId;
            }
            catch (Exception ederr)
            {
                return 0;
            }
        }

        public async Task Update(ps_contact_langDTO instance)
        {
            try
            {
                 // The WHERE matches both key columns and the SET writes id_lang back to the value
                 // it was matched on, so in effect only name and description change; if no row
                 // matches, nothing is raised here.
                 int baseId =  await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "contact_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) + "', `description`='" + SqlText.Escape(instance.Description) + "'  where `id_contact`= '" + SqlText.Escape(instance.Id_contact)  + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception ederr)
            {
                // A bare throw rethrows the exception and keeps its original stack trace.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_contact_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "contact_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) + "', `description`='" + SqlText.Escape(instance.Description) + "'  where `id_contact`= '" + SqlText.Escape(instance.Id_contact) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }

        public async Task Delete(ps_contact_langDTO instance)
        {
            try
            {
                // Removes the row matching both id_contact and id_lang; here the two values are
                // written into the SQL unquoted and without SqlText.Escape.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "contact_lang` WHERE `id_contact` = " + instance.Id_contact + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_contact_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "contact_lang` WHERE `id_contact` = " + instance.Id_contact + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }

    }
}
