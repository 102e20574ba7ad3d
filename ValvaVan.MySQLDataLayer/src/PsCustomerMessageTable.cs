/*
 * Reads and writes rows of the customer_message table, using the table prefix from the settings
 * service. Each SQL statement is built as text and passed to the inherited ejecutarConsulta for
 * reads or ejecutarComando for writes. Every value from a DTO or caller goes through
 * SqlText.Escape and sits inside single quotes, so numbers are sent as quoted literals that MySQL
 * converts to the column type. The Directly variants send exactly the same statements as their
 * plain counterparts. Insert and InsertDirectly turn any exception into a 0 result, while Update
 * and Delete let exceptions reach the caller.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
     public class PsCustomerMessageTable : QueryBD<ps_customer_messageDTO>, IAccesoDatos<ps_customer_messageDTO>
     {
          /// <summary>
          /// Source of strBDPrefix, which is read anew each time a statement is built rather than
          /// cached here.
          /// </summary>
          private ISettingsService settingsService;

          public PsCustomerMessageTable(ISettingsService settingsService)
          {
               this.settingsService = settingsService;
          }

          public async Task<List<ps_customer_messageDTO>> Select()
          {
               // Returns every message of every thread, with no filter and no ORDER BY, so row
               // order is whatever MySQL yields.
               List<ps_customer_messageDTO> lstCustomerMessage = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customer_message;");
               return lstCustomerMessage;
          }

          public async Task<List<ps_customer_messageDTO>> Select(string strID)
          {
               // The comma join with employee is steered by IF. A message with a nonzero
               // id_employee pairs with that employee and shows their first and last name. One
               // with id_employee 0 pairs with employee 1 and shows the literal 'cliente'. For
               // example, a thread holding a reply from employee 3 and a customer message yields
               // one row named after employee 3 and one reading 'cliente', newest date_add first.
               // A message whose employee row does not exist drops out of the join.
               List<ps_customer_messageDTO> lstCustomerMessage = await ejecutarConsulta("select A.id_customer_message, IF(A.id_employee,CONCAT(B.firstname,' ',B.lastname),'cliente') as employee, A.date_add FROM " + settingsService.strBDPrefix + "customer_message as A, "+settingsService.strBDPrefix + "employee as B where IF(A.id_employee,B.id_employee = A.id_employee,B.id_employee = 1) AND A.id_customer_thread = '" + SqlText.Escape(strID) + "' ORDER BY A.date_add DESC ;");
               return lstCustomerMessage;
          }

          public async Task<int> Insert(ps_customer_messageDTO instance)
          {
               try
               {
                    // id_customer_message is not in the column list, so the database supplies the
                    // key. `read` needs its backticks because READ is a MySQL reserved word. The
                    // value returned is whatever ejecutarComando reports.
                    int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customer_message` (`id_customer_thread`,`id_employee`,`message`,`file_name`,`ip_address`,`user_agent`,`date_add`,`private`,`read`) VALUES('" + SqlText.Escape(instance.Id_customer_thread) + "','" + SqlText.Escape(instance.Id_employee) + "','" + SqlText.Escape(instance.Message) + "','" + SqlText.Escape(instance.File_name) + "','" + SqlText.Escape(instance.Ip_address) + "','" + SqlText.Escape(instance.User_agent) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Isprivate) + "','" + SqlText.Escape(instance.Read) + "');");
                    return baseId;
               }
               catch (Exception)
               {
                    // Any failure, from the connection or the SQL, comes back as 0 rather than an
                    // exception, so callers must treat 0 as a failed insert.
                    return 0;
               }
          }

          public async Task<int> InsertDirectly(ps_customer_messageDTO instance, string constant, string tableName)
          {
               try
               {
                    // Same statement as Insert; the target is always the prefixed customer_message
                    // table.
                    int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customer_message` (`id_customer_thread`,`id_employee`,`message`,`file_name`,`ip_address`,`user_agent`,`date_add`,`private`,`read`) VALUES('" + SqlText.Escape(instance.Id_customer_thread) + "','" + SqlText.Escape(instance.Id_employee) + "','" + SqlText.Escape(instance.Message) + "','" + SqlText.Escape(instance.File_name) + "','" + SqlText.Escape(instance.Ip_address) + "','" + SqlText.Escape(instance.User_agent) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Isprivate) + "','" + SqlText.Escape(instance.Read) + "');");
                    return baseId;
               }
               catch (Exception)
               {
                    return 0;
               }
          }

          public async Task Update(ps_customer_messageDTO instance)
          {
               try
               {
                    // Overwrites every column, date_add included, of the row whose
                    // id_customer_message matches; an id that matches nothing changes no row.
                    int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "customer_message` set `id_customer_thread`='" + SqlText.Escape(instance.Id_customer_thread) + "', `id_employee`='" + SqlText.Escape(instance.Id_employee) + "', `message`='" + SqlText.Escape(instance.Message) + "', `file_name`='" + SqlText.Escape(instance.File_name) + "', `ip_address`='" + SqlText.Escape(instance.Ip_address) + "', `user_agent`='" + SqlText.Escape(instance.User_agent) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `private`='" + SqlText.Escape(instance.Isprivate) + "', `read`='" + SqlText.Escape(instance.Read) + "'  where `id_customer_message`= '" + SqlText.Escape(instance.Id_customer_message) + "';");
               }
               catch (Exception)
               {
                    // Rethrows unchanged, so the caller sees the original exception and stack
                    // trace.
                    throw;
               }
          }

          public async Task UpdateDirectly(ps_customer_messageDTO instance, string constant, string tableName)
          {
               try
               {
                    int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "customer_message` set `id_customer_thread`='" + SqlText.Escape(instance.Id_customer_thread) + "', `id_employee`='" + SqlText.Escape(instance.Id_employee) + "', `message`='" + SqlText.Escape(instance.Message) + "', `file_name`='" + SqlText.Escape(instance.File_name) + "', `ip_address`='" + SqlText.Escape(instance.Ip_address) + "', `user_agent`='" + SqlText.Escape(instance.User_agent) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `private`='" + SqlText.Escape(instance.Isprivate) + "', `read`='" + SqlText.Escape(instance.Read) + "'  where `id_customer_message`= '" + SqlText.Escape(instance.Id_customer_message) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }

          public async Task Delete(ps_customer_messageDTO instance)
          {
               try
               {
                    // Removes the row outright; this statement touches no other table.
                    int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customer_message` WHERE `id_customer_message` = '" + SqlText.Escape(instance.Id_customer_message) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }

          public async Task DeleteDirectly(ps_customer_messageDTO instance, string constant, string tableName)
          {
               try
               {
                    // Same hard delete as Delete.
                    int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customer_message` WHERE `id_customer_message` = '" + SqlText.Escape(instance.Id_customer_message) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }
     }
}
