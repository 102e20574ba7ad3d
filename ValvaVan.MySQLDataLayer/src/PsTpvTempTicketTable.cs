/*
 * Manages the prefixed tpv_temp_ticket table of ticket lines. create builds the table when it is
 * absent, exists looks for it in information_schema, and the remaining methods read and write
 * single lines. Unlike the other table classes, these statements pass values through @p
 * placeholders with the arguments in matching order. No method here catches exceptions except
 * exists. Lines are keyed by the auto-increment id_linea, which Insert leaves to the database and
 * which Update and Delete use to find a row.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Objects;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Tabla ps_tpv_temp_ticket de Prestashop
    /// Clase que gestiona el acceso a la tabla
    /// </summary>
    public class PsTpvTempTicketTable : QueryBD<ps_tpv_temp_ticketDTO>, IAccesoDatos<ps_tpv_temp_ticketDTO>
    {

        private ISettingsService settingsService;

        public PsTpvTempTicketTable(ISettingsService settingsService){
          this.settingsService = settingsService;
        }

        /// <summary>
        /// Comprueba que existe la tabla y en caso negativo la crea
        /// </summary>
        public async Task<bool> create()
        {
            // id_linea is AUTO_INCREMENT and the primary key, so inserts leave it out. IF NOT
            // EXISTS leaves an existing table untouched, even one whose columns differ from this
            // layout.
            string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + settingsService.strBDPrefix + "tpv_temp_ticket` (`id_tpv` INT(32) NOT NULL,`id_equipo` INT(32) NOT NULL,`id_linea` INT(11) NOT NULL AUTO_INCREMENT,`id_product` INT(11) NOT NULL,`id_product_attribute` INT(11) NOT NULL,`unidades` decimal(10,2) NOT NULL,`descripcion` VARCHAR(125) NOT NULL,`precio` decimal(15,2) NOT NULL,`precio_iva` DECIMAL(15,2) NOT NULL,`dto` DECIMAL(15,2) NOT NULL,`total` DECIMAL(15,2) NOT NULL, `total_iva` DECIMAL(15,2) NOT NULL, `tipo_iva` DECIMAL (5,2) NOT NULL,  PRIMARY KEY (`id_linea`)) COLLATE='utf8_general_ci';";

            int tablaCreada = await ejecutarComando(strCrearTabla);

            // A result of 0 from ejecutarComando is read as failure; any other value counts as
            // success.
            if (tablaCreada == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Comprueba que existe la tabla en la BD
        /// </summary>
        public async Task<bool> exists()
        {
          List<ps_tpv_temp_ticketDTO> dtClientes = new List<ps_tpv_temp_ticketDTO>();
          bool blCliente = false;

          try{
            // A match needs both the prefixed table name and the schema from strBD, so a table of
            // that name in another schema does not count. The rows are loaded as
            // ps_tpv_temp_ticketDTO only so they can be counted.
            dtClientes = await ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='"+settingsService.strBDPrefix +"tpv_temp_ticket' and TABLE_SCHEMA='"+ settingsService.strBD +"'");

            if(dtClientes.Count > 0){
              blCliente = true;
              return blCliente;
            }
            else{
              return blCliente;
            }
          }
          catch(Exception ex){
            // Any exception is reported as false, the same answer as a missing table.
            return blCliente;
          }
        }

        public async Task<List<ps_tpv_temp_ticketDTO>> Select()
        {
            return await ejecutarConsulta("SELECT * FROM " + settingsService.strBDPrefix + "tpv_temp_ticket ORDER BY id_linea;");
        }

        /// <summary>
        /// Lineas del ticket de un TPV
        /// </summary>
        public async Task<List<ps_tpv_temp_ticketDTO>> Select(string strID)
        {
            // strID fills @p0 instead of being concatenated into the SQL. Lines come back in
            // id_linea order, the order the auto-increment key gave them.
            return await ejecutarConsulta("SELECT * FROM " + settingsService.strBDPrefix + "tpv_temp_ticket WHERE id_tpv = @p0 ORDER BY id_linea;", strID);
        }

        public async Task<int> Insert(ps_tpv_temp_ticketDTO instance)
        {
            // The twelve arguments follow @p0 to @p11 in order. Adding a column means adding its
            // name, a placeholder and its argument at the same position in each list.
            return await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv_temp_ticket` (`id_tpv`,`id_equipo`,`id_product`,`id_product_attribute`,`unidades`,`descripcion`,`precio`,`precio_iva`,`dto`,`total`,`total_iva`,`tipo_iva`) VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11);",
                instance.Id_tpv, instance.Id_equipo, instance.Id_product, instance.Id_product_attribute, instance.Unidades, instance.Descripcion, instance.Precio, instance.Precio_iva, instance.Dto, instance.Total, instance.Total_iva, instance.Tipo_iva);
        }

        public async Task Update(ps_tpv_temp_ticketDTO instance)
        {
            // @p12 is Id_linea, placed last to fill the WHERE clause. The twelve other columns,
            // id_tpv and id_equipo included, are all overwritten from the DTO.
            await ejecutarComando("UPDATE `" + settingsService.strBDPrefix + "tpv_temp_ticket` SET `id_tpv`=@p0,`id_equipo`=@p1,`id_product`=@p2,`id_product_attribute`=@p3,`unidades`=@p4,`descripcion`=@p5,`precio`=@p6,`precio_iva`=@p7,`dto`=@p8,`total`=@p9,`total_iva`=@p10,`tipo_iva`=@p11 WHERE `id_linea`=@p12;",
                instance.Id_tpv, instance.Id_equipo, instance.Id_product, instance.Id_product_attribute, instance.Unidades, instance.Descripcion, instance.Precio, instance.Precio_iva, instance.Dto, instance.Total, instance.Total_iva, instance.Tipo_iva, instance.Id_linea);
        }

        public async Task Delete(ps_tpv_temp_ticketDTO instance)
        {
            // Deletes a single line by its primary key; the other lines of the same terminal stay
            // in place.
            await ejecutarComando("DELETE FROM `" + settingsService.strBDPrefix + "tpv_temp_ticket` WHERE `id_linea` = @p0;", instance.Id_linea);
        }
    }
}
