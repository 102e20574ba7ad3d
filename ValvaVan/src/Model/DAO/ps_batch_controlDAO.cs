/*
 * Keeps the batch control table, named by the prefix plus batch_control, with one row per product
 * batch holding quantity, reference, expiry date and the flag agotado, which marks the batch as
 * spent. exist and create check for the table and build it. The select methods open a connection,
 * query, and close it in finally, showing any error and returning null. insert, update and spent
 * return SQL text instead of running it. When the app runs embedded, spent also hands its
 * statement to sincronizarDAO before returning it.
 */
using ValvaVan.Model.BD;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using MySql.Data.MySqlClient;
using Devart.Data.MySql;
using System.Data.Common;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_batch_controlDAO : Accesobd
    {
        private static string escapar(object valor)
        {
            return global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        /// <summary>
        /// Returns true when the prefixed batch_control table exists in Settings.Default.strBD. It
        /// returns false either when the table is absent or after showing a lookup error.
        /// </summary>
        public bool exist()
        {
            Boolean result = false;
            try
            {
                DataTable resulta = new DataTable();

                this.abrirConexion(false, false);

                resulta = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "batch_control' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);

                if (resulta.Rows.Count > 0)
                {
                    result = true;
                    return result;
                }
                return result;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return result;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Runs the creation text inside a transaction; on error it rolls back, shows the message
        /// and returns false.
        /// </summary>
        public bool create()
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando(strCrearTabla, true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                this.rechazarTransaccion();
                MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// agotado is 0 for a batch still open and 1 after spent runs. Its default is NULL, and a
        /// batch left NULL is not listed by selectResume.
        /// </summary>
        private string strCrearTabla = @"CREATE TABLE `" + Settings.Default.strBDPrefix + @"batch_control` (" + 
@"`id_batch_control` INT(11) NOT NULL AUTO_INCREMENT," +
@"`product_description` VARCHAR(128) NULL DEFAULT NULL," +
@"`id_product` INT(11) NULL DEFAULT NULL," +
@"`id_combination` INT(11) NULL DEFAULT NULL," +
@"`quantity` INT(11) NULL DEFAULT NULL," +
@"`batch_description` TEXT NULL," +
@"`reference` VARCHAR(50) NULL DEFAULT NULL," +
@"`expiration_date` DATETIME NULL DEFAULT NULL,"+
@"`agotado` INT(1) NULL DEFAULT NULL," +
@"PRIMARY KEY (`id_batch_control`) )" +
@"COLLATE='utf8_general_ci';";

        #region CRUD

        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from "+ Settings.Default.strBDPrefix + "batch_control;", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Lists only open batches, meaning rows where agotado equals '0'; MySQL converts the
        /// quoted '0' to a number when it compares with the INT column. The columns returned are
        /// id, reference, product description, quantity and expiration date.
        /// </summary>
        public DataTable selectResume()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("select A.id_batch_control,A.reference, A.product_description, A.quantity,A.expiration_date " +
                    "froM " + Settings.Default.strBDPrefix + "batch_control as A where A.agotado = '0';", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Looks up a single batch by its primary key id_batch_control.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from "+ Settings.Default.strBDPrefix + "batch_control WHERE id_batch_control = '" + escapar(strId) + "' ;", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// id_batch_control is left to AUTO_INCREMENT. expiration_date is written as the text form
        /// of Expiration_date, so that text must be a form MySQL accepts for DATETIME.
        /// </summary>
        public string insert(ps_batch_controlDTO obNuevo)
        {

            return "INSERT INTO `" + Settings.Default.strBDPrefix + "batch_control` (" +
                "`product_description`," +
                "`id_product`," +
                "`id_combination`," +
                "`quantity`," +
                "`batch_description`," +
                "`reference`," +
                "`expiration_date`," +
                "`agotado`) " +
                "VALUES(" +
                "'" + escapar(obNuevo.Product_description) + "'," +
                "'" + escapar(obNuevo.Id_product) + "'," +
                "'" + escapar(obNuevo.Id_combination) + "'," +
                "'" + escapar(obNuevo.Quantity) + "'," +
                "'" + escapar(obNuevo.Batch_description) + "'," +
                "'" + escapar(obNuevo.Reference) + "'," +
                "'" + escapar(obNuevo.Expiration_date) + "'," +
                "'" + escapar(obNuevo.Agotado) + "');";
        }
        /// <summary>
        /// Rewrites every column except the key for the batch with Id_batch_control, agotado
        /// included, so it can open or close a batch as well as edit it.
        /// </summary>
        public string update(ps_batch_controlDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "batch_control` set " +
            "`id_product`='" + escapar(obActualizar.Id_product) + "'," +
            "`product_description`='" + escapar(obActualizar.Product_description) + "', " +
            "`id_combination`='" + escapar(obActualizar.Id_combination) + "', " +
            "`quantity`='" + escapar(obActualizar.Quantity) + "', " +
            "`batch_description`='" + escapar(obActualizar.Batch_description) + "', " +
            "`reference`='" + escapar(obActualizar.Reference) + "', " +
            "`expiration_date`='" + escapar(obActualizar.Expiration_date) + "', " +
            "`agotado`='" + escapar(obActualizar.Agotado) + "' " +


            " where `id_batch_control`= '" + escapar(obActualizar.Id_batch_control) + "';";
        }

        /// <summary>
        /// Marks a batch as spent by setting agotado to 1, which removes it from selectResume.
        /// </summary>
        public string spent(string strId)
        {
            string strSentencia = "Update `" + Settings.Default.strBDPrefix + "batch_control` set " +
            "`agotado`='1' " +
            " where `id_batch_control`= '" + escapar(strId) + "';";

            // In embedded mode the statement is also passed to sincronizarDAO.Inserta_deleteLocal;
            // either way the same text is returned for the caller to run.
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO sinc = new sincronizarDAO();
                sinc.Inserta_deleteLocal(strSentencia);
            }


            return strSentencia;
        }
        #endregion
    }
}
