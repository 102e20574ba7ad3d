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
    /// Definición de la clase para manejar la instancia ps_in_order_products_packedDTO de la tabla ps_in_order_products_packed 
    /// </summary>
    public class PsInOrderProductsPackedTable : QueryBD<ps_in_order_products_packedDTO>, IAccesoDatos<ps_in_order_products_packedDTO>
    {

        /// <summary>
        /// Supplies strBDPrefix, which is placed directly in front of every table name this class
        /// builds.
        /// </summary>
        private ISettingsService settingsService;

        /// <summary>
        /// The settings service is kept rather than read once, so the prefix is read again on every
        /// query.
        /// </summary>
        public PsInOrderProductsPackedTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        
        /// <summary>
        ///  Método de la instancia ps_in_order_products_packedDTO que realiza un select de todos los campos en la tabla ps_in_order_products_packed
        /// </summary>
        public async Task<List<ps_in_order_products_packedDTO>> Select()
        {

            // With prefix "ps_" this reads from ps_in_order_products_packed. An empty table gives
            // an empty list.
            List<ps_in_order_products_packedDTO> lstInOrderProductsPacked = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix+ "in_order_products_packed;");
            return lstInOrderProductsPacked;
        }

        /// <summary>
        /// Despite the parameter name, strID is matched against id_order. The list holds every
        /// packed line of that order, or nothing if the order has no rows.
        /// </summary>
        public async Task<List<ps_in_order_products_packedDTO>> Select(string strID)
        {

            // strID goes through Escapar before it is placed between single quotes. A null strID
            // becomes '', which matches only rows whose id_order compares equal to an empty
            // string.
            List<ps_in_order_products_packedDTO> lstInOrderProductsPacked = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "in_order_products_packed WHERE id_order = '" + Escapar(strID) + "' ;");
            return lstInOrderProductsPacked;
        }

        /// <summary>
        /// Método de la instancia ps_in_order_products_packedDTO que realiza un Insert de todos los campos [Activo] en la tabla ps_in_order_products_packed
        /// </summary>
        /// <param name="instance">Instancia con los datos que se insertaran en la tabla ps_in_order_products_packed de la base de datos</param>
        /// <returns>Entero con Id en caso de exito o 0 en caso de ocurrir una excepción</returns>
        public async Task<int> Insert(ps_in_order_products_packedDTO instance)
        {
            // Any exception from building or running the command ends up in the catch, so callers
            // see 0 rather than an exception.
            try
            {
                // The six values are written in the same order as the column list. Keep both lists
                // aligned when adding a column. Each value is quoted as text and MySQL converts it
                // to the column type. A null property becomes ''.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_order_products_packed` (`id_order`,`id_product`,`id_product_attribute`,`ubication_reference`,`quantity_packed`,`quantity_remaining`) VALUES('" + Escapar(instance.Id_order) + "','" + Escapar(instance.Id_product) + "','" + Escapar(instance.Id_product_attribute) + "','" + Escapar(instance.Ubication_reference) + "','" + Escapar(instance.Quantity_packed) + "','" + Escapar(instance.Quantity_remaining) + "');");
                
                return baseId;
            }
            catch (Exception ex)
            {
                // A 0 result cannot be told apart from a command that really returned 0.
                return 0;
            }
        }


         /// <summary>
        /// Método de la instancia ps_in_order_products_packedDTO que inserta directamente una instancia en la tabla ps_in_order_products_packed
        /// </summary>
        /// <param name="instance">Instancia con los datos que se insertaran en la tabla ps_in_order_products_packed de la base de datos</param>
        /// <param name="constant">Variable string con la constante</param>
        /// <param name="tableName">Variable string con el nombre de la tabla</param>
        /// <returns>Entero con Id en caso de éxito o 0 en caso de ocurrir una excepción</returns>
        public async Task<int> InsertDirectly(ps_in_order_products_packedDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert. The constant and tableName arguments do not change the
                // target table or the values.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_order_products_packed` (`id_order`,`id_product`,`id_product_attribute`,`ubication_reference`,`quantity_packed`,`quantity_remaining`) VALUES('" + Escapar(instance.Id_order) + "','" + Escapar(instance.Id_product) + "','" + Escapar(instance.Id_product_attribute) + "','" + Escapar(instance.Ubication_reference) + "','" + Escapar(instance.Quantity_packed) + "','" + Escapar(instance.Quantity_remaining) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }


        /// <summary>
        ///  Método de la instancia ps_in_order_products_packedDTO que realiza un delete de la instancia recibida en la tabla ps_in_order_products_packed
        /// </summary>
        /// <param name="instance">Instancia con los datos que se eliminarán en la tabla ps_in_order_products_packed de la base de datos</param>
        public async Task Delete(ps_in_order_products_packedDTO instance)
        {
            try
            {
                // Rows are matched by order, product and product attribute together. Every row
                // sharing all three is removed, and a mismatch in any one deletes nothing.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_order_products_packed` WHERE `id_order` = '" + Escapar(instance.Id_order) + "' AND `id_product`= '"+Escapar(instance.Id_product)+"' AND `id_product_attribute`= '"+Escapar(instance.Id_product_attribute)+"';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_in_order_products_packedDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement and match rule as Delete. The extra arguments are not part of the
                // SQL.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_order_products_packed` WHERE `id_order` = '" + Escapar(instance.Id_order) + "' AND `id_product`= '" + Escapar(instance.Id_product) + "' AND `id_product_attribute`= '" + Escapar(instance.Id_product_attribute) + "';");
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
            // A null value becomes an empty string, so the column receives '' instead of SQL NULL.
            if (valor == null)
            {
                return string.Empty;
            }
            // Backslashes are doubled and single quotes are doubled, so the value stays inside its
            // quotes. For example, O'Brien\x becomes O''Brien\\x. ToString follows the current
            // culture, so decimals and dates take that culture's format, and booleans become True
            // or False.
            return valor.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
        

        public async Task Update(ps_in_order_products_packedDTO instance)
        {
            try
            {
                await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_order_products_packed` set `ubication_reference` = @p0, `quantity_packed` = @p1, `quantity_remaining` = @p2 WHERE `id_order` = @p3 AND `id_product` = @p4 AND `id_product_attribute` = @p5;", instance.Ubication_reference, instance.Quantity_packed, instance.Quantity_remaining, instance.Id_order, instance.Id_product, instance.Id_product_attribute);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
