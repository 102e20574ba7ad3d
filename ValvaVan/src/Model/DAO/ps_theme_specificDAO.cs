/*
 * Reads and writes the theme_specific table, which ties a theme to a shop, an entity and an object
 * id. The select overloads return a DataTable, or null after showing the error. Insert and update
 * run immediately inside a transaction, returning true on commit and false after a rollback. Every
 * method closes the connection in its finally block.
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
    /// Clase que contiene operaciones relacionadas con la tabla  theme_specific
    /// </summary>
    internal class ps_theme_specificDAO : Accesobd {

        #region Métodos

        /// <summary>
        /// Obtiene registros de la tabla theme_specific
        /// </summary>
        /// <returns>Un DataTable con la información oblenida</returns>
        public DataTable select() {
            try {
                this.abrirConexion();
                // On failure the message is shown and null is returned; finally closes the
                // connection after the result has been read.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "theme_specific;", true);
            } catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene registros de la tabla theme_specific con id
        /// </summary>
        /// <param name="strId">Identificador a filtrar la consulta contenido en la propiedad id_theme</param>
        /// <returns>Un DataTable con la información oblenida</returns>
        public DataTable select(string strId) {
            try {
                this.abrirConexion();
                // The filter is only id_theme, so every shop, entity and object row of that theme
                // comes back together.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "theme_specific WHERE id_theme = '" + strId + "' ;", true);
            } catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Inserta un registro en eltabla theme_specific
        /// </summary>
        /// <param name="ps_theme_specificDTO">registro a insertar</param>
        /// <returns>true si se insertó, false si no</returns>
        public bool insert(ps_theme_specificDTO obNuevo) {
            try {
                this.abrirConexion();
                this.iniciarTransaccion();
                // All four columns come straight from the DTO properties, in the order id_theme,
                // id_shop, entity, id_object, each wrapped in quotes.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "theme_specific` (`id_theme`,`id_shop`,`entity`,`id_object`) VALUES('" + obNuevo.Id_theme + "','" + obNuevo.Id_shop + "','" + obNuevo.Entity + "','" + obNuevo.Id_object + "');",true);
                this.aceptarTransaccion();
                return true;
            } catch (Exception ex) {
                // The user sees the exception message, but the caller only receives false, so the
                // reason is not passed back.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Actualiza un registro de la tabla theme_specific
        /// </summary>
        /// <param name="ps_theme_specificDTO">registro a actualizar</param>
        /// <returns>true si se actualizó, false si no</returns>
        public bool update(ps_theme_specificDTO obActualizar) {
            try {
                this.abrirConexion();
                this.iniciarTransaccion();
                // The WHERE clause uses only id_theme, so when a theme has several rows they all
                // receive the same id_shop, entity and id_object. Two rows for theme 4, updated
                // with shop 1, would both end as shop 1.
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "theme_specific` set `id_shop`='" + obActualizar.Id_shop + "', `entity`='" + obActualizar.Entity + "', `id_object`='" + obActualizar.Id_object + "'  where `id_theme`= '" + obActualizar.Id_theme + "';",true);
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
