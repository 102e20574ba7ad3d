/*
 * Reads carts from the remote database or a local one and builds or runs SQL to store them. The
 * select methods open a connection, query, close it in finally, and return null after showing any
 * error; selectLocal uses the local connection pair instead. Insert and update return SQL text for
 * a caller to run. insertDirectly executes its INSERT at once and reports the outcome as an int.
 */
using ValvaVan.Model.BD;
using System;
using ValvaVan.Model.Object;
using System.Data;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO {
    class ps_cartDAO : Accesobd {
        public DataTable select() {
            try {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "cart;", true);
            } catch (Exception e) {
                System.Windows.Forms.MessageBox.Show(e.Message);
            } finally {
                cerrarConexion();
            }
            return null;
        }

        public DataTable select(string strId) {
            try {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "cart WHERE id_cart = '" + strId + "' ;", true);
            } catch (Exception e) {
                System.Windows.Forms.MessageBox.Show(e.Message);
            } finally {
                cerrarConexion();
            }
            return null;
        }

        /// <summary>
        /// Reads the same cart row through abrirConexionLocal and ejecutarConsultaLocal, yet closes
        /// with the shared cerrarConexion.
        /// </summary>
        public DataTable selectLocal(string strId) {
            try {
                abrirConexionLocal();
                return ejecutarConsultaLocal("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "cart WHERE id_cart = '" + strId + "' ;");
            } catch (Exception e) {
                System.Windows.Forms.MessageBox.Show(e.Message);
            } finally {
                cerrarConexion();
            }
            return null;
        }

        public string insert(ps_cartDTO obNuevo) {
            // recyclable, gift and mobile_theme appear only when their DTO value is non-empty.
            // Each is added to the column list and the value list by the same test, so the two
            // lists stay the same length: with Gift empty and the others set, neither gift nor its
            // value appears and 17 columns meet 17 values. Gift_message alone goes through
            // SqlTexto.Escapar.
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "cart` (`id_shop_group`,`id_shop`,`id_carrier`,`delivery_option`,`id_lang`,`id_address_delivery`,`id_address_invoice`,`id_currency`,`id_customer`,`id_guest`,`secure_key`," + (string.IsNullOrEmpty(obNuevo.Recyclable) ? "" : "`recyclable`,") + (string.IsNullOrEmpty(obNuevo.Gift) ? "" : "`gift`,") + "`gift_message`," + (string.IsNullOrEmpty(obNuevo.Mobile_theme) ? "" : "`mobile_theme`,") + "`allow_seperated_package`,`date_add`,`date_upd`) " +
                    "VALUES('" + obNuevo.Id_shop_group + "','" + obNuevo.Id_shop + "','" + obNuevo.Id_carrier + "','" + obNuevo.Delivery_option + "','" + obNuevo.Id_lang + "','" + obNuevo.Id_address_delivery + "','" + obNuevo.Id_address_invoice + "','" + obNuevo.Id_currency + "','" + obNuevo.Id_customer + "','" + obNuevo.Id_guest + "','" + obNuevo.Secure_key + "'," + (string.IsNullOrEmpty(obNuevo.Recyclable) ? "" : "'" + obNuevo.Recyclable + "',") + (string.IsNullOrEmpty(obNuevo.Gift) ? "" : "'" + obNuevo.Gift + "',") + "'" + SqlTexto.Escapar(obNuevo.Gift_message) + "'," + (string.IsNullOrEmpty(obNuevo.Mobile_theme) ? "" : "'" + obNuevo.Mobile_theme + "',") + "'" + obNuevo.Allow_seperated_package + "','" + obNuevo.Date_add + "','" + obNuevo.Date_upd + "');";
        }

        public string update(ps_cartDTO obActualizar) {
            // Unlike insert, every column is always written, so an empty Recyclable, Gift or
            // Mobile_theme is sent as ''.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "cart` set `id_shop_group`='" + obActualizar.Id_shop_group + "', `id_shop`='" + obActualizar.Id_shop + "', `id_carrier`='" + obActualizar.Id_carrier + "', `delivery_option`='" + obActualizar.Delivery_option + "', `id_lang`='" + obActualizar.Id_lang + "', `id_address_delivery`='" + obActualizar.Id_address_delivery + "', `id_address_invoice`='" + obActualizar.Id_address_invoice + "', `id_currency`='" + obActualizar.Id_currency + "', `id_customer`='" + obActualizar.Id_customer + "', `id_guest`='" + obActualizar.Id_guest + "', `secure_key`='" + obActualizar.Secure_key + "', `recyclable`='" + obActualizar.Recyclable + "', `gift`='" + obActualizar.Gift + "', `gift_message`='" + SqlTexto.Escapar(obActualizar.Gift_message) + "', `mobile_theme`='" + obActualizar.Mobile_theme + "', `allow_seperated_package`='" + obActualizar.Allow_seperated_package + "', `date_add`='" + obActualizar.Date_add + "', `date_upd`='" + obActualizar.Date_upd + "'  where `id_cart`= '" + obActualizar.Id_cart + "';";
        }

        /// <summary>
        /// Runs the INSERT at once through ejecutarComando with all 18 columns, empty optional
        /// fields included, and returns its result. This method makes no abrirConexion call of its
        /// own.
        /// </summary>
        public int insertDirectly(ps_cartDTO obNuevo) {
            try {
                return ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "cart` (`id_shop_group`,`id_shop`,`id_carrier`,`delivery_option`,`id_lang`,`id_address_delivery`,`id_address_invoice`,`id_currency`,`id_customer`,`id_guest`,`secure_key`,`recyclable`,`gift`,`gift_message`,`mobile_theme`,`allow_seperated_package`,`date_add`,`date_upd`) " +
                    "VALUES('" + obNuevo.Id_shop_group + "','" + obNuevo.Id_shop + "','" + obNuevo.Id_carrier + "','" + obNuevo.Delivery_option + "','" + obNuevo.Id_lang + "','" + obNuevo.Id_address_delivery + "','" + obNuevo.Id_address_invoice + "','" + obNuevo.Id_currency + "','" + obNuevo.Id_customer + "','" + obNuevo.Id_guest + "','" + obNuevo.Secure_key + "','" + obNuevo.Recyclable + "','" + obNuevo.Gift + "','" + SqlTexto.Escapar(obNuevo.Gift_message) + "','" + obNuevo.Mobile_theme + "','" + obNuevo.Allow_seperated_package + "','" + obNuevo.Date_add + "','" + obNuevo.Date_upd + "');", true);
            } catch (Exception e) {
                // On failure the message is shown and 0 comes back.
                System.Windows.Forms.MessageBox.Show(e.Message);
                return 0;
            }
        }
    }
}
