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
    /// Definición de la clase para manejar la instancia ps_in_order_products_ubicationDTO de la tabla ps_in_order_products_ubication 
    /// </summary>
    public class PsInOrderProductsUbicationTable : QueryBD<ps_in_order_products_ubicationDTO>, IAccesoDatos<ps_in_order_products_ubicationDTO>
    {

        /// <summary>
        /// Holds the source of strBDPrefix, which is prepended to in_order_products_ubication in
        /// every statement.
        /// </summary>
        private ISettingsService settingsService;

        /// <summary>
        /// The prefix is read on each call, so a settings change applies to the next query.
        /// </summary>
        public PsInOrderProductsUbicationTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        
        /// <summary>
        ///  Método de la instancia ps_in_order_products_ubicationDTO que realiza un select de todos los campos en la tabla ps_in_order_products_ubication
        /// </summary>
        public async Task<List<ps_in_order_products_ubicationDTO>> Select()
        {

            // With prefix "ps_" this targets ps_in_order_products_ubication. An empty table yields
            // an empty list.
            List<ps_in_order_products_ubicationDTO> lstInOrderProductsUbication = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix+ "in_order_products_ubication;");
            return lstInOrderProductsUbication;
        }

        /// <summary>
        /// strID is compared with id_order, not with a row id. The result can hold several location
        /// rows for one order.
        /// </summary>
        public async Task<List<ps_in_order_products_ubicationDTO>> Select(string strID)
        {

            // The value is escaped and single-quoted. A null strID is sent as '' and is not
            // treated as "no filter".
            List<ps_in_order_products_ubicationDTO> lstInOrderProductsUbication = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "in_order_products_ubication WHERE id_order = '" + Escapar(strID) + "' ;");
            return lstInOrderProductsUbication;
        }

        /// <summary>
        /// Método de la instancia ps_in_order_products_ubicationDTO que realiza un Insert de todos los campos [Activo] en la tabla ps_in_order_products_ubication
        /// </summary>
        /// <param name="instance">Instancia con los datos que se insertaran en la tabla ps_in_order_products_ubication de la base de datos</param>
        /// <returns>Entero con Id en caso de exito o 0 en caso de ocurrir una excepción</returns>
        public async Task<int> Insert(ps_in_order_products_ubicationDTO instance)
        {
            // Every failure, including connection errors, is turned into a 0 return value.
            try
            {
                // The column order id_order, id_order_detail, ubication_reference, quantity must
                // match the order of the values. A null property is stored as '' and is converted
                // by MySQL to the column type.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_order_products_ubication` (`id_order`,`id_order_detail`,`ubication_reference`,`quantity`) VALUES('" + Escapar(instance.Id_order) + "','" + Escapar(instance.Id_order_detail) + "','" + Escapar(instance.Ubication_reference) + "','" + Escapar(instance.Quantity) + "');");
                
                return baseId;
            }
            catch (Exception ex)
            {
                // Callers can only detect failure through this 0.
                return 0;
            }
        }


         /// <summary>
        /// Método de la instancia ps_in_order_products_ubicationDTO que inserta directamente una instancia en la tabla ps_in_order_products_ubication
        /// </summary>
        /// <param name="instance">Instancia con los datos que se insertaran en la tabla ps_in_order_products_ubication de la base de datos</param>
        /// <param name="constant">Variable string con la constante</param>
        /// <param name="tableName">Variable string con el nombre de la tabla</param>
        /// <returns>Entero con Id en caso de éxito o 0 en caso de ocurrir una excepción</returns>
        public async Task<int> InsertDirectly(ps_in_order_products_ubicationDTO instance, string constant, string tableName)
        {
            try
            {
                // Identical to Insert. constant and tableName do not take part in the statement.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_order_products_ubication` (`id_order`,`id_order_detail`,`ubication_reference`,`quantity`) VALUES('" + Escapar(instance.Id_order) + "','" + Escapar(instance.Id_order_detail) + "','" + Escapar(instance.Ubication_reference) + "','" + Escapar(instance.Quantity) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        ///  Método de la instancia ps_in_order_products_ubicationDTO que realiza un update de la instancia recibida en la tabla ps_in_order_products_ubication
        /// </summary>
        /// <param name="instance">Instancia con los datos que se actualizán en la tabla ps_in_order_products_ubication de la base de datos</param>
        public async Task Update(ps_in_order_products_ubicationDTO instance)
        {


            // Errors reach the caller through the Task.
            try
            {
                // The WHERE clause matches id_order and id_order_detail, as Delete does, so only
                // that location row receives the reference and quantity. An order with no rows
                // changes nothing.
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_order_products_ubication` set `id_order_detail`='" + Escapar(instance.Id_order_detail) + "', `ubication_reference`='" + Escapar(instance.Ubication_reference) + "', `quantity`='" + Escapar(instance.Quantity) + "'  where `id_order`= '" + Escapar(instance.Id_order) + "' AND `id_order_detail`= '" + Escapar(instance.Id_order_detail) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        public async Task UpdateDirectly(ps_in_order_products_ubicationDTO instance, string constant, string tableName)
        {


            try
            {
                // Same statement as Update, with the same id_order and id_order_detail match. The extra arguments
                // are not used in the SQL.
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_order_products_ubication` set `id_order_detail`='" + Escapar(instance.Id_order_detail) + "', `ubication_reference`='" + Escapar(instance.Ubication_reference) + "', `quantity`='" + Escapar(instance.Quantity) + "'  where `id_order`= '" + Escapar(instance.Id_order) + "' AND `id_order_detail`= '" + Escapar(instance.Id_order_detail) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        ///  Método de la instancia ps_in_order_products_ubicationDTO que realiza un delete de la instancia recibida en la tabla ps_in_order_products_ubication
        /// </summary>
        /// <param name="instance">Instancia con los datos que se eliminarán en la tabla ps_in_order_products_ubication de la base de datos</param>
        public async Task Delete(ps_in_order_products_ubicationDTO instance)
        {
            try
            {
                // Deletion needs both id_order and id_order_detail to match. Rows of the order
                // with another detail are kept.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_order_products_ubication` WHERE `id_order` = '" + Escapar(instance.Id_order) + "' AND `id_order_detail`= '"+Escapar(instance.Id_order_detail)+"';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_in_order_products_ubicationDTO instance, string constant, string tableName)
        {
            try
            {
                // Same pair match as Delete.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_order_products_ubication` WHERE `id_order` = '" + Escapar(instance.Id_order) + "' AND `id_order_detail`= '" + Escapar(instance.Id_order_detail) + "';");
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
            // Null is sent as an empty quoted string, never as NULL.
            if (valor == null)
            {
                return string.Empty;
            }
            // Doubling backslashes and quotes keeps the text inside its single quotes. For
            // example, a\'b becomes a\\''b. Number and date text depends on the current culture
            // through ToString.
            return valor.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
