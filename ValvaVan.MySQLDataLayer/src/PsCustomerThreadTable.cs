 /*
  * Accesses the customer_thread table through prefixed, string-built SQL, with reads going to
  * ejecutarConsulta and writes to ejecutarComando from QueryBD. The parameterless Select is a
  * listing query scoped to the configured shop. It joins each thread with its customer, its
  * contact name in the configured language and its most recent message. The other methods are
  * plain single-table operations keyed by id_customer_thread, and the Directly variants issue the
  * same SQL as their plain twins. Inserts fold exceptions into 0, while updates and deletes
  * rethrow.
  */
 using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCustomerThreadTable : QueryBD<ps_customer_threadDTO>, IAccesoDatos<ps_customer_threadDTO>
    {
          /// <summary>
          /// Provides strBDPrefix for every table name, plus strIdLang and intIdShop for the
          /// listing filter.
          /// </summary>
          private ISettingsService settingsService;

          public PsCustomerThreadTable(ISettingsService settingsService)
          {
               this.settingsService = settingsService;
          }

          public async Task<List<ps_customer_threadDTO>> Select()
          {
               // Returns one row per thread of shop intIdShop: id, customer full name, email,
               // status, the contact_lang name as tipo, and `read` from the thread's newest
               // message. The subquery picks that message as the highest id_customer_message, so
               // for messages 40, 41 and 47, row 47 supplies `read`. E's ON clause repeats the
               // customer condition, so the subquery is what ties E to the thread. strIdLang and
               // intIdShop go in unquoted as bare values. Threads with no message or no
               // contact_lang row in that language are left out; the newest date_upd comes first.
               List<ps_customer_threadDTO> lstCustomerThread = await ejecutarConsulta("select A.id_customer_thread,CONCAT(B.firstname,' ',B.lastname) as customer, A.email,A.`status`, D.name as tipo, E.`read`  from " + settingsService.strBDPrefix + "customer_thread as A INNER JOIN "+ settingsService.strBDPrefix + "customer as B ON  B.id_customer = A.id_customer INNER JOIN "+ settingsService.strBDPrefix + "contact_lang as D ON D.id_contact= A.id_contact INNER JOIN "+ settingsService.strBDPrefix + "customer_message as E ON B.id_customer = A.id_customer where D.id_lang = "+ settingsService.strIdLang +" AND A.id_shop = "+ settingsService.intIdShop.ToString() +" AND E.id_customer_message in (select MAX(id_customer_message) from "+ settingsService.strBDPrefix + "customer_message where id_customer_thread = A.id_customer_thread ) ORDER BY A.date_upd DESC");
               return lstCustomerThread;
          }

          public async Task<List<ps_customer_threadDTO>> Select(string strID)
          {
               // Plain lookup by id: all columns of the matching thread, or an empty list.
               List<ps_customer_threadDTO> lstCustomerThread = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customer_thread WHERE id_customer_thread = '" + SqlText.Escape(strID) + "' ;");
               return lstCustomerThread;
          }

          public async Task<int> Insert(ps_customer_threadDTO instance)
          {
               try
               {
                    // id_customer_thread is omitted so the database assigns it. token and both
                    // dates are written exactly as the DTO holds them.
                    int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customer_thread` (`id_shop`,`id_lang`,`id_contact`,`id_customer`,`id_order`,`id_product`,`status`,`email`,`token`,`date_add`,`date_upd`) VALUES('" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Id_contact) + "','" + SqlText.Escape(instance.Id_customer) + "','" + SqlText.Escape(instance.Id_order) + "','" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Status) + "','" + SqlText.Escape(instance.Email) + "','" + SqlText.Escape(instance.Token) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Date_upd) + "');");
                    return baseId;
               }
               catch (Exception)
               {
                    // Any exception becomes 0, so a caller must check for 0 before relying on the
                    // result.
                    return 0;
               }
          }

          public async Task<int> InsertDirectly(ps_customer_threadDTO instance, string constant, string tableName)
          {
               try
               {
                    // Identical to the statement Insert sends.
                    int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customer_thread` (`id_shop`,`id_lang`,`id_contact`,`id_customer`,`id_order`,`id_product`,`status`,`email`,`token`,`date_add`,`date_upd`) VALUES('" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Id_contact) + "','" + SqlText.Escape(instance.Id_customer) + "','" + SqlText.Escape(instance.Id_order) + "','" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Status) + "','" + SqlText.Escape(instance.Email) + "','" + SqlText.Escape(instance.Token) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Date_upd) + "');");
                    return baseId;
               }
               catch (Exception)
               {
                    return 0;
               }
          }

          public async Task Update(ps_customer_threadDTO instance)
          {
               try
               {
                    // Rewrites all eleven data columns, date_add included, of the thread matched
                    // by id_customer_thread. date_upd is not refreshed by this statement and it
                    // drives the listing order, so the caller has to set it.
                    int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "customer_thread` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `id_contact`='" + SqlText.Escape(instance.Id_contact) + "', `id_customer`='" + SqlText.Escape(instance.Id_customer) + "', `id_order`='" + SqlText.Escape(instance.Id_order) + "', `id_product`='" + SqlText.Escape(instance.Id_product) + "', `status`='" + SqlText.Escape(instance.Status) + "', `email`='" + SqlText.Escape(instance.Email) + "', `token`='" + SqlText.Escape(instance.Token) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `date_upd`='" + SqlText.Escape(instance.Date_upd) + "'  where `id_customer_thread`= '" + SqlText.Escape(instance.Id_customer_thread) + "';");
               }
               catch (Exception)
               {
                    // Rethrows the original exception unchanged.
                    throw;
               }
          }

          public async Task UpdateDirectly(ps_customer_threadDTO instance, string constant, string tableName)
          {
               try
               {
                    int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "customer_thread` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `id_contact`='" + SqlText.Escape(instance.Id_contact) + "', `id_customer`='" + SqlText.Escape(instance.Id_customer) + "', `id_order`='" + SqlText.Escape(instance.Id_order) + "', `id_product`='" + SqlText.Escape(instance.Id_product) + "', `status`='" + SqlText.Escape(instance.Status) + "', `email`='" + SqlText.Escape(instance.Email) + "', `token`='" + SqlText.Escape(instance.Token) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `date_upd`='" + SqlText.Escape(instance.Date_upd) + "'  where `id_customer_thread`= '" + SqlText.Escape(instance.Id_customer_thread) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }

          public async Task Delete(ps_customer_threadDTO instance)
          {
               try
               {
                    // Deletes the thread row only; its customer_message rows are not touched by
                    // this statement.
                    int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customer_thread` WHERE `id_customer_thread` = '" + SqlText.Escape(instance.Id_customer_thread) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }

          public async Task DeleteDirectly(ps_customer_threadDTO instance, string constant, string tableName)
          {
               try
               {
                    // Same statement as Delete.
                    int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customer_thread` WHERE `id_customer_thread` = '" + SqlText.Escape(instance.Id_customer_thread) + "';");
               }
               catch (Exception)
               {
                    throw;
               }
          }
    }
}
