/*
 * Maps the group_lang table, one group name per language, onto ps_group_langDTO through QueryBD.
 * Several Select overloads filter by group, by language, or by both, and SelectGroupNames fetches
 * only id and name for one language. None of the methods catch exceptions, so every error from
 * ejecutarConsulta or ejecutarComando reaches the caller. Table names are always built as
 * strBDPrefix plus group_lang.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsGroupLangTable : QueryBD<ps_group_langDTO>, IAccesoDatos<ps_group_langDTO>
    {
        private ISettingsService settingsService;

        public PsGroupLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_group_langDTO>> Select()
        {
            List<ps_group_langDTO> lstGruposLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "group_lang;");
            return lstGruposLang;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_group_langDTO>> Select(string strID)
        {
            // Returns every language's name for one group.
            List<ps_group_langDTO> lstGruposLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "group_lang WHERE id_group = " + strID + ";");
            return lstGruposLang;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_group_langDTO>> SelectByLang(string strIDLang)
        {
            // Returns every group's name in one language.
            List<ps_group_langDTO> lstGruposLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "group_lang WHERE id_lang = " + strIDLang + ";");
            return lstGruposLang;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_group_langDTO>> Select(string strID, string strIDLang)
        {
            // Combining both filters narrows the result to one group in one language.
            List<ps_group_langDTO> lstGruposLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "group_lang WHERE id_group = " + strID + " AND id_lang = " + strIDLang + ";");
            return lstGruposLang;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_group_langDTO>> SelectGroupNames(string strIDLang)
        {
            // Fetches only the id_group and name columns, for every group in the given language.
            List<ps_group_langDTO> lstGruposLang = await ejecutarConsulta("SELECT `id_group`, `name` from " + settingsService.strBDPrefix + "group_lang WHERE id_lang = " + strIDLang + ";");
            return lstGruposLang;
        }

        async public System.Threading.Tasks.Task<int> Insert(ps_group_langDTO instance)
        {
            // The int from ejecutarComando is passed straight back; any exception propagates.
            int intID = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "group_lang` (`id_group`,`id_lang`,`name`) VALUES('" + SqlText.Escape(instance.Id_group) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "');");
            return intID;
        }

        async public System.Threading.Tasks.Task UpdateInline(ps_group_langDTO instance)
        {
            // Changes only name for the row matching both id_group and id_lang.
            int intID = await ejecutarComando("Update `" + settingsService.strBDPrefix + "group_lang` set `name`='" + SqlText.Escape(instance.Name) + "'  where `id_group`= '" + SqlText.Escape(instance.Id_group) + "' and `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
        }

        async public System.Threading.Tasks.Task Update(ps_group_langDTO instance)
        {
            // Since id_lang is set to the value the where clause requires, this has the same
            // effect as UpdateInline.
            int intID = await ejecutarComando("Update `" + settingsService.strBDPrefix + "group_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) + "'  where `id_group`= '" + SqlText.Escape(instance.Id_group) + "' and `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
        }

        async public System.Threading.Tasks.Task Delete(ps_group_langDTO instance)
        {
            // Matches on id_group alone, so every language's name for that group is removed,
            // whatever Id_lang holds.
            int intID = await ejecutarComando("DELETE FROM `" + settingsService.strBDPrefix + "group_lang` where `id_group`= '" + SqlText.Escape(instance.Id_group) + "';");
        }
    }
}
