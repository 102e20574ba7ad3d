/*
 * Maps ps_transfer_controlDTO objects to rows of the prefixed transfer_control table using SQL
 * text built by string concatenation. Each row records a change of a product from an initial
 * product, combination and quantity to a final one, together with descriptions and an operation
 * date. Every value goes through EscapeSql and is wrapped in single quotes before the statement is
 * passed to the inherited ejecutarConsulta or ejecutarComando. Inserts report failure by returning
 * 0, while updates and deletes let the exception reach the caller. The Directly methods send the
 * same statements as the plain ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// The key id_transfer_control is never part of an INSERT column list; it appears only in the
    /// WHERE clauses of Select(string), Update and Delete.
    /// </summary>
    public class PsTransferControlTable : QueryBD<ps_transfer_controlDTO>, IAccesoDatos<ps_transfer_controlDTO>
    {
    
        /// <summary>
        /// Provides strBDPrefix for every statement; a null service makes each method fail with
        /// NullReferenceException when it builds its SQL.
        /// </summary>
        private ISettingsService settingsService;

        public PsTransferControlTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles each backslash and then each single quote, so the text 5' \ 3 becomes 5'' \\ 3
        /// and cannot close the surrounding quotes early. A null value becomes an empty string, so
        /// a missing description is saved as '' and not as NULL.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns all rows without any filter, including rows whose deleted column is set.
        /// </summary>
        public async Task<List<ps_transfer_controlDTO>> Select()
        {

            List<ps_transfer_controlDTO> lstTransferControl = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix+ "transfer_control;");
            return lstTransferControl;
        }
        /// <summary>
        /// strID is escaped and quoted before being compared with id_transfer_control.
        /// </summary>
        public async Task<List<ps_transfer_controlDTO>> Select(string strID)
         {
        
            List<ps_transfer_controlDTO> lstTransferControl = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix+ "transfer_control WHERE id_transfer_control = '" + EscapeSql(strID) + "' ;");
            return lstTransferControl;
        }
        /// <summary>
        /// Writes twelve columns in the fixed order shown: the initial product fields, then the
        /// operation description, then the final product fields, then the operation date and
        /// deleted. Each property value must line up with its column, because a swapped pair would
        /// store the initial and final sides the wrong way round. Any exception is caught and the
        /// method returns 0; otherwise it returns whatever ejecutarComando produced.
        /// </summary>
        public async Task<int> Insert(ps_transfer_controlDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix+ "transfer_control` (`transfer_description`,`initial_product_description`,`initial_id_product`,`initial_id_combination`,`initial_quantity`,`operation_description`,`final_product_description`,`final_id_product`,`final_id_combination`,`final_quantity`,`operation_date`,`deleted`) VALUES('" + EscapeSql(instance.Transfer_description) + "','" + EscapeSql(instance.Initial_product_description) + "','" + EscapeSql(instance.Initial_id_product) + "','" + EscapeSql(instance.Initial_id_combination) + "','" + EscapeSql(instance.Initial_quantity) + "','" + EscapeSql(instance.Operation_description) + "','" + EscapeSql(instance.Final_product_description) + "','" + EscapeSql(instance.Final_id_product) + "','" + EscapeSql(instance.Final_id_combination) + "','" + EscapeSql(instance.Final_quantity) + "','" + EscapeSql(instance.Operation_date) + "','" + EscapeSql(instance.Deleted) + "');");

               
                return baseId;

            }
            catch (Exception ex)
            {
                // Because the exception is dropped here, a caller cannot tell a database error
                // from a command that returned 0.
                return 0;

            }
        }
        /// <summary>
        /// Identical INSERT and failure handling to Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_transfer_controlDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix+ "transfer_control` (`transfer_description`,`initial_product_description`,`initial_id_product`,`initial_id_combination`,`initial_quantity`,`operation_description`,`final_product_description`,`final_id_product`,`final_id_combination`,`final_quantity`,`operation_date`,`deleted`) VALUES('" + EscapeSql(instance.Transfer_description) + "','" + EscapeSql(instance.Initial_product_description) + "','" + EscapeSql(instance.Initial_id_product) + "','" + EscapeSql(instance.Initial_id_combination) + "','" + EscapeSql(instance.Initial_quantity) + "','" + EscapeSql(instance.Operation_description) + "','" + EscapeSql(instance.Final_product_description) + "','" + EscapeSql(instance.Final_id_product) + "','" + EscapeSql(instance.Final_id_combination) + "','" + EscapeSql(instance.Final_quantity) + "','" + EscapeSql(instance.Operation_date) + "','" + EscapeSql(instance.Deleted) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;

            }
        }
        /// <summary>
        /// Overwrites every non-key column of the row whose id_transfer_control matches
        /// instance.Id_transfer_control, so a partly filled instance also overwrites the stored
        /// fields it leaves empty, storing '' where a property is null.
        /// </summary>
        public async Task Update(ps_transfer_controlDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix+ "transfer_control` set `transfer_description`='" + EscapeSql(instance.Transfer_description) + "', `initial_product_description`='" + EscapeSql(instance.Initial_product_description) + "', `initial_id_product`='" + EscapeSql(instance.Initial_id_product) + "', `initial_id_combination`='" + EscapeSql(instance.Initial_id_combination) + "', `initial_quantity`='" + EscapeSql(instance.Initial_quantity) + "', `operation_description`='" + EscapeSql(instance.Operation_description) + "', `final_product_description`='" + EscapeSql(instance.Final_product_description) + "', `final_id_product`='" + EscapeSql(instance.Final_id_product) + "', `final_id_combination`='" + EscapeSql(instance.Final_id_combination) + "', `final_quantity`='" + EscapeSql(instance.Final_quantity) + "', `operation_date`='" + EscapeSql(instance.Operation_date) + "', `deleted`='" + EscapeSql(instance.Deleted) + "'  where `id_transfer_control`= '" + EscapeSql(instance.Id_transfer_control) + "';");
                
               
            }
            catch (Exception ex)
            {
                // Rethrowing keeps the original stack trace, so update failures reach the caller,
                // unlike insert failures.
                throw;
            }
        }
        /// <summary>
        /// Same UPDATE as Update, with the same rethrow.
        /// </summary>
        public async Task UpdateDirectly(ps_transfer_controlDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix+ "transfer_control` set `transfer_description`='" + EscapeSql(instance.Transfer_description) + "', `initial_product_description`='" + EscapeSql(instance.Initial_product_description) + "', `initial_id_product`='" + EscapeSql(instance.Initial_id_product) + "', `initial_id_combination`='" + EscapeSql(instance.Initial_id_combination) + "', `initial_quantity`='" + EscapeSql(instance.Initial_quantity) + "', `operation_description`='" + EscapeSql(instance.Operation_description) + "', `final_product_description`='" + EscapeSql(instance.Final_product_description) + "', `final_id_product`='" + EscapeSql(instance.Final_id_product) + "', `final_id_combination`='" + EscapeSql(instance.Final_id_combination) + "', `final_quantity`='" + EscapeSql(instance.Final_quantity) + "', `operation_date`='" + EscapeSql(instance.Operation_date) + "', `deleted`='" + EscapeSql(instance.Deleted) + "'  where `id_transfer_control`= '" + EscapeSql(instance.Id_transfer_control) + "';");
                   
               
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes the row whose id_transfer_control equals instance.Id_transfer_control; errors
        /// are rethrown.
        /// </summary>
        public async Task Delete(ps_transfer_controlDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix+ "transfer_control` WHERE `id_transfer_control` = " + instance.Id_transfer_control);
                
                

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_transfer_controlDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix+ "transfer_control` WHERE `id_transfer_control` = " + instance.Id_transfer_control);
               
                

            }
            catch (Exception ex)
            {
                throw;
            }
        }


    }
}
