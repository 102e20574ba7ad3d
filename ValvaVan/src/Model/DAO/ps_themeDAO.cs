/*
 * Reads and writes rows of the theme table. Unlike the DAOs that return SQL strings, insert and
 * update here execute at once. Each opens the connection, starts a transaction, runs one command,
 * commits, and reports success as a bool. It rolls back on any exception and closes the connection
 * in every case.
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
    /// Clase que contiene operaciones relacionadas con la tabla  theme
    /// </summary>
    internal class ps_themeDAO : Accesobd {

        #region Métodos

        /// <summary>
        /// Obtiene registros de la tabla theme
        /// </summary>
        /// <returns>Un DataTable con la información oblenida</returns>
        public DataTable select() {
            try {
                this.abrirConexion();
                // On failure the exception message is shown to the user and null is returned, so
                // callers must test for null. The finally block closes the connection after the
                // result has been read.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "theme;", true);
            } catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene registros de la tabla theme con id
        /// </summary>
        /// <param name="strId">Identificador a filtrar la consulta contenido en la propiedad id_theme</param>
        /// <returns>Un DataTable con la información oblenida</returns>
        public DataTable select(string strId) {
            try {
                this.abrirConexion();
                // strId is quoted and compared with id_theme.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "theme WHERE id_theme = '" + strId + "' ;", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Inserta un registro en eltabla theme
        /// </summary>
        /// <param name="ps_themeDTO">registro a insertar</param>
        /// <returns>true si se insertó, false si no</returns>
        public bool insert(ps_themeDTO obNuevo)  {
            try {
                this.abrirConexion();
                // The connection is opened, the transaction started, the command run and the
                // transaction accepted in this order. Any exception along the way skips
                // aceptarTransaccion and goes to rechazarTransaccion.
                this.iniciarTransaccion();
                // Only name and directory are inserted; id_theme is not supplied. Both text values
                // pass through SqlTexto.Escapar before being quoted.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "theme` (`name`,`directory`) VALUES('" + SqlTexto.Escapar(obNuevo.Name) + "','" + SqlTexto.Escapar(obNuevo.Directory) + "');",true);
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

        /// <summary>
        /// Actualiza un registro de la tabla theme
        /// </summary>
        /// <param name="ps_themeDTO">registro a actualizar</param>
        /// <returns>true si se actualizó, false si no</returns>
        public bool update(ps_themeDTO obActualizar)  {
            try {
                this.abrirConexion();
                this.iniciarTransaccion();
                // The row is chosen by Id_theme, and both name and directory are overwritten with
                // the DTO values, so the DTO must carry both.
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "theme` set `name`='" + SqlTexto.Escapar(obActualizar.Name) + "', `directory`='" + SqlTexto.Escapar(obActualizar.Directory) + "'  where `id_theme`= '" + obActualizar.Id_theme + "';",true);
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
