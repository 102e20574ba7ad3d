/*
 * Stores and checks user permissions in in_permissions, where each row gives one profile a ver,
 * crear and tpv flag for one funcionalidad name. A permission reaches an employee through the
 * profile: cargarPerfilEmpleado and getPermissions join the employee table on id_profile.
 * getPermissions takes the current employee from Settings.Default.strIdEmpleado, and TienePermiso
 * turns the returned record into a yes or no. Old and UpdateTable bring an older table up to date
 * by looking for the tpv column and adding it. insert and update only return SQL text.
 */
using System;
using System.Linq;
using ValvaVan.Model.BD;
using System.Data;
using ValvaVan.Properties;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_in_permissionsDAO : Accesobd
    {
        /// <summary>
        /// Every column except the key is NOT NULL with default '0', so a row inserted without a
        /// flag stores 0 for that flag.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE `" + Settings.Default.strBDPrefix + "in_permissions` (`id_permission` INT(11) NOT NULL AUTO_INCREMENT,`id_profile` INT(11) NOT NULL DEFAULT '0',`funcionalidad` VARCHAR(64) NOT NULL DEFAULT '0',`ver` INT(1) NOT NULL DEFAULT '0',`crear` INT(1) NOT NULL DEFAULT '0',`tpv` INT(1) NOT NULL DEFAULT '0',PRIMARY KEY (`id_permission`))COLLATE='utf8_general_ci';";

        /// <summary>
        /// Returns true only when the prefixed table exists under schema strBD. A query error is
        /// shown and gives false.
        /// </summary>
        public bool exist()
        {
            bool blTablaExiste = false;
            try
            {
                abrirConexion();
                //Se comprueba si existe la tabla
                DataTable dt = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "in_permissions" + "' and TABLE_SCHEMA='" + Settings.Default.strBD + "'");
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
        /// Runs a plain CREATE TABLE, so an existing table makes it show the error, roll back and
        /// return false.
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
        /// <summary>
        /// Returns true when information_schema lists a column named tpv for this table in the
        /// database of Accesobd.conexion, and false when no such column is found.
        /// </summary>
        public bool Old()
        {
            DataTable dtColumnasExistentes = ejecutarConsulta("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + Accesobd.conexion.Database + "'and TABLE_NAME = '"+Settings.Default.strBDPrefix+"in_permissions' and column_name = 'tpv'");
            bool isOld = true;
            if (dtColumnasExistentes.Rows.Count <= 0) { isOld = false; }
            return isOld;
        }
        /// <summary>
        /// Adds tpv with default 0, so existing permissions count as non-TPV ones. The method opens
        /// no connection and has no try block, so any error goes straight to the caller.
        /// </summary>
        public void UpdateTable()
        {
            iniciarTransaccion();
            ejecutarConsulta("ALTER TABLE " + Settings.Default.strBDPrefix + "in_permissions ADD COLUMN `tpv` INT(1) NOT NULL DEFAULT 0");
            aceptarTransaccion();
        }
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_permissions" + ";");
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

        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_permissions" + " WHERE id_permission = '" + Escapar(strId) + "' " + ";");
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
        /// Returns every permission row of one profile, matched on id_profile.
        /// </summary>
        public DataTable cargarPerfil(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_permissions" + " WHERE id_profile = '" + Escapar(strId) + "' " + ";");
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
        /// Returns the same rows as cargarPerfil but starts from an employee id. The join keeps the
        /// permission rows whose id_profile equals that employee's profile, and each row also
        /// carries the employee columns.
        /// </summary>
        internal DataTable cargarPerfilEmpleado(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_permissions as A " +
                                            "INNER JOIN " + Settings.Default.strBDPrefix + "employee as B " +
                                            "ON A.id_profile = B.id_profile " +
                                            "WHERE B.id_employee = '" + Escapar(strId) + "';");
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
        /// Looks up one functionality for the current employee, limited to rows whose tpv equals
        /// the tpv argument, which is 0 by default. tpv is an int and goes into the SQL unquoted,
        /// while the employee id and the functionality name are escaped and quoted.
        /// </summary>
        public ps_in_permissionsDTO getPermissions(string functionality, int tpv = 0)
        {
            ps_in_permissionsDTO permisos = new ps_in_permissionsDTO();
            //Devuelve el permiso en caso de que lo haya
            return Tools.ejecutaConsultaGenericoObjeto<ps_in_permissionsDTO>("SELECT * from " + Settings.Default.strBDPrefix + "in_permissions as A INNER JOIN " + Settings.Default.strBDPrefix + "employee as B ON A.id_profile = B.id_profile WHERE B.id_employee = '" + Escapar(Settings.Default.strIdEmpleado) + "' and funcionalidad = '" + Escapar(functionality) + "' and tpv =" + tpv + "; ");
        }

        /// <summary>
        /// Doubles backslashes and single quotes for quoted SQL, so O'Neil becomes O''Neil. A null
        /// input returns null and concatenates as an empty string.
        /// </summary>
        private static string Escapar(object valor)
        {
            return valor == null ? null : valor.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public string insert(ps_in_permissionsDTO obNuevo)
        {
            // id_permission comes from AUTO_INCREMENT. The values are written as quoted strings,
            // and a null flag is written as ''.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "in_permissions` (`id_profile`,`funcionalidad`,`ver`,`crear`,`tpv`) VALUES('" + Escapar(obNuevo.Id_profile) + "','" + Escapar(obNuevo.Funcionalidad) + "','" + Escapar(obNuevo.Ver) + "','" + Escapar(obNuevo.Crear) + "','" + Escapar(obNuevo.tpv) + "');";
        }

        public string update(ps_in_permissionsDTO obActualizar)
        {
            // Rewrites profile, functionality and all three flags of the row matched by
            // Id_permission.
            return "Update `" + Settings.Default.strBDPrefix + "in_permissions` set `id_profile`='" + Escapar(obActualizar.Id_profile) + "', `funcionalidad`='" + Escapar(obActualizar.Funcionalidad) + "', `ver`='" + Escapar(obActualizar.Ver) + "', `crear`='" + Escapar(obActualizar.Crear) + "', `tpv`='" + Escapar(obActualizar.tpv) + "'  where `id_permission`= '" + Escapar(obActualizar.Id_permission) + "';";
        }

        /// <summary>
        /// editarCrear chooses which flag decides: true checks Crear and false checks Ver, and
        /// access is granted only on the exact string "1", so "0" or null deny it. On denial a
        /// translated warning is shown unless noAlert is true.
        /// </summary>
        public bool TienePermiso(ps_in_permissionsDTO permisos, bool editarCrear, bool noAlert = false)
        {
            bool blnTienePermiso = false;
            if (permisos != null)
            {
                if (editarCrear)
                {
                    blnTienePermiso = permisos.Crear == "1";
                }
                else
                {
                    blnTienePermiso =  permisos.Ver == "1";
                }
                if (!blnTienePermiso && !noAlert)
                {
                    MessageBox.Show(new FormBase().PerformTranslate("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return blnTienePermiso;
            }
            else
 	        {
                // A null permission record grants access and shows no message.
                return true;
            }
        }
    }
}
