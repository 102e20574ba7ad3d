/*
 * Handles the prefixed transfer_control table, where each row records an operation from an initial
 * product, combination and quantity to a final one, with a date and a deleted flag. exist and
 * create check for the table and build it. The select methods open a connection, query, and return
 * a DataTable, or null after showing the error. insert, update and delete do not touch the
 * database: they return SQL text for the caller to run, and delete also passes its statement to
 * sincronizarDAO when the embedded setting is on.
 */
using System;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_transfer_controlDAO : Accesobd
   {
      /// <summary>
      /// Escapes the text form of a value for a single-quoted MySQL literal; null becomes an empty
      /// string.
      /// </summary>
      private static string valorSQL(object valor)
      {
          return MySqlHelper.EscapeString(Convert.ToString(valor));
      }

      /// <summary>
      /// A plain CREATE TABLE without IF NOT EXISTS, so create fails when the table is already
      /// there; calling exist first avoids that error. The prefix is read once, when the DAO is
      /// constructed.
      /// </summary>
      private string strCrearTabla = "CREATE TABLE `" + Settings.Default.strBDPrefix + "transfer_control` ( `id_transfer_control` INT(11) NOT NULL AUTO_INCREMENT, `transfer_description` TEXT NULL, `initial_product_description` VARCHAR(128) NULL DEFAULT NULL, `initial_id_product` INT(11) NULL DEFAULT '0', `initial_id_combination` INT(11) NULL DEFAULT '0', `initial_quantity` INT(11) NULL DEFAULT '0', `operation_description` TEXT NULL, `final_product_description` VARCHAR(128) NULL DEFAULT NULL, `final_id_product` INT(11) NULL DEFAULT '0', `final_id_combination` INT(11) NULL DEFAULT '0', `final_quantity` INT(11) NULL DEFAULT '0', `operation_date` DATETIME NULL DEFAULT NULL, `deleted` INT(11) NULL DEFAULT '0', PRIMARY KEY (`id_transfer_control`) )COLLATE='utf8_general_ci';";

         // Comprobar si existe la tabla.
        public bool exist()
        {

            // Looks for the prefixed name in the configured schema strBD. An error shows a message
            // and returns false, the same result as a missing table.
            DataTable dt = new DataTable();
            bool existe = false;
            try
            {

                abrirConexion();
                dt = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "transfer_control' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);

                if (dt.Rows.Count > 0)
                {
                    existe = true;
                    return existe;
                }
                else
                {
                    return existe;
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                return existe;
            }
            finally
            {
                cerrarConexion();
            }
        }
        
        // Crear la tabla de transfer_control
        public bool create()
        {
            try
            {
                abrirConexion();
    
                // MySQL commits DDL statements implicitly, so once the CREATE TABLE has run,
                // rechazarTransaccion does not remove the table.
                iniciarTransaccion();
                ejecutarComando(strCrearTabla, true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception error)
            {
               
                rechazarTransaccion();
                MessageBox.Show(error.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        // mostrar todos.
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "transfer_control;", true);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        // mostrar resumen por generico
        public DataTable selectResume()
        {
            try
            {
                abrirConexion();
                // Lists only rows with deleted = '0', so rows flagged as deleted stay in the table
                // but drop out of this summary.
                return ejecutarConsulta("select A.id_transfer_control,A.initial_product_description,A.initial_quantity,A.final_product_description,A.final_quantity,A.operation_date from " + Settings.Default.strBDPrefix + "transfer_control as A where A.deleted = '0';", true);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        // mostrar resumen de pedidos.
        public DataTable selectResumeOrders()
        {
            try
            {
                abrirConexion();
                // Uses the same query as selectResume and returns the same rows.
                return ejecutarConsulta("select A.id_transfer_control,A.initial_product_description,A.initial_quantity,A.final_product_description,A.final_quantity,A.operation_date from " + Settings.Default.strBDPrefix + "transfer_control as A where A.deleted = '0';", true);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        // mostrar datos por id.
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "transfer_control WHERE id_transfer_control = '"+valorSQL(strId)+"' ;", true);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        // Insertar
        public string insert(ps_transfer_controlDTO obNuevo)
        {
            // Builds the statement without executing it. No id column is written, so
            // AUTO_INCREMENT assigns id_transfer_control when the caller runs it.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "transfer_control` (`transfer_description`,`initial_product_description`,`initial_id_product`,`initial_id_combination`,`initial_quantity`,`operation_description`,`final_product_description`,`final_id_product`,`final_id_combination`,`final_quantity`,`operation_date`,`deleted`) VALUES('" + valorSQL(obNuevo.Transfer_description) + "','" + valorSQL(obNuevo.Initial_product_description) + "','" + valorSQL(obNuevo.Initial_id_product) + "','" + valorSQL(obNuevo.Initial_id_combination) + "','" + valorSQL(obNuevo.Initial_quantity) + "','" + valorSQL(obNuevo.Operation_description) + "','" + valorSQL(obNuevo.Final_product_description) + "','" + valorSQL(obNuevo.Final_id_product) + "','" + valorSQL(obNuevo.Final_id_combination) + "','" + valorSQL(obNuevo.Final_quantity) + "','" + valorSQL(obNuevo.Operation_date) + "','" + valorSQL(obNuevo.Deleted) + "');";
        }
        
        //Actualizar
        public string update(ps_transfer_controlDTO obActualizar)
        {
            // Rewrites every column of the row that matches Id_transfer_control. Unset DTO fields
            // are therefore written as their Convert.ToString text, which is an empty string for
            // null.
            return "Update `" + Settings.Default.strBDPrefix + "transfer_control` set `transfer_description`='" + valorSQL(obActualizar.Transfer_description) + "', `initial_product_description`='" + valorSQL(obActualizar.Initial_product_description) + "', `initial_id_product`='" + valorSQL(obActualizar.Initial_id_product) + "', `initial_id_combination`='" + valorSQL(obActualizar.Initial_id_combination) + "', `initial_quantity`='" + valorSQL(obActualizar.Initial_quantity) + "', `operation_description`='" + valorSQL(obActualizar.Operation_description) + "', `final_product_description`='" + valorSQL(obActualizar.Final_product_description) + "', `final_id_product`='" + valorSQL(obActualizar.Final_id_product) + "', `final_id_combination`='" + valorSQL(obActualizar.Final_id_combination) + "', `final_quantity`='" + valorSQL(obActualizar.Final_quantity) + "', `operation_date`='" + valorSQL(obActualizar.Operation_date) + "', `deleted`='" + valorSQL(obActualizar.Deleted) + "'  where `id_transfer_control`= '" + valorSQL(obActualizar.Id_transfer_control) + "';";
        }
        
        // Eliminar
        public string delete(string strId)
        {
            // A hard delete that removes the row, unlike the deleted flag that the summary queries
            // filter on.
            string deleteSQl = "Delete From `" + Settings.Default.strBDPrefix + "transfer_control`  where `id_transfer_control`= '" + valorSQL(strId) + "';";
            
            // When blIsEmbedded is set, the same statement is also handed to
            // sincronizarDAO.Inserta_deleteLocal before it is returned.
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO sinDAO = new sincronizarDAO();
                sinDAO.Inserta_deleteLocal(deleteSQl);
            }

            return deleteSQl;
        }
    }
}
