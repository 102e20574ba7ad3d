/*
 * Gives access to the timezone table. Reads return a DataTable, or null after the error is shown
 * in a message box. Insert and update run a single command inside a transaction and return whether
 * it was committed. Each public method opens and closes its own connection, so calls share no
 * connection state and can be made in any order.
 */
namespace ValvaVan.Model.DAO {
    #region Using

    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    using ValvaVan.Model.BD;
    using ValvaVan.Model.Object;
    using ValvaVan.Properties;

    #endregion Using

    /// <summary>
    /// Clase que contiene operaciones relacionadas con la tabla  timezone
    /// </summary>
    internal class ps_timezoneDAO : Accesobd {

        #region Métodos

        /// <summary>
        /// Obtiene registros de la tabla timezone
        /// </summary>
        /// <returns>Un DataTable con la información oblenida</returns>
        public DataTable select() {
            try {
                this.abrirConexion();
                // The return value is evaluated before finally closes the connection, and a
                // failure yields null rather than an empty table.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "timezone;", true);
            } catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene registros de la tabla timezone con id
        /// </summary>
        /// <param name="strId">Identificador a filtrar la consulta contenido en la propiedad id_timezone</param>
        /// <returns>Un DataTable con la información oblenida</returns>
        public DataTable select(string strId) {
            try {
                this.abrirConexion();
                // strId is quoted and compared with id_timezone.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "timezone WHERE id_timezone = '" + strId + "' ;", true);
            } catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Selecciona la informacion resumida para mostrar al usuario
        /// </summary>
        /// <returns>Un DataTable con la información obtenida</returns>
        public DataTable selectResume() {
            try {
                this.abrirConexion();
                // Runs the same full query as select(), returning every row and column, so the two
                // methods give identical results.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "timezone;", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Inserta un registro en eltabla timezone
        /// </summary>
        /// <param name="ps_timezoneDTO">registro a insertar</param>
        /// <returns>true si se insertó, false si no</returns>
        public bool insert(ps_timezoneDTO obNuevo) {
            try {
                this.abrirConexion();
                this.iniciarTransaccion();
                // Only name is written; no id is given in the statement. The name passes through
                // SqlTexto.Escapar before being quoted.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "timezone` (`name`) VALUES('" + SqlTexto.Escapar(obNuevo.Name) + "');",true);
                this.aceptarTransaccion();
                return true;
            } catch (Exception ex) {
                // Runs for any exception in the try, before the message is shown. The method then
                // returns false, so callers can only tell success from failure.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Actualiza un registro de la tabla timezone
        /// </summary>
        /// <param name="ps_timezoneDTO">registro a actualizar</param>
        /// <returns>true si se actualizó, false si no</returns>
        public bool update(ps_timezoneDTO obActualizar) {
            try {
                this.abrirConexion();
                this.iniciarTransaccion();
                // Unlike the other timezone methods, the id in the WHERE clause also passes
                // through SqlTexto.Escapar. The row is matched by Id_timezone, and only name
                // changes.
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "timezone` set `name`='" + SqlTexto.Escapar(obActualizar.Name) + "'  where `id_timezone`= '" + SqlTexto.Escapar(obActualizar.Id_timezone) + "';",true);
                this.aceptarTransaccion();
                return true;
            } catch (Exception ex) {
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            } finally {
                this.cerrarConexion();
            }
        }

        #endregion Métodos
    }
}
