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
    /// Definición de la clase para manejar la instancia ps_in_product_ubicationDTO de la tabla ps_in_product_ubication 
    /// </summary>
    public class PsInProductUbicationTable : QueryBD<ps_in_product_ubicationDTO>, IAccesoDatos<ps_in_product_ubicationDTO>
    {

        /// <summary>
        /// Holds the prefix used to form in_product_ubication.
        /// </summary>
        private ISettingsService settingsService;

        public PsInProductUbicationTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        
        /// <summary>
        ///  Método de la instancia ps_in_product_ubicationDTO que realiza un select de todos los campos en la tabla ps_in_product_ubication
        /// </summary>
        public async Task<List<ps_in_product_ubicationDTO>> Select()
        {

            // With prefix "ps_" the table is ps_in_product_ubication. An empty table gives an
            // empty list.
            List<ps_in_product_ubicationDTO> lstInProductUbication = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix+ "in_product_ubication;");
            return lstInProductUbication;
        }

        /// <summary>
        /// strID is matched with id_product_ubication, so this looks up one location row by its id,
        /// not by product.
        /// </summary>
        public async Task<List<ps_in_product_ubicationDTO>> Select(string strID)
        {

            // A null strID is sent as ''.
            List<ps_in_product_ubicationDTO> lstInProductUbication = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "in_product_ubication WHERE id_product_ubication = '" + Escapar(strID) + "' ;");
            return lstInProductUbication;
        }

        /// <summary>
        /// Método de la instancia ps_in_product_ubicationDTO que realiza un Insert de todos los campos [Activo] en la tabla ps_in_product_ubication
        /// </summary>
        /// <param name="instance">Instancia con los datos que se insertaran en la tabla ps_in_product_ubication de la base de datos</param>
        /// <returns>Entero con Id en caso de exito o 0 en caso de ocurrir una excepción</returns>
        public async Task<int> Insert(ps_in_product_ubicationDTO instance)
        {
            // Exceptions end in a 0 result.
            try
            {
                // Eight columns and eight values in the same order: product, combination,
                // warehouse, aisle, shelves, shelf, quantity, default flag. The default flag
                // reaches MySQL as True or False text when it is a boolean. Nothing here clears
                // another row's default flag.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_product_ubication` (`id_product`,`id_product_combination`,`id_warehouse`,`id_aisle`,`id_shelves`,`id_shelf`,`quantity`,`default_ubication`) VALUES('" + 
                    Escapar(instance.Id_product) + "','" + 
                    Escapar(instance.Id_product_combination) + "','"+
                    Escapar(instance.Id_warehouse) + "','"+
                    Escapar(instance.Id_aisle) + "','"+
                    Escapar(instance.Id_shelves) + "','"+
                    Escapar(instance.Id_shelf) + "','"+
                    Escapar(instance.Quantity)+ "','"+
                    Escapar(instance.Default_ubication) + "');");
                
                return baseId;
            }
            catch (Exception ex)
            {
                // Callers must treat 0 as failure.
                return 0;
            }
        }


         /// <summary>
        /// Método de la instancia ps_in_product_ubicationDTO que inserta directamente una instancia en la tabla ps_in_product_ubication
        /// </summary>
        /// <param name="instance">Instancia con los datos que se insertaran en la tabla ps_in_product_ubication de la base de datos</param>
        /// <param name="constant">Variable string con la constante</param>
        /// <param name="tableName">Variable string con el nombre de la tabla</param>
        /// <returns>Entero con Id en caso de éxito o 0 en caso de ocurrir una excepción</returns>
        public async Task<int> InsertDirectly(ps_in_product_ubicationDTO instance, string constant, string tableName)
        {
            try
            {
                // Same eight-column insert as Insert. constant and tableName do not take part.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_product_ubication` (`id_product`,`id_product_combination`,`id_warehouse`,`id_aisle`,`id_shelves`,`id_shelf`,`quantity`,`default_ubication`) VALUES('" +
                    Escapar(instance.Id_product) + "','" +
                    Escapar(instance.Id_product_combination) + "','" +
                    Escapar(instance.Id_warehouse) + "','" +
                    Escapar(instance.Id_aisle) + "','" +
                    Escapar(instance.Id_shelves) + "','" +
                    Escapar(instance.Id_shelf) + "','" +
                    Escapar(instance.Quantity) + "','" +
                    Escapar(instance.Default_ubication) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        ///  Método de la instancia ps_in_product_ubicationDTO que realiza un update de la instancia recibida en la tabla ps_in_product_ubication
        /// </summary>
        /// <param name="instance">Instancia con los datos que se actualizán en la tabla ps_in_product_ubication de la base de datos</param>
        public async Task Update(ps_in_product_ubicationDTO instance)
        {


            // A failed update is passed on to the caller through the Task.
            try
            {
                // Every location field, including quantity and default_ubication, is overwritten
                // from the instance. Null properties become ''. The row is selected by
                // id_product_ubication.
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_product_ubication` set `id_product`='" + Escapar(instance.Id_product) + "',"
                     + "`id_product_combination`='" + Escapar(instance.Id_product_combination) + "', "
                     + "`id_warehouse`='" + Escapar(instance.Id_warehouse) + "', "
                     + "`id_aisle`='" + Escapar(instance.Id_aisle) + "', "
                     + "`id_shelves`='" + Escapar(instance.Id_shelves) + "', "
                     + "`id_shelf`='" + Escapar(instance.Id_shelf) + "', "
                     + "`quantity`='" + Escapar(instance.Quantity) + "', "
                     + "`default_ubication`='" + Escapar(instance.Default_ubication) + "' "
                     + "where `id_product_ubication`= '"+Escapar(instance.Id_product_ubication)+"';");
            }
            catch (Exception ex)
            {
                throw;

            }
        }


        /// <summary>
        /// Same as Update. The extra parameters are not part of the SQL.
        /// </summary>
        public async Task UpdateDirectly(ps_in_product_ubicationDTO instance, string constant, string tableName)
        {


            try
            {
                // Same full overwrite keyed by id_product_ubication.
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_product_ubication` set `id_product`='" + Escapar(instance.Id_product) + "'," 
                     + "`id_product_combination`='" + Escapar(instance.Id_product_combination) + "', "
                     + "`id_warehouse`='" + Escapar(instance.Id_warehouse) + "', "
                     + "`id_aisle`='" + Escapar(instance.Id_aisle) + "', "
                     + "`id_shelves`='" + Escapar(instance.Id_shelves) + "', "
                     + "`id_shelf`='" + Escapar(instance.Id_shelf) + "', "
                     + "`quantity`='" + Escapar(instance.Quantity) + "', "
                     + "`default_ubication`='" + Escapar(instance.Default_ubication) + "' "
                     + "where `id_product_ubication`= '" + Escapar(instance.Id_product_ubication) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        ///  Método de la instancia ps_in_product_ubicationDTO que realiza un delete de la instancia recibida en la tabla ps_in_product_ubication
        /// </summary>
        /// <param name="instance">Instancia con los datos que se eliminarán en la tabla ps_in_product_ubication de la base de datos</param>
        public async Task Delete(ps_in_product_ubicationDTO instance)
        {
            try
            {
                // Removes the location row with this id only. Other locations of the same product
                // stay.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_product_ubication` WHERE `id_product_ubication` = '" + Escapar(instance.Id_product_ubication) + "'");
            }
            catch (Exception ex)
            {
                throw;
                
            }
        }

        public async Task DeleteDirectly(ps_in_product_ubicationDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_product_ubication` WHERE `id_product_ubication` = '" + Escapar(instance.Id_product_ubication) + "'");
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
            // A null value becomes '', so no column receives NULL through this class.
            if (valor == null)
            {
                return string.Empty;
            }
            // Backslashes and then quotes are doubled. For example, A\1'B becomes A\\1''B. Numeric
            // text follows the current culture.
            return valor.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
