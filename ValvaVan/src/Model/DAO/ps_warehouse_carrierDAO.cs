/*
 * Handles the warehouse_carrier table, which pairs carriers with warehouses. The two selects run
 * at once and return a DataTable, or null after the error is shown. Insert, update and delete only
 * build and return SQL strings that the caller must execute, so this class writes nothing itself.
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
    /// Clase que contiene operaciones relacionadas con la tabla  warehouse_carrier
    /// </summary>
    internal class ps_warehouse_carrierDAO : Accesobd {

        #region Métodos

        /// <summary>
        /// Obtiene registros de la tabla warehouse_carrier
        /// </summary>
        /// <returns>Un DataTable con la información oblenida</returns>
        public DataTable select() {
            try {
                this.abrirConexion();
                // The connection is closed in finally after the table has been read, whether the
                // query succeeds or throws.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "warehouse_carrier;", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene registros de la tabla warehouse_carrier con id
        /// </summary>
        /// <param name="strId">Identificador a filtrar la consulta contenido en la propiedad id_warehouse</param>
        /// <returns>Un DataTable con la información oblenida</returns>
        public DataTable select(string strId) {
            try {
                this.abrirConexion();
                // Filters by id_warehouse, so all carriers of that warehouse are returned.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "warehouse_carrier WHERE id_warehouse = '" + strId + "' ;", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }


        /// <summary>
        /// Inserta un registro en eltabla warehouse_carrier
        /// </summary>
        /// <param name="ps_warehouse_carrierDTO">registro a insertar</param>
        /// <returns>string con la consulta sql</returns>
        public string insert(ps_warehouse_carrierDTO obNuevo) {
            // Values are quoted as given; the statement is returned, not executed.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "warehouse_carrier` (`id_carrier`,`id_warehouse`) VALUES('" + obNuevo.Id_carrier + "','" + obNuevo.Id_warehouse + "');";
        }

        /// <summary>
        /// Actualiza un registro de la tabla warehouse_carrier
        /// </summary>
        /// <param name="ps_warehouse_carrierDTO">registro a actualizar</param>
        /// <returns>string con la consulta sql</returns>
        public string update(ps_warehouse_carrierDTO obActualizar) {
            // The row is chosen by id_carrier alone, so every warehouse link of that carrier is
            // moved to the same id_warehouse. Carrier 3, linked to warehouses 1 and 2 and updated
            // with warehouse 4, ends with two rows for warehouse 4.
            return "Update `" + Settings.Default.strBDPrefix + "warehouse_carrier` set `id_warehouse`='" + obActualizar.Id_warehouse + "'  where `id_carrier`= '" + obActualizar.Id_carrier + "';";
        }

        /// <summary>
        /// Elimina registros de la tabla warehouse_carrier
        /// </summary>
        /// <param name="strId">Condición de eliminación</param>
        /// <returns>string con la consulta sql</returns>
        public string delete(string strId) {
            // Removes every carrier link of the given warehouse, since strId is compared with
            // id_warehouse.
            return "DELETE FROM `" + Settings.Default.strBDPrefix + "warehouse_carrier` where `id_warehouse`= '" + strId + "';";
        }

        #endregion Métodos
    }
}
