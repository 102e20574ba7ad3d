/*
 * Maps the customer table, under the configured prefix, to ps_customerDTO through string-built SQL
 * run by the inherited ejecutarConsulta and ejecutarComando. Reads return lists, which are empty
 * when nothing matches. Writes copy every DTO field through SqlText.Escape into single-quoted
 * literals. Unlike the other table classes here, none of its methods catches exceptions, and
 * Delete only flags the row instead of removing it.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
     public class PsCustomerTable : QueryBD<ps_customerDTO>, IAccesoDatos<ps_customerDTO>
     {
          /// <summary>
          /// Supplies strBDPrefix, read each time a statement is built.
          /// </summary>
          private ISettingsService settingsService;

          public PsCustomerTable(ISettingsService settingsService)
          {
               this.settingsService = settingsService;
          }

          public async Task<List<ps_customerDTO>> Select()
          {
               // No WHERE clause, so rows flagged by Delete are returned along with active ones.
               List<ps_customerDTO> lstClientes = await ejecutarConsulta("Select * from " + settingsService.strBDPrefix + "customer");
               return lstClientes;
          }

          public async Task<List<ps_customerDTO>> Select(string strId)
          {
               // Matches on id_customer and also returns a row flagged deleted; the list is empty
               // when no customer has that id.
               List<ps_customerDTO> lstClientes = await ejecutarConsulta("Select * from " + settingsService.strBDPrefix + "customer where id_customer = '" + SqlText.Escape(strId) +"';");
               return lstClientes;
          }

          public async Task<int> Insert(ps_customerDTO obNuevo)
          {
               // Lists thirty columns, every one but id_customer, which the database supplies.
               // passwd and secure_key are written exactly as the DTO holds them, so any hashing
               // must already have been done by the caller. The result is what ejecutarComando
               // returns, and exceptions propagate.
               int intId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customer` (`id_shop_group`,`id_shop`,`id_gender`,`id_default_group`,`id_lang`,`id_risk`,`company`,`siret`,`ape`,`firstname`,`lastname`,`email`,`passwd`,`last_passwd_gen`,`birthday`,`newsletter`,`ip_registration_newsletter`,`newsletter_date_add`,`optin`,`website`,`outstanding_allow_amount`,`show_public_prices`,`max_payment_days`,`secure_key`,`note`,`active`,`is_guest`,`deleted`,`date_add`,`date_upd`) VALUES('" + SqlText.Escape(obNuevo.Id_shop_group) + "','" + SqlText.Escape(obNuevo.Id_shop) + "','" + SqlText.Escape(obNuevo.Id_gender) + "','" + SqlText.Escape(obNuevo.Id_default_group) + "','" + SqlText.Escape(obNuevo.Id_lang) + "','" + SqlText.Escape(obNuevo.Id_risk) + "','" + SqlText.Escape(obNuevo.Company) + "','" + SqlText.Escape(obNuevo.Siret) + "','" + SqlText.Escape(obNuevo.Ape) + "','" + SqlText.Escape(obNuevo.Firstname) + "','" + SqlText.Escape(obNuevo.Lastname) + "','" + SqlText.Escape(obNuevo.Email) + "','" + SqlText.Escape(obNuevo.Passwd) + "','" + SqlText.Escape(obNuevo.Last_passwd_gen) + "','" + SqlText.Escape(obNuevo.Birthday) + "','" + SqlText.Escape(obNuevo.Newsletter) + "','" + SqlText.Escape(obNuevo.Ip_registration_newsletter) + "','" + SqlText.Escape(obNuevo.Newsletter_date_add) + "','" + SqlText.Escape(obNuevo.Optin) + "','" + SqlText.Escape(obNuevo.Website) + "','" + SqlText.Escape(obNuevo.Outstanding_allow_amount) + "','" + SqlText.Escape(obNuevo.Show_public_prices) + "','" + SqlText.Escape(obNuevo.Max_payment_days) + "','" + SqlText.Escape(obNuevo.Secure_key) + "','" + SqlText.Escape(obNuevo.Note) + "','" + SqlText.Escape(obNuevo.Active) + "','" + SqlText.Escape(obNuevo.Is_guest) + "','" + SqlText.Escape(obNuevo.Deleted) + "','" + SqlText.Escape(obNuevo.Date_add) + "','" + SqlText.Escape(obNuevo.Date_upd) + "');");
               return intId;
          }

          public async Task Update(ps_customerDTO obActualizar)
          {
               // Writes every column except date_add, so the creation date set at insert survives
               // updates. date_upd takes whatever the DTO carries, so the caller must set it. The
               // row is chosen by id_customer, and an unknown id updates nothing.
               await ejecutarComando("Update `" + settingsService.strBDPrefix + "customer` set `id_shop_group`='" + SqlText.Escape(obActualizar.Id_shop_group) + "', `id_shop`='" + SqlText.Escape(obActualizar.Id_shop) + "', `id_gender`='" + SqlText.Escape(obActualizar.Id_gender) + "', `id_default_group`='" + SqlText.Escape(obActualizar.Id_default_group) + "', `id_lang`='" + SqlText.Escape(obActualizar.Id_lang) + "', `id_risk`='" + SqlText.Escape(obActualizar.Id_risk) + "', `company`='" + SqlText.Escape(obActualizar.Company) + "', `siret`='" + SqlText.Escape(obActualizar.Siret) + "', `ape`='" + SqlText.Escape(obActualizar.Ape) + "', `firstname`='" + SqlText.Escape(obActualizar.Firstname) + "', `lastname`='" + SqlText.Escape(obActualizar.Lastname) + "', `email`='" + SqlText.Escape(obActualizar.Email) + "', `passwd`='" + SqlText.Escape(obActualizar.Passwd) + "', `last_passwd_gen`='" + SqlText.Escape(obActualizar.Last_passwd_gen) + "', `birthday`='" + SqlText.Escape(obActualizar.Birthday) + "', `newsletter`='" + SqlText.Escape(obActualizar.Newsletter) + "', `ip_registration_newsletter`='" + SqlText.Escape(obActualizar.Ip_registration_newsletter) + "', `newsletter_date_add`='" + SqlText.Escape(obActualizar.Newsletter_date_add) + "', `optin`='" + SqlText.Escape(obActualizar.Optin) + "', `website`='" + SqlText.Escape(obActualizar.Website) + "', `outstanding_allow_amount`='" + SqlText.Escape(obActualizar.Outstanding_allow_amount) + "', `show_public_prices`='" + SqlText.Escape(obActualizar.Show_public_prices) + "', `max_payment_days`='" + SqlText.Escape(obActualizar.Max_payment_days) + "', `secure_key`='" + SqlText.Escape(obActualizar.Secure_key) + "', `note`='" + SqlText.Escape(obActualizar.Note) + "', `active`='" + SqlText.Escape(obActualizar.Active) + "', `is_guest`='" + SqlText.Escape(obActualizar.Is_guest) + "', `deleted`='" + SqlText.Escape(obActualizar.Deleted) + "', `date_upd`='" + SqlText.Escape(obActualizar.Date_upd) + "'  where `id_customer`= '" + SqlText.Escape(obActualizar.Id_customer) + "';");
          }

          public async Task Delete(ps_customerDTO objeto)
          {
               // Soft delete: only sets deleted to '1', so the row remains and both Select
               // overloads still return it. Calling it twice leaves the same state.
               int intId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "customer` set `deleted`='1' where `id_customer`= '" + SqlText.Escape(objeto.Id_customer) + "';");
          }
     }
}
