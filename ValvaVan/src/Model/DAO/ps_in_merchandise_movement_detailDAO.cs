/*
 * Handles the prefixed in_merchandise_movement_detail table, whose rows are the product lines of a
 * merchandise movement with a DECIMAL quantity. When exist finds the table, it also reapplies the
 * AUTO_INCREMENT definition of the id column. Reads and schema changes open a connection, run one
 * statement and close it, showing exceptions in a message box. insert, update and delete return
 * SQL text for the caller. select and delete act on a whole movement through
 * id_merchandise_movement, while update targets a single detail line.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;


namespace ValvaVan.Model.DAO
{
    class ps_in_merchandise_movement_detailDAO : Accesobd
    {
        /// <summary>
        /// quantity DECIMAL(10,6) keeps six decimals and four integer digits, so 9999.999999 is the
        /// largest value. The id here is a signed INT, which checkAutoincrement redefines as
        /// UNSIGNED.
        /// </summary>
        private String strCrearTabla = "CREATE TABLE `" + Settings.Default.strBDPrefix + "in_merchandise_movement_detail` ("+
	"`id_merchandise_movement_detail` INT(11) NOT NULL AUTO_INCREMENT,"+
	"`id_merchandise_movement` INT(11) NULL DEFAULT NULL,"+
	"`id_product` INT(11) NULL DEFAULT NULL,"+
	"`id_combination` INT(11) NULL DEFAULT NULL,"+
	"`description` VARCHAR(256) NULL DEFAULT NULL,"+
    "`quantity` DECIMAL(10,6) NULL DEFAULT NULL," +
	" PRIMARY KEY (`id_merchandise_movement_detail`)"+
    ") COLLATE='utf8_general_ci'";

        public Boolean exist()
        {
            bool existe = false;
            try
            {
                abrirConexion(false, false);
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "in_merchandise_movement_detail' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true).Rows.Count > 0)
                {
                    // Runs before existe is set, so if the ALTER throws, the catch shows the error
                    // and exist returns false even though the table is there.
                    checkAutoincrement();
                    existe = true;
                    return existe;
                }
                return existe;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return existe;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Opens and closes its own connection with no try, so an error reaches the caller, which
        /// in exist is its catch block. Reapplying the definition to a column that is already
        /// unsigned leaves it unchanged.
        /// </summary>
        public void checkAutoincrement()
        {
          abrirConexion(false, false);
          ejecutarComando("ALTER TABLE `" + Settings.Default.strBDPrefix + "in_merchandise_movement_detail` MODIFY `id_merchandise_movement_detail` INT(11) UNSIGNED NOT NULL AUTO_INCREMENT;", true);
          cerrarConexion();
        }
         

        public Boolean create()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // Runs inside a transaction that is rolled back on error; an existing table makes
                // the method return false.
                ejecutarComando(strCrearTabla, true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }



        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_merchandise_movement_detail;", true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable select(String strId)
        {
            try
            {
                abrirConexion(false, false);
                // Filters by the parent movement id, so it returns every line of that movement
                // rather than one detail row.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_merchandise_movement_detail WHERE id_merchandise_movement = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        private static string escaparValor(object valor)
        {
            // Null becomes an empty string, and numbers go through Convert.ToString with the
            // current culture before quotes are escaped.
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        /// <summary>
        /// Quantity is text; a comma decimal separator (a quantity read back with the current
        /// culture by cargarIdToDTO) is written as the dot MySQL expects.
        /// </summary>
        public string insert(ps_in_merchandise_movement_detailDTO obNuevo)
        {
            // id_merchandise_movement_detail is left out so AUTO_INCREMENT numbers the line.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "in_merchandise_movement_detail` (`id_merchandise_movement`,`id_product`,`id_combination`,`description`,`quantity`) VALUES(" +

            "'" + escaparValor(obNuevo.Id_merchandise_movement) + "'," +
            "'" + escaparValor(obNuevo.Id_product) + "'," +
            "'" + escaparValor(obNuevo.Id_combination) + "'," +
            "'" + escaparValor(obNuevo.Description) + "'," +
            "'" + escaparValor(obNuevo.Quantity).Replace(",", ".") + "');";
        }

        public String update(ps_in_merchandise_movement_detailDTO obActualizar)
        {
            // Uses the same comma-to-dot step as insert: a quantity of 1234,5 is written as 1234.5
            // and stored as 1234.500000. The row is chosen by its own detail id.
            return "Update `" + Settings.Default.strBDPrefix + "in_merchandise_movement_detail` set `id_merchandise_movement`='" + escaparValor(obActualizar.Id_merchandise_movement) +
                                                               "', `id_product`='" + escaparValor(obActualizar.Id_product) +
                                                               "', `id_combination`='" + escaparValor(obActualizar.Id_combination) +
                                                               "', `description`='" + escaparValor(obActualizar.Description) +
                                                               "', `quantity`='" + escaparValor(obActualizar.Quantity).Replace(",", ".") +
                                                              "'  where `id_merchandise_movement_detail`= '" + escaparValor(obActualizar.Id_merchandise_movement_detail) + "';";
        }

        public string delete(String strId)
        {
            // Keyed by id_merchandise_movement, so this removes every detail line of the movement
            // at once; the id passed is the movement's, not a line's.
            string qry = "delete from `" + Settings.Default.strBDPrefix + "in_merchandise_movement_detail`  where `id_merchandise_movement`= '" + MySqlHelper.EscapeString(strId ?? "") + "';";
            // In embedded mode the statement also goes to sincronizarDAO.Inserta_deleteLocal
            // before it is returned.
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO consincro = new sincronizarDAO();
                consincro.Inserta_deleteLocal(qry);
            }
            return qry;
        }
    }
}
