/*
 * Manages the prefixed tpv_equipo table, which registers terminal machines under a unique
 * identifier string with an auto-increment id. exist, select and create open and close the
 * inherited connection on each call and report errors in a MessageBox, returning false or null.
 * insert and update only build SQL strings for the caller to execute, escaping each value with
 * MySqlHelper and turning null into an empty string.
 */
using ValvaVan.Model.Object;
using ValvaVan.View;
using System;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Model.BD;
using MySql.Data.MySqlClient;

namespace ValvaVan.Model.DAO
{
    class ps_tpv_equipoDAO : Accesobd
    {
        /// <summary>
        /// identificador_unico holds up to 64 characters under a unique index, so a second INSERT
        /// with the same identifier is rejected by the database; id_equipo_tpv is assigned
        /// automatically.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE IF NOT EXISTS `"+Properties.Settings.Default.strBDPrefix+"tpv_equipo` " +
           "(`id_equipo_tpv` INT(8) NOT NULL AUTO_INCREMENT,`identificador_unico` VARCHAR(64) NOT NULL COLLATE 'latin1_swedish_ci',PRIMARY KEY (`id_equipo_tpv`),UNIQUE INDEX `identificador_unico` (`identificador_unico`))" +
           "COLLATE='utf8_general_ci';";

        /*Verificador existencia de tabla*/
        public bool exist()
        {
            bool blResultado = false;
            try
            {
                base.abrirConexion();

                // Any row for the prefixed table name in the configured schema means it exists;
                // errors are shown and reported as false, and the connection is closed in every
                // case.
                if (base.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "tpv_equipo' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'").Rows.Count > 0)
                {
                    blResultado = true;
                    return blResultado;
                }
                else
                {
                    return blResultado;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return blResultado;
            }
            finally
            {
                base.cerrarConexion();
            }
        }

        /*Seleccionar registros*/
        public DataTable select()
        {
            try
            {
                base.abrirConexion();
                return base.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "tpv_equipo;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                base.cerrarConexion();
            }
        }

        /*Seleccionar campo*/
        public DataTable select(string strId)
        {
            try
            {
                base.abrirConexion();
                // Looks up by the unique identifier, so at most one row can match; LIMIT 1 states
                // that, and a null id is searched as ''.
                return base.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "tpv_equipo WHERE identificador_unico = '" + MySqlHelper.EscapeString(strId ?? "") + "' LIMIT 1;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                base.cerrarConexion();
            }
        }

        /*Crear tabla*/
        public bool create()
        {
            try
            {
                base.abrirConexion();
                // A failure rolls back, shows the message and returns false; finally closes the
                // connection.
                base.iniciarTransaccion();
                base.ejecutarComando(this.strCrearTabla);

                base.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                base.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                base.cerrarConexion();
            }
        }

        /*Insertar una fila*/
        public string insert(ps_tpv_equipoDTO obNuevo)
        {
            // Only the identifier is given; the database assigns id_equipo_tpv.
            return "INSERT INTO `"+Properties.Settings.Default.strBDPrefix+"tpv_equipo` (`identificador_unico`) VALUES('" + MySqlHelper.EscapeString(Convert.ToString(obNuevo.Identificador_unico) ?? "") + "');";
        }

        /*Actualizar una fila*/
        public string update(ps_tpv_equipoDTO obActualizar)
        {
            // Rewrites the identifier of the row whose id_equipo_tpv matches; the numeric id is
            // sent as a quoted string.
            return "Update `"+Properties.Settings.Default.strBDPrefix+"tpv_equipo` set `identificador_unico`='" + MySqlHelper.EscapeString(Convert.ToString(obActualizar.Identificador_unico) ?? "") + "'  where `id_equipo_tpv`= '" + MySqlHelper.EscapeString(Convert.ToString(obActualizar.Id_equipo_tpv) ?? "") + "';";
        }
    }
}
