/*
 * Handles customization_field_lang, whose rows are identified by the pair id_customization_field
 * and id_lang. Prefixed SQL strings are executed by the inherited ejecutarConsulta and
 * ejecutarComando. Select by id returns every language row of one field, while updates and deletes
 * target a single language row by both keys. Inserts return 0 on any exception, updates and
 * deletes rethrow, and the Directly variants repeat the plain statements.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
     public class PsCustomizationFieldLangTable : QueryBD<ps_customization_field_langDTO>, IAccesoDatos<ps_customization_field_langDTO>
     {
          private ISettingsService settingsService;

          public PsCustomizationFieldLangTable(ISettingsService settingsService)
          {
               this.settingsService = settingsService;
          }

          public async Task<List<ps_customization_field_langDTO>> Select()
          {
               // Returns every field name in every language.
               List<ps_customization_field_langDTO> lstCustomizationFieldLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customization_field_lang;");
               return lstCustomizationFieldLang;
          }

          public async Task<List<ps_customization_field_langDTO>> Select(string strID)
          {
               // Filters on id_customization_field only, so a field named in three languages
               // yields three rows.
               List<ps_customization_field_langDTO> lstCustomizationFieldLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customization_field_lang WHERE id_customization_field = '" + SqlText.Escape(strID) + "' ;");
               return lstCustomizationFieldLang;
          }

          public async Task<int> Insert(ps_customization_field_langDTO instance)
          {
               try
               {
                    // Both key columns come from the DTO, so the caller supplies the whole key
                    // pair along with the name.
                    int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customization_field_lang` (`id_customization_field`,`id_lang`,`name`) VALUES('" + SqlText.Escape(instance.Id_customization_field) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "');");
                    return baseId;
               }
               catch (Exception)
               {
                    // Any exception, whatever its cause, yields 0 instead of reaching the caller.
                    return 0;
               }
          }

          public async Task<int> InsertDirectly(ps_customization_field_langDTO instance, string constant, string tableName)
          {
               try
               {
                    int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customization_field_lang` (`id_customization_field`,`id_lang`,`name`) VALUES('" + SqlText.Escape(instance.Id_customization_field) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "');");
                    return baseId;
               }
               catch (Exception)
               {
                    return 0;
               }
          }

          public async Task Update(ps_customization_field_langDTO instance)
          {
               try
               {
                    // `id_lang` is set to the same value the WHERE clause matches, so only `name`
                    // actually changes. For field 5 in language 2, this rewrites the name of row
                    // (5, 2) and nothing else. Moving a name to another language takes a delete
                    // and an insert.
                    int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "customization_field_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) + "'  where `id_customization_field`= '" + SqlText.Escape(instance.Id_customization_field) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
               }
               catch (Exception)
               {
                    // Rethrows unchanged.
                    throw;
               }
          }

          public async Task UpdateDirectly(ps_customization_field_langDTO instance, string constant, string tableName)
          {
               try
               {
                    int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "customization_field_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) + "'  where `id_customization_field`= '" + SqlText.Escape(instance.Id_customization_field) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }

          public async Task Delete(ps_customization_field_langDTO instance)
          {
               try
               {
                    // Both keys must be set on the DTO; this removes one language row and leaves
                    // the field's other languages in place.
                    int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customization_field_lang` WHERE `id_customization_field` = '" + SqlText.Escape(instance.Id_customization_field) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }

          public async Task DeleteDirectly(ps_customization_field_langDTO instance, string constant, string tableName)
          {
               try
               {
                    // Same single-row delete as Delete.
                    int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customization_field_lang` WHERE `id_customization_field` = '" + SqlText.Escape(instance.Id_customization_field) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }
     }
}
