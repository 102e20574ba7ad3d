/*
 * Reads cart_cart_rule, the link between carts and cart rules, and builds SQL to add, change or
 * remove links. select uses the remote connection and selectIdLocal the local one; both close in
 * finally and return null after showing any error. The write methods return SQL only.
 */
using ValvaVan.Model.BD;
using System;
using ValvaVan.Model.Object;
using System.Data;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO {
    class ps_cart_cart_ruleDAO : Accesobd {
        public DataTable select() {
            try {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * FROM " + Settings.Default.strBDPrefix + "cart_cart_rule;", true);
            } catch (Exception e) {
                System.Windows.Forms.MessageBox.Show(e.Message);
            } finally {
                cerrarConexion();
            }
            return null;
        }
        public DataTable selectIdLocal(string idCart) {
            try {
                abrirConexionLocal();
                return ejecutarConsultaLocal("SELECT * FROM " + Settings.Default.strBDPrefix + "cart_cart_rule WHERE id_cart = '" + idCart + "';");
            } catch (Exception e) {
                System.Windows.Forms.MessageBox.Show(e.Message);
            } finally {
                cerrarConexion();
            }
            return null;
        }

        /// <summary>
        /// Callers must handle a null result, which comes back when the DTO has no Id_cart.
        /// </summary>
        public string insert(ps_cart_cart_ruleDTO obNuevo) {
            //Si tiene el id_cart, devuelve el sql
            if(!string.IsNullOrEmpty(obNuevo.Id_cart))
                return "INSERT INTO `" + Settings.Default.strBDPrefix + "cart_cart_rule` (`id_cart`,`id_cart_rule`) " +
                    "VALUES('" + obNuevo.Id_cart + "','" + obNuevo.Id_cart_rule + "');";

            return null;
        }

        public string update(ps_cart_cart_ruleDTO obActualizar) {
            // Matched by id_cart only, so every rule link of the cart becomes the same
            // id_cart_rule.
            return "Update `" + Settings.Default.strBDPrefix + "cart_cart_rule` set `id_cart_rule`='" + obActualizar.Id_cart_rule + "'  where `id_cart`= '" + obActualizar.Id_cart + "';";
        }

        public string delete(string id_cart) {
            // Removes every rule link of the cart at once.
            return "DELETE FROM `" + Settings.Default.strBDPrefix + "cart_cart_rule` WHERE id_cart = '" + id_cart + "';";
        }
    }
}
