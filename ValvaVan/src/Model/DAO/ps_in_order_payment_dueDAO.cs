/*
 * Reads and writes the in_order_payment_due table. Each row is one payment installment of an
 * order, with its amount, currency, expiry date, note and paid flag. Every statement names the
 * table as Settings.Default.strBDPrefix followed by a fixed suffix, so all methods share that
 * prefix. The schema and reading methods open the connection, run one statement and close it in
 * finally; on error they show the message in a MessageBox and return false or null. insert, update
 * and updateToPaid open no connection and only return SQL text for the caller to run, with each
 * value passed through Escapar.
 */
using System;
using System.Linq;
using ValvaVan.Model.BD;
using System.Data;
using ValvaVan.Properties;
using System.Windows.Forms;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
  class ps_in_order_payment_dueDAO : Accesobd
    {
        /// <summary>
        /// AUTO_INCREMENT fills the key id_order_payment_due. DECIMAL(10,6) keeps six decimal
        /// places out of ten digits, so amount holds at most four digits before the point.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE `" + Settings.Default.strBDPrefix + "in_order_payment_due` (" +
   "`id_order_payment_due` INT(10) NOT NULL AUTO_INCREMENT," +
  "`id_order` INT(10) NULL DEFAULT NULL," +
  "`id_currency` INT(1) NULL DEFAULT NULL," +
 "`amount` DECIMAL(10,6) NULL DEFAULT NULL," +
  "`date_expiry` DATETIME NULL DEFAULT NULL," +
    "`note` MEDIUMTEXT NULL," +
  "`date_add` DATETIME NULL DEFAULT NULL," +
  "`paid` INT(1) NULL DEFAULT NULL," +
  "PRIMARY KEY (`id_order_payment_due`))COLLATE='utf8_general_ci';";

        /// <summary>
        /// Returns true only when information_schema lists a table with the prefixed name inside
        /// the schema Settings.Default.strBD. A failed query shows its message and returns false,
        /// which is the same result as a missing table.
        /// </summary>
        public bool exist()
        {
            bool blTablaExiste = false;
            try
            {
                abrirConexion();
                //Se comprueba si existe la tabla
                DataTable dt = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "in_order_payment_due' and TABLE_SCHEMA='" + Settings.Default.strBD + "'");
                if (dt.Rows.Count > 0)
                {
                    blTablaExiste = true;
                    return blTablaExiste;
                }
                else
                {
                    return blTablaExiste;
                }
            }
            catch (Exception errorGenerado)
            {
                MessageBox.Show(errorGenerado.Message);
                return blTablaExiste;
            }
            finally
            {
                cerrarConexion();
            }
        }

      /// <summary>
      /// The statement has no IF NOT EXISTS, so calling this when the table is already present
      /// raises an error. That error is shown after the rollback and the method returns false.
      /// </summary>
      public  bool create()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando(strCrearTabla);
                aceptarTransaccion();
                return true;
            }
            catch (Exception errorGenerado)
            {
                rechazarTransaccion();
                MessageBox.Show(errorGenerado.Message);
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
                abrirConexion();
                // The return expression is evaluated before finally runs, so the query is made
                // before cerrarConexion.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_order_payment_due" + ";");
            }
            catch (Exception errorGenerado)
            {
                MessageBox.Show(errorGenerado.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Looks up one installment by its primary key. The id is sent as a quoted string and
        /// compared against the INT column.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_order_payment_due" + " WHERE id_order_payment_due = '" + Escapar(strId) + "' " + ";");
            }
            catch (Exception errorGenerado)
            {
                MessageBox.Show(errorGenerado.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Filters by id_order, so an order split into several installments returns one row per
        /// installment.
        /// </summary>
        public DataTable selectIdOrder(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_order_payment_due" + " WHERE id_order = '" + Escapar(strId) + "' " + ";");
            }
            catch (Exception errorGenerado)
            {
                MessageBox.Show(errorGenerado.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Uses the same filter as selectIdOrder but returns only id, expiry date, note, amount and
        /// paid, leaving out id_order, id_currency and date_add.
        /// </summary>
        public DataTable selectResumeIdOrder(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT id_order_payment_due, date_expiry, note, amount, paid from " + Settings.Default.strBDPrefix + "in_order_payment_due" + " WHERE id_order = '" + Escapar(strId) + "' " + ";");
            }
            catch (Exception errorGenerado)
            {
                MessageBox.Show(errorGenerado.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Doubles every backslash and every single quote so the value can sit between the quotes
        /// of the SQL text, for example O'Neil becomes O''Neil and a\b becomes a\\b. A null input
        /// returns null, and C# concatenation turns that null into an empty string, so the column
        /// receives ''.
        /// </summary>
        private static string Escapar(object valor)
        {
            return valor == null ? null : valor.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public string insert(ps_in_order_payment_dueDTO obNuevo)
        {
            // id_order_payment_due is left out of the column list so AUTO_INCREMENT assigns it.
            // Amount has its commas turned into points before escaping, so "12,50" is written as
            // 12.50. Amount must not be null, because Replace is called on it directly.
            return "INSERT INTO `"+Settings.Default.strBDPrefix+"in_order_payment_due` (`id_order`,`id_currency`,`amount`,`date_expiry`,`note`,`date_add`,`paid`) VALUES('" + Escapar(obNuevo.Id_order) + "','" + Escapar(obNuevo.Id_currency) + "','" + Escapar(obNuevo.Amount.Replace(',','.')) + "','" + Escapar(obNuevo.Date_expiry) + "','" + Escapar(obNuevo.Note) + "','" + Escapar(obNuevo.Date_add) + "','" + Escapar(obNuevo.Paid) +"');";
        }
         
        public string update(ps_in_order_payment_dueDTO obActualizar)
        {
            // Overwrites every column, including date_add, in the row matched by
            // Id_order_payment_due. DTO fields that are null are written as ''. Amount goes
            // through the same comma-to-point step and must not be null.
            return "Update `" + Settings.Default.strBDPrefix + "in_order_payment_due` set `id_order`='" + Escapar(obActualizar.Id_order) + "', `id_currency`='" + Escapar(obActualizar.Id_currency) + "', `amount`='" + Escapar(obActualizar.Amount.Replace(',', '.')) + "', `date_expiry`='" + Escapar(obActualizar.Date_expiry) + "', `note`='" + Escapar(obActualizar.Note) + "', `date_add`='" + Escapar(obActualizar.Date_add) + "', `paid`='" + Escapar(obActualizar.Paid) + "'  where `id_order_payment_due`= '" + Escapar(obActualizar.Id_order_payment_due) + "';";
        }

        public string updateToPaid(ps_in_order_payment_dueDTO obActualizar)
        {
            // Changes only the paid column, always to 1, so Id_order_payment_due is the only value
            // read from the DTO.
            return "Update `" + Settings.Default.strBDPrefix + "in_order_payment_due` set `paid`='" +1 + "'  where `id_order_payment_due`= '" + Escapar(obActualizar.Id_order_payment_due) + "';";
        }
    }
}
