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

        /// <summary>
        /// The settings service provides both the table prefix and the schema name, strBD, which
        /// exists() uses.
        /// </summary>
        public PsTpvTempTicketTable(ISettingsService settingsService){
          this.settingsService = settingsService;
        }

        /// <summary>
        /// Comprueba que existe la tabla y en caso negativo la crea
        /// </summary>
        public async Task<bool> create()
        {
            // Each row is one ticket line, keyed by the auto-increment id_linea; id_tpv and
            // id_equipo say which till and equipment own the line. IF NOT EXISTS makes repeat
            // calls leave an existing table and its rows untouched.
            string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + settingsService.strBDPrefix + "tpv_temp_ticket` (`id_tpv` INT(32) NOT NULL,`id_equipo` INT(32) NOT NULL,`id_linea` INT(11) NOT NULL AUTO_INCREMENT,`id_product` INT(11) NOT NULL,`id_product_attribute` INT(11) NOT NULL,`unidades` decimal(10,2) NOT NULL,`descripcion` VARCHAR(125) NOT NULL,`precio` decimal(15,2) NOT NULL,`precio_iva` DECIMAL(15,2) NOT NULL,`dto` DECIMAL(15,2) NOT NULL,`total` DECIMAL(15,2) NOT NULL, `total_iva` DECIMAL(15,2) NOT NULL, `tipo_iva` DECIMAL (5,2) NOT NULL,  PRIMARY KEY (`id_linea`)) COLLATE='utf8_general_ci';";

            int tablaCreada = await ejecutarComando(strCrearTabla);

            // The result is false whenever ejecutarComando reports 0, and exceptions from the
            // command are not caught here.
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
          // The query's single column is read through the ticket DTO type, and only the row count
          // is used.
          List<ps_tpv_temp_ticketDTO> dtClientes = new List<ps_tpv_temp_ticketDTO>();
          bool blCliente = false;

          try{
            // The name is matched exactly, with the prefix included, and only within the
            // configured schema, so a table in another schema is not counted.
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
            // Any query failure returns false, the same answer as when the table does not exist.
            return blCliente;
          }
        }
    }
}
