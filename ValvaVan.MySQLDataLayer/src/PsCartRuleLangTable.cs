/*
 * Stores and loads the per-language rows of the prefixed cart_rule_lang table, which hold one name
 * for each id_cart_rule and id_lang pair. Each query and command method builds a single SQL string
 * from the settings service's table prefix and values escaped through SqlValue.Escape. It then
 * runs that string through the base class's ejecutarConsulta or ejecutarComando. Insert failures
 * come back as 0, while update and delete failures propagate to the caller.
 */
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// The DTO type argument binds the base class's query helpers to ps_cart_rule_langDTO rows.
    /// </summary>
    public class PsCartRuleLangTable: BD.QueryBD<ps_cart_rule_langDTO>,IAccesoDatos<ps_cart_rule_langDTO>
    {
        private ISettingsService settingsService;
        public PsCartRuleLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_cart_rule_langDTO>> Select()
        {
            // No WHERE clause: every language row of every rule is returned.
            List<ps_cart_rule_langDTO> lstCartRuleLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule_lang;");
            return lstCartRuleLang;
        }
        public async Task<List<ps_cart_rule_langDTO>> Select(string strID)
        {
            // Returns all language rows of one rule, so a rule named in two languages gives two
            // DTOs; a null strID becomes ''.
            List<ps_cart_rule_langDTO> lstCartRuleLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule_lang WHERE id_cart_rule = '" + SqlValue.Escape(strID) + "' ;");
            return lstCartRuleLang;
        }

        public async Task<int> Insert(ps_cart_rule_langDTO instance)
        {
            try
            {
                // Three columns are written in order: id_cart_rule, id_lang, name. Name is escaped
                // like the ids, so a name such as Spring's sale is stored as typed, and its quote
                // is doubled only in the SQL text.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_lang` (`id_cart_rule`,`id_lang`,`name`) VALUES('" + SqlValue.Escape(instance.Id_cart_rule) + "','" + SqlValue.Escape(instance.Id_lang) + "','" + SqlValue.Escape(@instance.Name) + "');");

                return baseId;
            }
            catch (Exception)
            {
                // Any exception, including one from a null instance, is reported as 0.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_cart_rule_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_lang` (`id_cart_rule`,`id_lang`,`name`) VALUES('" + SqlValue.Escape(instance.Id_cart_rule) + "','" + SqlValue.Escape(instance.Id_lang) + "','" + SqlValue.Escape(@instance.Name) + "');");

                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task UpdateDirectly(ps_cart_rule_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds the same UPDATE as Update and rethrows failures the same way.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_lang` set `id_lang`='" + SqlValue.Escape(instance.Id_lang) + "', `name`='" + SqlValue.Escape(@instance.Name) + "'  where `id_cart_rule`= '" + SqlValue.Escape(instance.Id_cart_rule) + "' AND `id_lang`= '" + SqlValue.Escape(instance.Id_lang) + "';");

            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// The WHERE clause matches id_cart_rule and id_lang, so only that one language row
        /// receives the new name.
        /// </summary>
        public async Task Update(ps_cart_rule_langDTO instance)
        {
            // Exceptions reach the caller.
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_lang` set `id_lang`='" + SqlValue.Escape(instance.Id_lang) + "', `name`='" + SqlValue.Escape(@instance.Name) + "'  where `id_cart_rule`= '" + SqlValue.Escape(instance.Id_cart_rule) + "' AND `id_lang`= '" + SqlValue.Escape(instance.Id_lang) + "';");

            }
            catch (Exception)
            {
                throw;
            }

        }


        public async Task Delete(ps_cart_rule_langDTO instance)
        {
          

            try
            {
                // Both key columns must match, so only one language version of the rule is
                // removed.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_lang` WHERE `id_cart_rule` = '" + SqlValue.Escape(instance.Id_cart_rule) + "' AND `id_lang`= '" +  SqlValue.Escape(@instance.Id_lang) + "';");

            }
            catch (Exception)
            {
                throw;
            }

        }
        public async Task DeleteDirectly(ps_cart_rule_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_lang` WHERE `id_cart_rule` = '" + SqlValue.Escape(instance.Id_cart_rule) + "' AND `id_lang`= '" + SqlValue.Escape(@instance.Id_lang) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
       
        


    }
}
