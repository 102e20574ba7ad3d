/*
 * Keeps customization rows in step with ps_customizationDTO. Each row links a cart, product,
 * product attribute and delivery address, and carries quantity counters and an in_cart flag. Each
 * method concatenates a prefixed SQL statement, escaping every DTO value with SqlText.Escape, and
 * runs it through the inherited ejecutarConsulta or ejecutarComando. Lookups, updates and deletes
 * use id_customization; inserts report failure as 0, while updates and deletes rethrow. The
 * Directly overloads run the same text as the plain ones.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
     public class PsCustomizationTable : QueryBD<ps_customizationDTO>, IAccesoDatos<ps_customizationDTO>
     {
          private ISettingsService settingsService;

          public PsCustomizationTable(ISettingsService settingsService)
          {
               this.settingsService = settingsService;
          }

          public async Task<List<ps_customizationDTO>> Select()
          {
               // Every customization of every cart, unfiltered.
               List<ps_customizationDTO> lstCustomization = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customization;");
               return lstCustomization;
          }

          public async Task<List<ps_customizationDTO>> Select(string strID)
          {
               // Returns an empty list when no row has this id.
               List<ps_customizationDTO> lstCustomization = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customization WHERE id_customization = '" + SqlText.Escape(strID) + "' ;");
               return lstCustomization;
          }

          public async Task<int> Insert(ps_customizationDTO instance)
          {
               try
               {
                    // Eight columns in this order, with id_customization left to the database.
                    // quantity, quantity_refunded and quantity_returned are written as given, with
                    // no check between them here.
                    int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customization` (`id_product_attribute`,`id_address_delivery`,`id_cart`,`id_product`,`quantity`,`quantity_refunded`,`quantity_returned`,`in_cart`) VALUES('" + SqlText.Escape(instance.Id_product_attribute) + "','" + SqlText.Escape(instance.Id_address_delivery) + "','" + SqlText.Escape(instance.Id_cart) + "','" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Quantity) + "','" + SqlText.Escape(instance.Quantity_refunded) + "','" + SqlText.Escape(instance.Quantity_returned) + "','" + SqlText.Escape(instance.In_cart) + "');");
                    return baseId;
               }
               catch (Exception)
               {
                    // Any exception becomes 0.
                    return 0;
               }
          }

          public async Task<int> InsertDirectly(ps_customizationDTO instance, string constant, string tableName)
          {
               try
               {
                    // Same statement as Insert.
                    int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customization` (`id_product_attribute`,`id_address_delivery`,`id_cart`,`id_product`,`quantity`,`quantity_refunded`,`quantity_returned`,`in_cart`) VALUES('" + SqlText.Escape(instance.Id_product_attribute) + "','" + SqlText.Escape(instance.Id_address_delivery) + "','" + SqlText.Escape(instance.Id_cart) + "','" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Quantity) + "','" + SqlText.Escape(instance.Quantity_refunded) + "','" + SqlText.Escape(instance.Quantity_returned) + "','" + SqlText.Escape(instance.In_cart) + "');");
                    return baseId;
               }
               catch (Exception)
               {
                    return 0;
               }
          }

          public async Task Update(ps_customizationDTO instance)
          {
               try
               {
                    // Writes all eight columns at once, so the DTO must hold current values for
                    // each. For example, raising quantity_refunded from 0 to 1 while quantity
                    // holds a stale value stores that stale quantity too.
                    int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "customization` set `id_product_attribute`='" + SqlText.Escape(instance.Id_product_attribute) + "', `id_address_delivery`='" + SqlText.Escape(instance.Id_address_delivery) + "', `id_cart`='" + SqlText.Escape(instance.Id_cart) + "', `id_product`='" + SqlText.Escape(instance.Id_product) + "', `quantity`='" + SqlText.Escape(instance.Quantity) + "', `quantity_refunded`='" + SqlText.Escape(instance.Quantity_refunded) + "', `quantity_returned`='" + SqlText.Escape(instance.Quantity_returned) + "', `in_cart`='" + SqlText.Escape(instance.In_cart) + "'  where `id_customization`= '" + SqlText.Escape(instance.Id_customization) + "';");
               }
               catch (Exception)
               {
                    // Rethrows the original exception unchanged.
                    throw;
               }
          }

          public async Task UpdateDirectly(ps_customizationDTO instance, string constant, string tableName)
          {
               try
               {
                    int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "customization` set `id_product_attribute`='" + SqlText.Escape(instance.Id_product_attribute) + "', `id_address_delivery`='" + SqlText.Escape(instance.Id_address_delivery) + "', `id_cart`='" + SqlText.Escape(instance.Id_cart) + "', `id_product`='" + SqlText.Escape(instance.Id_product) + "', `quantity`='" + SqlText.Escape(instance.Quantity) + "', `quantity_refunded`='" + SqlText.Escape(instance.Quantity_refunded) + "', `quantity_returned`='" + SqlText.Escape(instance.Quantity_returned) + "', `in_cart`='" + SqlText.Escape(instance.In_cart) + "'  where `id_customization`= '" + SqlText.Escape(instance.Id_customization) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }

          public async Task Delete(ps_customizationDTO instance)
          {
               try
               {
                    // Removes the row keyed by id_customization; a missing id deletes nothing.
                    int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customization` WHERE `id_customization` = '" + SqlText.Escape(instance.Id_customization) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }

          public async Task DeleteDirectly(ps_customizationDTO instance, string constant, string tableName)
          {
               try
               {
                    // Same statement as Delete.
                    int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customization` WHERE `id_customization` = '" + SqlText.Escape(instance.Id_customization) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }
     }
}
