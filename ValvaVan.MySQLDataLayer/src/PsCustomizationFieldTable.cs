/*
 * Reads and writes customization_field rows, each tied to a product by id_product and carrying
 * type and required. It does this through prefixed SQL text handed to the QueryBD methods
 * ejecutarConsulta and ejecutarComando, with values escaped by SqlText.Escape and quoted. Rows are
 * keyed by id_customization_field for lookups, updates and deletes. Inserts turn exceptions into 0
 * and the other writes rethrow. Each Directly method sends the same SQL as its plain counterpart.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
     public class PsCustomizationFieldTable : QueryBD<ps_customization_fieldDTO>, IAccesoDatos<ps_customization_fieldDTO>
     {
          private ISettingsService settingsService;

          public PsCustomizationFieldTable(ISettingsService settingsService)
          {
               this.settingsService = settingsService;
          }

          public async Task<List<ps_customization_fieldDTO>> Select()
          {
               // All fields for all products, with no ORDER BY.
               List<ps_customization_fieldDTO> lstCustomizationField = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customization_field;");
               return lstCustomizationField;
          }

          public async Task<List<ps_customization_fieldDTO>> Select(string strID)
          {
               // Rows whose id_customization_field matches; the list is empty when none do.
               List<ps_customization_fieldDTO> lstCustomizationField = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customization_field WHERE id_customization_field = '" + SqlText.Escape(strID) + "' ;");
               return lstCustomizationField;
          }

          public async Task<int> Insert(ps_customization_fieldDTO instance)
          {
               try
               {
                    // The key is not listed and comes from the database. type and required go in
                    // as quoted literals that MySQL converts to the column types.
                    int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customization_field` (`id_product`,`type`,`required`) VALUES('" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Type) + "','" + SqlText.Escape(instance.Required) + "');");
                    return baseId;
               }
               catch (Exception)
               {
                    // Any exception turns into a 0 result.
                    return 0;
               }
          }

          public async Task<int> InsertDirectly(ps_customization_fieldDTO instance, string constant, string tableName)
          {
               try
               {
                    // Same statement as Insert.
                    int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customization_field` (`id_product`,`type`,`required`) VALUES('" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Type) + "','" + SqlText.Escape(instance.Required) + "');");
                    return baseId;
               }
               catch (Exception)
               {
                    return 0;
               }
          }

          public async Task Update(ps_customization_fieldDTO instance)
          {
               try
               {
                    // Changing id_product moves the field to another product. Its names in
                    // customization_field_lang still point at the same id_customization_field.
                    int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "customization_field` set `id_product`='" + SqlText.Escape(instance.Id_product) + "', `type`='" + SqlText.Escape(instance.Type) + "', `required`='" + SqlText.Escape(instance.Required) + "'  where `id_customization_field`= '" + SqlText.Escape(instance.Id_customization_field) + "';");
               }
               catch (Exception)
               {
                    // Rethrows unchanged.
                    throw;
               }
          }

          public async Task UpdateDirectly(ps_customization_fieldDTO instance, string constant, string tableName)
          {
               try
               {
                    int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "customization_field` set `id_product`='" + SqlText.Escape(instance.Id_product) + "', `type`='" + SqlText.Escape(instance.Type) + "', `required`='" + SqlText.Escape(instance.Required) + "'  where `id_customization_field`= '" + SqlText.Escape(instance.Id_customization_field) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }

          public async Task Delete(ps_customization_fieldDTO instance)
          {
               try
               {
                    // Deletes only this row. Its language rows in customization_field_lang are not
                    // removed by this statement and have to be removed through
                    // PsCustomizationFieldLangTable.
                    int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customization_field` WHERE `id_customization_field` = '" + SqlText.Escape(instance.Id_customization_field) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }

          public async Task DeleteDirectly(ps_customization_fieldDTO instance, string constant, string tableName)
          {
               try
               {
                    // Same statement as Delete.
                    int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customization_field` WHERE `id_customization_field` = '" + SqlText.Escape(instance.Id_customization_field) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }
     }
}
