/*
 * Manages the in_payment_method table of payment methods. Each method has flags for paid, cash,
 * invoiced and paid-in-installments, a due count, the days between dues, and availability flags
 * for the TPV and the ERP. The table is created with three seed rows. alter and alter2 then bring
 * it up to date by adding first_day_on_creation, is_cash and erp_disponibility, each only when a
 * column check shows it is absent. erp_disponibility is added only by alter2, yet insert, update,
 * getList's ERP filter and selectResumeTPV all name it. The select methods open and close the
 * connection and show errors; insert, update and delete only build SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaVan.Model.BD;
using System.Data;
using ValvaVan.Properties;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.View;
using ValvaVan.Model;

namespace ValvaVan.Model.DAO
{
  class ps_in_payment_methodDAO : Accesobd
    {
        /// <summary>
        /// IF NOT EXISTS guards the creation, and three seed rows with fixed ids 1 to 3 are then
        /// inserted: Efectivo, Tarjeta and A Cuenta. AUTO_INCREMENT=4 gives the first method added
        /// later id 4. Only Efectivo is marked is_cash, and A Cuenta is the only seed row with
        /// is_paid and is_factured at 0.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix 
                                        + "in_payment_method` ( `id_payment_method` int(11) NOT NULL AUTO_INCREMENT, " +
                                            "`account_id` int(3) DEFAULT NULL, " +
                                            "`name` varchar(32) DEFAULT NULL, " +
                                            "`description` mediumtext," +
                                            "`is_paid` int(1) DEFAULT 0," +
                                            "`is_cash` int(1) DEFAULT NULL, " +
                                            "`is_factured` int(1) DEFAULT NULL, " +
                                            "`is_payment_due` int(1) DEFAULT NULL, " +
                                            "`due_number` int(3) DEFAULT NULL, " +
                                            "`days_between_due` int(3) DEFAULT NULL, " +
                                            "`tpv_disponibility` int(1) DEFAULT NULL," +
                                            "`first_day_on_creation` INT(1) NULL DEFAULT NULL, " +
                                            "PRIMARY KEY (`id_payment_method`) " +
                                            ") AUTO_INCREMENT=4 DEFAULT CHARSET=utf8; " +
                                            "INSERT INTO `" + Settings.Default.strBDPrefix + "in_payment_method` (`id_payment_method`,`account_id`, `name`, `description`, `is_paid`,`is_cash`, " +
                                            "`is_factured`, `is_payment_due`, `due_number`, `days_between_due`, `tpv_disponibility`, `first_day_on_creation`) VALUES " +
                                            "(1,1, 'Efectivo', 'Cobro en metálico', 1, 1, 1, 0, 0, 0, 1,0), " +
                                            "(2,2, 'Tarjeta', 'Cobro mediante tarjeta de crédito o débito', 1, 0, 1, 0, 0, 0, 1,0), " +
                                            "(3,3, 'A Cuenta', 'Cobro sobre el crédito del cliente', 0, 0, 0, 0, 0, 0, 1,0);";

        /// <summary>
        /// Adds first_day_on_creation right after tpv_disponibility; alter runs it only when that
        /// column is absent.
        /// </summary>
        private string strAlterTable = "ALTER TABLE `" + Settings.Default.strBDPrefix + "in_payment_method` ADD COLUMN `first_day_on_creation` INT(1) " +
                                        "NULL DEFAULT NULL AFTER `tpv_disponibility`;";
        /// <summary>
        /// Adds is_cash after is_paid with default 0, so every row present at that moment starts as
        /// non-cash until alter2 marks Efectivo.
        /// </summary>
        private string strAlterTable2 = "ALTER TABLE `" + Settings.Default.strBDPrefix + "in_payment_method` ADD COLUMN `is_cash` int(1) DEFAULT 0 " +
                                        "AFTER `is_paid`;";


        /// <summary>
        /// Returns true only when the prefixed table is found under schema strBD. Query errors are
        /// shown and give false.
        /// </summary>
        public bool exist()
        {
            bool blTablaExiste = false;
            try
            {
                abrirConexion();
                //Se comprueba si existe la tabla
                DataTable dt = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "in_payment_method" + "' and TABLE_SCHEMA='" + Settings.Default.strBD + "'");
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
        /// Returns true when at least one method has is_cash = 1, meaning a cash method is
        /// configured. A failed query shows its message and returns false.
        /// </summary>
        public bool existFormaPagoEfectivo()
        {
            bool blTablaExiste = false;
            try
            {
                abrirConexion();
                DataTable dt = ejecutarConsulta("select * from `" + Settings.Default.strBDPrefix + "in_payment_method` where is_cash = '1'");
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
        /// Errors here are caught without any message, so a failure shows only as the false result
        /// after the rollback.
        /// </summary>
        public bool create()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando(strCrearTabla);
                aceptarTransaccion();
                return true;
            }
            catch (Exception)
            {
                rechazarTransaccion();
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Adds first_day_on_creation only when SHOW COLUMNS ... LIKE returns no row, so a second
        /// call changes nothing. True is also returned when the column already exists or the check
        /// returns null.
        /// </summary>
        public bool alter()
        {
            try
            {
                DataTable dtComunComp = new DataTable();
                dtComunComp = ejecutarConsulta("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "in_payment_method LIKE 'first_day_on_creation'");
                if (dtComunComp != null)
                    if (dtComunComp.Rows.Count == 0)
                    {
                        abrirConexion();
                        iniciarTransaccion();
                        ejecutarComando(strAlterTable);
                        aceptarTransaccion();
                    }
                return true;
            }
            catch (Exception)
            {
                rechazarTransaccion();
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Performs two independent upgrades in order, first is_cash and then erp_disponibility.
        /// Each step checks for its own column before adding it, so running the method again
        /// changes nothing.
        /// </summary>
        public bool alter2()
        {
            try
            {
                DataTable dtComunComp = new DataTable();
                dtComunComp = ejecutarConsulta("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "in_payment_method LIKE 'is_cash'");
                if (dtComunComp != null)
                    if (dtComunComp.Rows.Count == 0)
                    {
                        // Once is_cash has just been added, the row named exactly 'Efectivo' is
                        // marked as cash, because the new column has given every row 0.
                        abrirConexion();
                        ejecutarComando(strAlterTable2);
                        string strUpdate = "Update `" + Settings.Default.strBDPrefix + "in_payment_method` set " +
                        "`is_cash`='1' " +
                        "where `name` = 'Efectivo'";
                        ejecutarComando(strUpdate);
                    }

                // This check reads the column list of the database of Accesobd.conexion rather
                // than schema strBD, and adds erp_disponibility only if that name is not in the
                // list.
                string strColumnaErpdisp = "erp_disponibility";
                
                    if (!Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + BD.Accesobd.conexion.Database + "' and TABLE_NAME = '"+Settings.Default.strBDPrefix+ "in_payment_method'").Contains(strColumnaErpdisp))
                    {
                        // The new column is placed after is_cash, so the is_cash step above must
                        // come first. NOT NULL DEFAULT 0 gives every existing method 0, so none
                        // appears under getList(2) until it is updated.
                        string updateQuery = "ALTER TABLE " + Settings.Default.strBDPrefix + "in_payment_method " +
                                             "ADD COLUMN `" + strColumnaErpdisp + "` int(1) NOT NULL DEFAULT 0 " +
                                             "AFTER `is_cash`";

                        ejecutarComando(updateQuery);
                    }

                return true;
            }
            catch (Exception)
            {
                rechazarTransaccion();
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
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_payment_method" + ";");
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
        /// Returns the seven columns used for listing and leaves out account_id, the due settings
        /// and the availability flags.
        /// </summary>
        public DataTable selectResume()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT `id_payment_method`,`name`,`description`,`is_paid`,`is_factured`,`is_payment_due`" +
                                        ",`is_cash`" +
                                        " from " + Settings.Default.strBDPrefix + "in_payment_method" + ";");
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
        /// filtro is appended unchanged after " where ", so callers pass a complete SQL condition
        /// such as is_cash = 1. Null, empty or blank text returns every method.
        /// </summary>
        public DataTable selectFormasPago(string filtro = "")
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT `id_payment_method`,`name`,`description`,`is_paid`,`is_factured`,`is_payment_due`" +
                                        ",`is_cash`" +
                                        " from " + Settings.Default.strBDPrefix + "in_payment_method" + (string.IsNullOrWhiteSpace(filtro) ? "" : " where " + filtro));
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
        /// Devuelve el listado de las formas de pago dependiendo de la disponibilidad, si se envía 1 devuelve todas las formas de pago que tengan la disponibilidad en el TPV, 
        /// si se envía 2 devolverá las formas de pago con disponibilidad en el ERP
        /// </summary>
        /// <param name="disponibility"></param>
        /// <returns></returns>
        public List<ps_in_payment_methodDTO> getList(int disponibility)
        {
            // Each filter string already carries its leading " where ", so the empty default reads
            // the whole table. Any value other than 1 or 2, such as 0, returns every method.
            string filtro = "";
            switch (disponibility)
            {
                case 1: filtro = " where `tpv_disponibility` = 1"; break;
                case 2: filtro = " where `erp_disponibility` = 1"; break;
                default: filtro = ""; break;
            }

            return  Tools.ejecutaConsultaGenericoTabla<ps_in_payment_methodDTO>("SELECT * from " + Settings.Default.strBDPrefix + "in_payment_method " + filtro);
        }

        /// <summary>
        /// Returns only methods with tpv_disponibility = 1 and includes account_id and
        /// erp_disponibility, so it needs alter2 to have added that column.
        /// </summary>
        public DataTable selectResumeTPV()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT `id_payment_method`,`name`,`is_paid`,`is_cash`,`account_id`, " +
                                        "`tpv_disponibility`,`erp_disponibility` from " + Settings.Default.strBDPrefix 
                                        + "in_payment_method where `tpv_disponibility` = 1;");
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
        /// Looks up one method by its primary key, with the id sent as a quoted string.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_payment_method" + " WHERE id_payment_method = '" + Escapar(strId) + "' " + ";");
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
        /// Doubles backslashes and single quotes for use inside quoted SQL, so O'Neil becomes
        /// O''Neil. A null input returns null and is concatenated as an empty string.
        /// </summary>
        private static string Escapar(object valor)
        {
            return valor == null ? null : valor.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public string insert(ps_in_payment_methodDTO obNuevo)
        {
            // A null Account_id is replaced with "0" on the DTO that was passed in, so the
            // caller's object changes as well. The column's own default would not apply here,
            // because account_id is always listed in the INSERT.
            if (obNuevo.Account_id == null)
            {
                obNuevo.Account_id = "0";
            }
           
            // id_payment_method is left out so AUTO_INCREMENT assigns it, which is 4 or higher
            // after the seed rows. Every flag is written as a quoted string, and any other null
            // field becomes ''.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "in_payment_method` (`account_id`,`name`,`description`,`is_paid`,`is_cash`,`is_factured`,`is_payment_due`,`due_number`,`days_between_due`,`tpv_disponibility`,`erp_disponibility`,`first_day_on_creation`) VALUES('" 
                                                + Escapar(obNuevo.Account_id) 
                                                + "','" + Escapar(obNuevo.Name) + "','" + Escapar(obNuevo.Description) + "','" + Escapar(obNuevo.Is_paid) + "','" + Escapar(obNuevo.Is_cash) + 
                                                "','" + Escapar(obNuevo.Is_factured) + "','" + Escapar(obNuevo.Is_payment_due) + "','" + Escapar(obNuevo.Due_number) + 
                                                "','" + Escapar(obNuevo.Days_between_due) + "','" + Escapar(obNuevo.Tpv_disponibility) + "','" + Escapar(obNuevo.erp_disponibility) + "','" + Escapar(obNuevo.First_day_on_creation) + "');";
        }

        public string update(ps_in_payment_methodDTO obActualizar)
        {
            // Overwrites every column of the row with Id_payment_method. Unlike insert, it writes
            // a null Account_id as '' instead of replacing it with "0".
            return "Update `" + Settings.Default.strBDPrefix + "in_payment_method` set `account_id`='" + Escapar(obActualizar.Account_id) 
                + "', `name`='" + Escapar(obActualizar.Name) + "', `description`='" + Escapar(obActualizar.Description) + "', `is_paid`='" + Escapar(obActualizar.Is_paid) + 
                "', `is_cash`='" + Escapar(obActualizar.Is_cash) + "', `is_factured`='" + Escapar(obActualizar.Is_factured) + "', `is_payment_due`='" + Escapar(obActualizar.Is_payment_due) + 
                "', `due_number`='" + Escapar(obActualizar.Due_number) + "', `days_between_due`='" + Escapar(obActualizar.Days_between_due) + "', `tpv_disponibility`='" + Escapar(obActualizar.Tpv_disponibility) + 
                "', `erp_disponibility`='" + Escapar(obActualizar.erp_disponibility) + "', `first_day_on_creation`='" + Escapar(obActualizar.First_day_on_creation) + 
                "'  where `id_payment_method`= '" + Escapar(obActualizar.Id_payment_method) + "';";
        }

        internal string delete(string strId)
        {
            string sDelete =  "Delete from `" + Settings.Default.strBDPrefix + "in_payment_method` where `id_payment_method`= '" + Escapar(strId) + "';";
            // When blIsEmbedded is set, the same statement is also passed to
            // sincronizarDAO.Inserta_deleteLocal before it is returned. In both cases the delete
            // itself is not executed by this method.
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO sincrDao1 = new sincronizarDAO();
                sincrDao1.Inserta_deleteLocal(sDelete);
            }

            return sDelete;

        }

    }
}
