/*
 * Reads and writes the referrer_shop table, one row per referrer and shop, each row carrying
 * cached visitor, visit, page, registration, order and sales figures plus two rates. Every method
 * opens a connection through BD.Accesobd and closes it in finally. Reads return a DataTable or
 * null after a message box. Writes wrap their single command in iniciarTransaccion and
 * aceptarTransaccion, calling rechazarTransaccion and returning false on any exception.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;


namespace ValvaVan.Model.DAO
{
    class ps_referrer_shopDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns the rows for every referrer and shop. The returned table is filled
                // before cerrarConexion runs.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "referrer_shop;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Filters on id_referrer only, so one referrer yields every shop row it has.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "referrer_shop WHERE id_referrer = '" + strId + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Writes the referrer and shop pair together with all eight cache columns in one
        /// transaction.
        /// </summary>
        public bool insert(ps_referrer_shopDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Cache_reg_rate and Cache_order_rate are concatenated the same way as the
                // counters, each between single quotes, so their string form is what reaches the
                // database.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "referrer_shop` (`id_referrer`,`id_shop`,`cache_visitors`,`cache_visits`,`cache_pages`,`cache_registrations`,`cache_orders`,`cache_sales`,`cache_reg_rate`,`cache_order_rate`) VALUES('" + obNuevo.Id_referrer + "','" + obNuevo.Id_shop + "','" + obNuevo.Cache_visitors + "','" + obNuevo.Cache_visits + "','" + obNuevo.Cache_pages + "','" + obNuevo.Cache_registrations + "','" + obNuevo.Cache_orders + "','" + obNuevo.Cache_sales + "','" + obNuevo.Cache_reg_rate + "','" + obNuevo.Cache_order_rate + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                this.rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Matches rows on the pair id_referrer and id_shop.
        /// </summary>
        public bool update(ps_referrer_shopDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // id_shop is both set and matched with the same DTO value, so a matched row keeps
                // its shop. Only the cache columns change.
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "referrer_shop` set `id_shop`='" + obActualizar.Id_shop + "', `cache_visitors`='" + obActualizar.Cache_visitors + "', `cache_visits`='" + obActualizar.Cache_visits + "', `cache_pages`='" + obActualizar.Cache_pages + "', `cache_registrations`='" + obActualizar.Cache_registrations + "', `cache_orders`='" + obActualizar.Cache_orders + "', `cache_sales`='" + obActualizar.Cache_sales + "', `cache_reg_rate`='" + obActualizar.Cache_reg_rate + "', `cache_order_rate`='" + obActualizar.Cache_order_rate + "'  where `id_referrer`= '" + obActualizar.Id_referrer + "' and `id_shop`= '" + obActualizar.Id_shop + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // rechazarTransaccion runs before the message box, and false tells the caller
                // nothing was committed.
                this.rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
    }
}
