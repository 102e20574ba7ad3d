/*
 * Reads and changes warehouse_product_location, which records where a product, or one of its
 * attributes, sits in a warehouse. Reads and insertCorrecto run at once against the connection,
 * while insert, update, delete and deleteByShop return SQL for the caller to execute. The two
 * delete builders also pass their statement to ObIdxLogDAO.insert, so a delete is logged when it
 * is built, whether or not it is later run.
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
    /// Clase que contiene operaciones relacionadas con la tabla  warehouse_product_location
    /// </summary>
    internal class ps_warehouse_product_locationDAO : Accesobd {

        #region Miembros
        /// <summary>
        /// Created with the DAO and shared by delete and deleteByShop to log the statements they
        /// build.
        /// </summary>
        private ps_idx_logDAO ObIdxLogDAO = new ps_idx_logDAO();
        #endregion Miembros

        #region Métodos

        /// <summary>
        /// Obtiene registros de la tabla warehouse_product_location
        /// </summary>
        /// <returns>Un DataTable con la información oblenida</returns>
        public DataTable select() {
            try {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "warehouse_product_location;", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene registros de la tabla warehouse_product_location con id
        /// </summary>
        /// <param name="strId">Identificador a filtrar la consulta contenido en la propiedad id_warehouse_product_location</param>
        /// <returns>Un DataTable con la información oblenida</returns>
        public DataTable select(string strId) {
            try {
                this.abrirConexion();
                // strId is compared with the table's own id_warehouse_product_location, not with a
                // product id.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "warehouse_product_location WHERE id_warehouse_product_location = '" + strId + "' ;", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene los registros de la tabla warehouse_product_location que corresponden al id correspondiente con la tabla product
        /// </summary>
        /// <param name="strIdProduct">Id de la tabla productos</param>
        /// <returns>Los registros que concuerden con el id_product en esta tabla</returns>
        public DataTable selectByIdProduct(string strIdProduct) {
            try {
                this.abrirConexion();
                // Returns every location of the product across all attributes and warehouses.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "warehouse_product_location WHERE id_product = '" + strIdProduct + "' ;", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene registro de la tabla warehouse_product_location con parametros
        /// </summary>
        /// <param name="strIdProduct">Identificador correspondiente a el producto</param>
        /// <param name="strIdAttribute">Identificador correspondiente a un atributo del producto</param>
        /// <param name="strIdWarehouse">Identificador correspondiente a un almacen</param>
        /// <returns>Registro correspondiente con todos los parametros operados en AND</returns>
        public DataTable selectByFullParameters(string strIdProduct, string strIdAttribute, string strIdWarehouse) {
            string ps_ = Settings.Default.strBDPrefix;
            try {
                this.abrirConexion();
                // The three ids are placed without quotes, so each must be numeric text. An empty
                // one makes the statement invalid, which ends in the message box and a null
                // result.
                return this.ejecutarConsulta("SELECT * from " + ps_ + "warehouse_product_location WHERE id_product = " + strIdProduct + " and id_product_attribute = " + strIdAttribute + " and id_warehouse = " + strIdWarehouse + ";", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Comprueba si un registro con identificador de producto, atributo del producto y almacen existe en warehouse_product_locatoin
        /// </summary>
        /// <param name="strIdProduct">Identificador correspondiente a el producto</param>
        /// <param name="strIdAttribute">Identificador correspondiente a un atributo del producto</param>
        /// <param name="strIdWarehouse">Identificador correspondiente a un almacen</param>
        /// <returns>True si el producto esta almacenado, false si no</returns>
        public bool productoEstaAlmacenado(string strIdProduct, string strIdAttribute, string strIdWarehouse) {
            string ps_ = Settings.Default.strBDPrefix;
            try {
                this.abrirConexion();
                // Same query as selectByFullParameters, but only the row count matters.
                DataTable list = this.ejecutarConsulta("SELECT * from " + ps_ + "warehouse_product_location WHERE id_product = " + strIdProduct + " and id_product_attribute = " + strIdAttribute + " and id_warehouse = " + strIdWarehouse + ";", true);
                // The connection is closed before the count is checked, and the catch block closes
                // it on the failure path, since there is no finally block here.
                this.cerrarConexion();
                if (list.Rows.Count>0) {
                    return true;
                } else {
                    return false;
                }
                
            } catch (Exception ex) {
                // Any error also yields false, so a failed query cannot be told apart from a
                // product that has no location in that warehouse.
                MessageBox.Show(ex.Message);
                this.cerrarConexion();
                return false;
            }
        }

        /// <summary>
        /// Inserta un registro en eltabla warehouse_product_location
        /// </summary>
        /// <param name="ps_warehouse_product_locationDTO">registro a insertar</param>
        /// <returns>string con la consulta sql</returns>
        public string insert(ps_warehouse_product_locationDTO obNuevo) {
            // Only builds the statement; the caller runs it. Location passes through
            // SqlTexto.Escapar, and the ids are quoted as given.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "warehouse_product_location` (`id_product`,`id_product_attribute`,`id_warehouse`,`location`) VALUES ('" + obNuevo.Id_product + "','" + obNuevo.Id_product_attribute + "','" + obNuevo.Id_warehouse + "','" + SqlTexto.Escapar(obNuevo.Location) + "');";
           
        }

        /// <summary>
        /// Actualiza un registro de la tabla warehouse_product_location
        /// </summary>
        /// <param name="ps_warehouse_product_locationDTO">registro a actualizar</param>
        /// <returns>string con la consulta sql</returns>
        public string update(ps_warehouse_product_locationDTO obActualizar) {
            // The row is matched by Id_warehouse_product_location and all four columns are
            // overwritten, so the DTO must also carry the current product, attribute and
            // warehouse.
            return "Update `" + Settings.Default.strBDPrefix + "warehouse_product_location` set `id_product`='" + obActualizar.Id_product + "', `id_product_attribute`='" + obActualizar.Id_product_attribute + "', `id_warehouse`='" + obActualizar.Id_warehouse + "', `location`='" + SqlTexto.Escapar(obActualizar.Location) + "'  where `id_warehouse_product_location`= '" + obActualizar.Id_warehouse_product_location + "';";
        }

        /// <summary>
        /// Inserta de forma correcta un registro en la tabla ps_warehouse_product_locaton
        /// </summary>
        /// <param name="ps_warehouse_product_locationDTO"> registro a insertar</param>
        /// <returns>Booleano , true si la insercion fue correcta, false si no</returns>
        public bool insertCorrecto(ps_warehouse_product_locationDTO obNuevo) {
            try {
                this.abrirConexion();
                // Unlike insert, this runs the INSERT at once, through ejecutarConsulta and
                // without a transaction, and reports true when no exception is raised.
                this.ejecutarConsulta("INSERT INTO `" + Settings.Default.strBDPrefix + "warehouse_product_location` (`id_product`,`id_product_attribute`,`id_warehouse`,`location`) VALUES ('" + obNuevo.Id_product + "','" + obNuevo.Id_product_attribute + "','" + obNuevo.Id_warehouse + "','" + SqlTexto.Escapar(obNuevo.Location) + "');", true);
                this.cerrarConexion();
                return true;
            } catch (Exception ex) {
                // The connection is closed on both paths: above after the insert, and here after
                // the message is shown.
                MessageBox.Show(ex.Message);
                this.cerrarConexion();
                return false;
            }
        }

        /// <summary>
        /// Elimina registros de la tabla warehouse_product_location
        /// </summary>
        /// <param name="strId">Condición de eliminación</param>
        /// <returns>string con la consulta sql</returns>
        public string delete(string strId) {
            // strId is compared with id_product, so every location of the product is removed, in
            // all warehouses and for all attributes.
            string sql = "Delete from `" + Settings.Default.strBDPrefix + "warehouse_product_location` where `id_product`= '" + strId + "';";

            // The statement is logged with Settings.Default.strIdEmpleado, "0" and a tag naming
            // this method, before it is returned and before anyone has executed it.
            ObIdxLogDAO.insert(
                Settings.Default.strIdEmpleado,
                "0",
                sql,
                "warehouseproductlocationDAO,delete"
            );

            return sql;
        }

        /// <summary>
        /// Elimina registros de la tabla warehouse_product_location
        /// relacionados con un producto y con almacenes que pertenezcan
        /// a una tienda
        /// </summary>
        /// <param name="strIdProduct">Id del producto, cadena de caracteres</param>
        /// <param name="strIdShop">Id de la tienda</param>
        /// <returns>string: Sql ejecutado</returns>
        public string deleteByShop(string strIdProduct, string strIdShop) {
            // The subquery limits the delete to warehouses linked to strIdShop in warehouse_shop.
            // For example, product 10, with locations in warehouses 4, 5 and 6 where only 4 and 5
            // belong to shop 2, keeps its row for 6. A warehouse linked to shop 2 and other shops
            // also loses its row.
            string sql = "DELETE FROM " + Settings.Default.strBDPrefix + "warehouse_product_location WHERE id_warehouse IN (SELECT id_warehouse FROM " + Settings.Default.strBDPrefix + "warehouse_shop where id_shop = '" + strIdShop + "') and id_product = '" + strIdProduct + "'";

            // Logged the same way as delete, with its own tag, when the statement is built.
            ObIdxLogDAO.insert(
                Settings.Default.strIdEmpleado,
                "0",
                sql,
                "warehouseproductlocationDAO,deleteShop"
            );

            return sql;
        }

        #endregion Métodos
    }
}
