using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables
{   /// <summary>
    /// Definición de la clase para manejar la instancia ps_in_payment_methodDTO de la tabla ps_in_payment_method 
    /// </summary>
    public class PsInPaymentMethodTable : QueryBD<ps_in_payment_methodDTO>, IAccesoDatos<ps_in_payment_methodDTO>
    {

        /// <summary>
        /// Provides the prefix placed before in_payment_method in each statement.
        /// </summary>
        private ISettingsService settingsService;

        public PsInPaymentMethodTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        
        /// <summary>
        ///  Método de la instancia ps_in_payment_methodDTO que realiza un select de todos los campos en la tabla ps_in_payment_method
        /// </summary>
        public async Task<List<ps_in_payment_methodDTO>> Select()
        {

            // With prefix "ps_" this reads ps_in_payment_method in full. An empty table gives an
            // empty list.
            List<ps_in_payment_methodDTO> lstInPaymentMethod = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix+ "in_payment_method;");
            return lstInPaymentMethod;
        }

        /// <summary>
        /// strID is matched with id_payment_method. The result is a list, empty when no method has
        /// that id.
        /// </summary>
        public async Task<List<ps_in_payment_methodDTO>> Select(string strID)
        {

            // A null strID becomes '' inside the quotes.
            List<ps_in_payment_methodDTO> lstInPaymentMethod = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "in_payment_method WHERE id_payment_method = '" + Escapar(strID) + "' ;");
            return lstInPaymentMethod;
        }

        /// <summary>
        /// Método de la instancia ps_in_payment_methodDTO que realiza un Insert de todos los campos [Activo] en la tabla ps_in_payment_method
        /// </summary>
        /// <param name="instance">Instancia con los datos que se insertaran en la tabla ps_in_payment_method de la base de datos</param>
        /// <returns>Entero con Id en caso de exito o 0 en caso de ocurrir una excepción</returns>
        public async Task<int> Insert(ps_in_payment_methodDTO instance)
        {
            // Any exception leads to a return value of 0, so a 0 here means the insert failed or
            // the command itself returned 0.
            try
            {
                // Ten columns are listed and ten values follow in the same order. Inserting or
                // moving a column means editing both lists in step. id_payment_method is not sent.
                // Boolean properties reach MySQL as the text True or False through ToString, and
                // numbers and dates use the current culture's format.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_payment_method` (`account_id`,`name`,`description`,`is_paid`,`is_factured`,`is_payment_due`,`due_number`,`days_between_due`,`tpv_disponibility`,`first_day_on_creation`) VALUES('" 
                + Escapar(instance.Account_id) + "','" 
                + Escapar(instance.Name) + "','" 
                + Escapar(instance.Description) + "','" 
                + Escapar(instance.Is_paid) + "','" 
                + Escapar(instance.Is_factured) + "','"
                + Escapar(instance.Is_payment_due) + "','"
                + Escapar(instance.Due_number) + "','"
                + Escapar(instance.Days_between_due) + "','"
                + Escapar(instance.Tpv_disponibility) + "','"
                + Escapar(instance.First_day_on_creation) +"');");
                
                return baseId;
            }
            catch (Exception ex)
            {
                // No exception detail is passed on; only 0 is returned.
                return 0;
            }
        }


         /// <summary>
        /// Método de la instancia ps_in_payment_methodDTO que inserta directamente una instancia en la tabla ps_in_payment_method
        /// </summary>
        /// <param name="instance">Instancia con los datos que se insertaran en la tabla ps_in_payment_method de la base de datos</param>
        /// <param name="constant">Variable string con la constante</param>
        /// <param name="tableName">Variable string con el nombre de la tabla</param>
        /// <returns>Entero con Id en caso de éxito o 0 en caso de ocurrir una excepción</returns>
        public async Task<int> InsertDirectly(ps_in_payment_methodDTO instance, string constant, string tableName)
        {
            try
            {
                // Same ten-column statement as Insert. constant and tableName do not alter it.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_payment_method` (`account_id`,`name`,`description`,`is_paid`,`is_factured`,`is_payment_due`,`due_number`,`days_between_due`,`tpv_disponibility`,`first_day_on_creation`) VALUES('"
                + Escapar(instance.Account_id) + "','"
                + Escapar(instance.Name) + "','"
                + Escapar(instance.Description) + "','"
                + Escapar(instance.Is_paid) + "','"
                + Escapar(instance.Is_factured) + "','"
                + Escapar(instance.Is_payment_due) + "','"
                + Escapar(instance.Due_number) + "','"
                + Escapar(instance.Days_between_due) + "','"
                + Escapar(instance.Tpv_disponibility) + "','"
                + Escapar(instance.First_day_on_creation) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        ///  Método de la instancia ps_in_payment_methodDTO que realiza un update de la instancia recibida en la tabla ps_in_payment_method
        /// </summary>
        /// <param name="instance">Instancia con los datos que se actualizán en la tabla ps_in_payment_method de la base de datos</param>
        public async Task Update(ps_in_payment_methodDTO instance)
        {


            // Failures are passed on to the caller through the returned Task.
            try
            {
                // All ten columns are overwritten from the instance, so a property left null sets
                // its column to ''. The row is chosen by id_payment_method. An id that matches
                // nothing updates no row.
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_payment_method` set "                 
                
                    + "`account_id`='" + Escapar(instance.Account_id) + "', " 
                + "`name`='" + Escapar(instance.Name) + "', "
                +  "`description`='" + Escapar(instance.Description) + "', "
                + "`is_paid`='" + Escapar(instance.Is_paid) + "', "
                + "`is_factured`='" + Escapar(instance.Is_factured) + "', "
                + "`is_payment_due`='" + Escapar(instance.Is_payment_due) + "', "
                + "`due_number`='" + Escapar(instance.Due_number) + "', "
                + "`days_between_due`='" + Escapar(instance.Days_between_due) + "', "
                + "`tpv_disponibility`='" + Escapar(instance.Tpv_disponibility) + "', "
                + "`first_day_on_creation`='" + Escapar(instance.First_day_on_creation)+ "' "                 
                + "where `id_payment_method`= '" + Escapar(instance.Id_payment_method)+ "';");
            }
            catch (Exception ex)
            {
                throw;

            }
        }


        /// <summary>
        /// Same statement as Update. The two extra parameters do not reach the SQL.
        /// </summary>
        public async Task UpdateDirectly(ps_in_payment_methodDTO instance, string constant, string tableName)
        {


            try
            {
                // Same full overwrite keyed by id_payment_method as Update.
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_payment_method` set "

                    + "`account_id`='" + Escapar(instance.Account_id) + "', "
                + "`name`='" + Escapar(instance.Name) + "', "
                + "`description`='" + Escapar(instance.Description) + "', "
                + "`is_paid`='" + Escapar(instance.Is_paid) + "', "
                + "`is_factured`='" + Escapar(instance.Is_factured) + "', "
                + "`is_payment_due`='" + Escapar(instance.Is_payment_due) + "', "
                + "`due_number`='" + Escapar(instance.Due_number) + "', "
                + "`days_between_due`='" + Escapar(instance.Days_between_due) + "', "
                + "`tpv_disponibility`='" + Escapar(instance.Tpv_disponibility) + "', "
                + "`first_day_on_creation`='" + Escapar(instance.First_day_on_creation) + "' "
                + "where `id_payment_method`= '" + Escapar(instance.Id_payment_method) + "';");
            }
            catch (Exception ex)
            {
                throw;

            }
        }


        /// <summary>
        ///  Método de la instancia ps_in_payment_methodDTO que realiza un delete de la instancia recibida en la tabla ps_in_payment_method
        /// </summary>
        /// <param name="instance">Instancia con los datos que se eliminarán en la tabla ps_in_payment_method de la base de datos</param>
        public async Task Delete(ps_in_payment_methodDTO instance)
        {
            try
            {
                // Removes the single method with this id. A null id becomes '' and is compared as
                // such.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_payment_method` WHERE `id_payment_method` = '" + Escapar(instance.Id_payment_method) + "'");
            }
            catch (Exception ex)
            {
                throw;
                
            }
        }

        public async Task DeleteDirectly(ps_in_payment_methodDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_payment_method` WHERE `id_payment_method` = '" + Escapar(instance.Id_payment_method) + "'");
            }
            catch (Exception ex)
            {
                throw;

            }
        }

        /// <summary>
        /// Escapa un valor para incluirlo entre comillas simples en una sentencia SQL
        /// </summary>
        private static string Escapar(object valor)
        {
            // Null yields '', so nullable columns are never set to NULL through this class.
            if (valor == null)
            {
                return string.Empty;
            }
            // Backslashes are doubled and then quotes are doubled. For example, 50\'% becomes
            // 50\\''%.
            return valor.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
