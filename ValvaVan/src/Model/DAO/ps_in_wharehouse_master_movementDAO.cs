/*
 * Adds an execute datetime column to the prefixed in_warehouse_movement_master table when it is
 * missing. AlterTable reads the table's columns from information_schema, in the database of the
 * shared connection, and issues ALTER TABLE only when execute is absent.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.View;
using ValvaVan.Properties;
using ValvaVan.Model.Objects;

namespace ValvaVan.Model.DAO
{
    class ps_in_wharehouse_master_movementDAO : Accesobd
    {

        private string ps_ = Settings.Default.strBDPrefix;
        private ps_productDAO obProductDAO = new ps_productDAO();




        /// <summary>
        /// Metodo para cear la tabla en la base de datos
        /// </summary>
        /// <returns></returns>
        public Boolean create()
        {
            return false;
        }
        public Boolean InsertOrUpdate(ps_idx_fabricacionDTO obNuevo)
        {
            try
            {
                return true;
            }
            catch
            {
                return false;
            }

        }

        //Actualizar tabla
        public bool AlterTable()
        {
            // True only when the column was added during this call; a later call finds the column
            // and returns false.
            bool respues = false;
            //Verificar vigencia de campos.
            if (!Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + Accesobd.conexion.Database + "' and TABLE_NAME = '" + Settings.Default.strBDPrefix + "in_warehouse_movement_master'").Contains("execute"))
            {
                // Existing rows take the column's default value.
                Tools.EjecutaConsulta("ALTER TABLE `" + Settings.Default.strBDPrefix + "in_warehouse_movement_master` ADD COLUMN `execute` datetime DEFAULT '1970-01-01 00:00:00'");
                respues = true;
            }
            return respues;
        }

    }
}
