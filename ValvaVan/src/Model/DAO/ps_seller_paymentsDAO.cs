/*
 * Manages the prefixed table of payments made to sellers. exist and create prepare the table, and
 * create skips the DDL when exist reports it present. select and paid open the inherited
 * connection, close it in finally, and return null after showing an error. insert and update
 * return SQL text for a caller to execute.
 */
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using MySql.Data.MySqlClient;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_seller_paymentsDAO : BD.Accesobd
    {
        /// <summary>
        /// id_seller_payment is AUTO_INCREMENT. The other columns accept NULL, and total_paid keeps
        /// six decimals.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE `" + Properties.Settings.Default.strBDPrefix + "seller_payments` (`id_seller_payment` INT(11) NOT NULL AUTO_INCREMENT,`id_seller` INT(11) NULL DEFAULT NULL,`concepto` TEXT NULL COLLATE 'utf8_danish_ci',`Note` TEXT NULL COLLATE 'utf8_danish_ci',`total_paid` DECIMAL(20,6) NULL DEFAULT NULL,`date_add` DATETIME NULL DEFAULT NULL,PRIMARY KEY (`id_seller_payment`)) COLLATE='utf8_danish_ci';";

        /// <summary>
        /// Escapes for use inside single quotes. A null string concatenates as an empty value.
        /// </summary>
        private static string escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Converts with Convert.ToString, so a null object becomes "" and Total_paid uses the
        /// current culture's number format.
        /// </summary>
        private static string escapar(object valor)
        {
            return escapar(Convert.ToString(valor));
        }

        /// <summary>
        /// True only if the prefixed payments table exists in the configured schema. Errors are
        /// shown and give false.
        /// </summary>
        public bool exist()
        {
            Boolean b = false;
            try
            {
                abrirConexion();

                DataTable dtbTemp = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "seller_payments' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'", true);

                if (dtbTemp.Rows.Count > 0)
                {
                    b = true;
                    return b;
                }
                return b;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return b;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns true without running anything when exist already finds the table.
        /// </summary>
        public Boolean create()
        {
            try
            {
                if (!exist())
                {
                    abrirConexion();
                    iniciarTransaccion();

                    ejecutarComando(strCrearTabla, true);

                    aceptarTransaccion();
                }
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
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "seller_payments;", true);
                return dtbResultado;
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

        /// <summary>
        /// Filters on the payment id, not the seller id, so the result has at most one row.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "seller_payments WHERE id_seller_payment = '" + escapar(strId) + "' ;", true);
                return dtbResultado;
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

        /// <summary>
        /// id_seller_payment is omitted, so MySQL assigns it when the statement runs.
        /// </summary>
        public String insert(ps_seller_paymentsDTO obNuevo)
        {
            String sqlInsercion = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "seller_payments` (`id_seller`,`concepto`,`Note`,`total_paid`,`date_add`) VALUES('" + escapar(obNuevo.Id_seller) + "','" + escapar(obNuevo.Concepto) + "','" + escapar(obNuevo.Note) + "','" + escapar(obNuevo.Total_paid) + "','" + escapar(obNuevo.Date_add) + "');";
            return sqlInsercion;
        }

        /// <summary>
        /// Rewrites every data column of the payment chosen by Id_seller_payment.
        /// </summary>
        public String update(ps_seller_paymentsDTO obActualizar)
        {
            String sqlActualizar = "Update `" + Properties.Settings.Default.strBDPrefix + "seller_payments` set `id_seller`='" + escapar(obActualizar.Id_seller) + "', `concepto`='" + escapar(obActualizar.Concepto) + "', `Note`='" + escapar(obActualizar.Note) + "', `total_paid`='" + escapar(obActualizar.Total_paid) + "', `date_add`='" + escapar(obActualizar.Date_add) + "'  where `id_seller_payment`= '" + escapar(obActualizar.Id_seller_payment) + "';";
            return sqlActualizar;
        }

        /// <summary>
        /// Returns a single row and column with the seller's total paid. When the seller has no
        /// payments, SQL SUM yields NULL, which arrives as DBNull rather than 0.
        /// </summary>
        public DataTable paid(string strIdVendedor)
        {

            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT SUM(total_paid) from " + Properties.Settings.Default.strBDPrefix + "seller_payments WHERE id_seller = '"+escapar(strIdVendedor)+"' LIMIT 1;", true);
                return dtbResultado;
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

    }
}
