/*
 * Builds the SQL for the tax_rules_group_shop table, which links tax rule groups to shops. The two
 * select overloads and the list readers query at once, while insert, update and delete only build
 * and return a statement that the caller must execute. Every table name is the configured
 * strBDPrefix followed by the bare table name, so all methods depend on that prefix matching the
 * database.
 */
namespace ValvaVan.Model.DAO {
    #region Using

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    using ValvaVan.Model.BD;
    using ValvaVan.Model.Object;
    using ValvaVan.Properties;
    using ValvaVan.View;

    #endregion Using

    /// <summary>
    /// Clase que contiene operaciones relacionadas con la tabla  tax_rules_group_shop
    /// </summary>
    internal class ps_tax_rules_group_shopDAO : Accesobd {

        #region Miembros

        /// <summary>
        /// A copy of the table prefix taken when the DAO is built. Only getTaxRulesGroupsByProduct
        /// reads it; the other methods read Settings.Default.strBDPrefix on each call, so a later
        /// change to the setting reaches them but not this field.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;

        #endregion Miembros

        #region Métodos

        /// <summary>
        /// Obtiene registros de la tabla tax_rules_group_shop
        /// </summary>
        /// <returns>Un DataTable con la información oblenida</returns>
        public DataTable select() {
            try {
                // The return expression is evaluated before the finally block runs, so
                // cerrarConexion closes the connection only after the table has been obtained. On
                // any error the message is shown and the caller gets null instead of a table.
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "tax_rules_group_shop;", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Obtiene registros de la tabla tax_rules_group_shop con id
        /// </summary>
        /// <param name="strId">Identificador a filtrar la consulta contenido en la propiedad id_tax_rules_group</param>
        /// <returns>Un DataTable con la información oblenida</returns>
        public DataTable select(string strId) {
            try {
                this.abrirConexion();
                // strId is quoted and compared with id_tax_rules_group, so every shop row of that
                // group is returned.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "tax_rules_group_shop WHERE id_tax_rules_group = '" + strId + "' ;", true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return null;
            } finally {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Inserta un registro en eltabla tax_rules_group_shop
        /// </summary>
        /// <param name="ps_tax_rules_group_shopDTO">registro a insertar</param>
        /// <returns>string con la consulta sql</returns>
        public string insert(ps_tax_rules_group_shopDTO obNuevo) {
            // Only builds the statement; nothing is written until the caller runs the returned
            // string.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "tax_rules_group_shop` (`id_tax_rules_group`,`id_shop`) VALUES('" + obNuevo.Id_tax_rules_group + "','" + obNuevo.Id_shop + "');";
        }

        /// <summary>
        /// Actualiza un registro de la tabla tax_rules_group_shop
        /// </summary>
        /// <param name="ps_tax_rules_group_shopDTO">registro a actualizar</param>
        /// <returns>string con la consulta sql</returns>
        public string update(ps_tax_rules_group_shopDTO obActualizar) {
            // The WHERE clause uses only id_tax_rules_group, so every row of the group gets the
            // same id_shop. A group linked to shops 1 and 2, updated with Id_shop 3, ends with
            // both rows set to shop 3.
            return "Update `" + Settings.Default.strBDPrefix + "tax_rules_group_shop` set `id_shop`='" + obActualizar.Id_shop + "'  where `id_tax_rules_group`= '" + obActualizar.Id_tax_rules_group + "';";
        }

        /// <summary>
        /// Elimina registros de la tabla tax_rules_group_shop
        /// </summary>
        /// <param name="strId">Condición de eliminación</param>
        /// <returns>string con la consulta sql</returns>
        public string delete(string strId) {
            string cmd = "Delete FROM `" + Settings.Default.strBDPrefix + "tax_rules_group_shop` where `id_tax_rules_group`= '" + strId + "';";
            // In embedded mode the statement is also handed to sincronizarDAO.Inserta_deleteLocal
            // before being returned, so it is passed on before it has been executed.
            if (Settings.Default.blIsEmbedded) {
                sincronizarDAO dao = new sincronizarDAO();
                dao.Inserta_deleteLocal(cmd);
            }

            return cmd;
        }

        /// <summary>
        /// Obtiene en una lista el listado completo de reglas
        /// </summary>
        /// <returns>Listado completo de reglas</returns>
        public List<ps_tax_rules_group_shopDTO> getTaxRulesGroups() {
            return Tools.ejecutaConsultaGenericoTabla<ps_tax_rules_group_shopDTO>("Select * from " + Settings.Default.strBDPrefix + "tax_rules_group_shop");
        }

        /// <summary>
        /// Obtiene en una lista el listado completo de reglas de la tabla ps_tax_rules_group_shop relacionadas 
        /// con un producto
        /// </summary>
        /// <returns>Listado completo de reglas del producto</returns>
        public List<ps_tax_rules_group_shopDTO> getTaxRulesGroupsByProduct(string id_product) {
            // The filter tests id_product, which comes from the joined product_shop rows, so only
            // groups that a product_shop row of that product points to are returned. id_product is
            // placed without quotes and must be numeric text.
            return Tools.ejecutaConsultaGenericoTabla<ps_tax_rules_group_shopDTO>("Select * from " + ps_ + "tax_rules_group_shop as trgs " +
                                                                                  "left join " + ps_ + "product_shop as ps " +
                                                                                  "on(ps.id_tax_rules_group=trgs.id_tax_rules_group) " +
                                                                                  "where id_product=" + id_product);
        }

        #endregion Métodos
    }
}
