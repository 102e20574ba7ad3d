/*
 * Manages rows of the prefixed order_slip table: it reads them, writes them inside transactions,
 * and builds an unsaved slip from an order. get_order_slipDTO copies the order's conversion rate
 * and customer, zeroes every amount and sets both dates to NOW(), and that DTO can then be passed
 * to insert or update. Insert and update paste Date_add and Date_upd into the SQL without quotes,
 * so those two fields are read as SQL expressions while every other value is escaped and quoted.
 * Each database method opens the connection and closes it in finally, and errors are shown in a
 * message box.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using ValvaVan.Properties;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{

    class ps_order_slipDAO : Accesobd
    {
        /// <summary>
        /// The prefix is read once, when the object is created. insert and update use this copy,
        /// while the two selects read Settings.Default again on every call.
        /// </summary>
        String ps_ = Settings.Default.strBDPrefix;
        String table_name = "order_slip";
		
        public DataTable select()
		{
            try
            {
                abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_slip;", true);
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message);
				return null;
			}
			finally
			{
				cerrarConexion();
			}
        }
		public DataTable select(string strId)
		{
            try
            {
                abrirConexion(false, false);
				// The filter is on id_order_slip, so at most one row is expected.
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_slip WHERE id_order_slip = '"+escapar(strId)+"' ;",true);
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message);
				return null;
			}
			finally
			{
				cerrarConexion();
			}
		}

        public int insert(ps_order_slipDTO obNuevo)
		{
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The amount fields must be non-null, because Replace runs before escapar; it
                // turns 10,5 into 10.5. Date_add and Date_upd go in unquoted, so NOW() is
                // evaluated by the database, while a plain date text would have to carry its own
                // quotes.
                string insertSQL = "INSERT INTO `"+ps_+table_name+"` (`conversion_rate`, `id_customer`, `id_order`, `total_products_tax_excl`, `total_products_tax_incl`, `total_shipping_tax_excl`, `total_shipping_tax_incl`, `shipping_cost`, `amount`, `shipping_cost_amount`, `partial`, `order_slip_type`, `date_add`, `date_upd`) VALUES ( '"+escapar(obNuevo.Conversion_rate)+"', '"+escapar(obNuevo.Id_customer)+"', '"+escapar(obNuevo.Id_order)+"', '"+escapar(obNuevo.total_products_tax_excl.Replace(",","."))+"', '"+escapar(obNuevo.total_products_tax_incl.Replace(",", ".")) + "', '" + escapar(obNuevo.total_shipping_tax_excl.Replace(",", ".")) + "', '" + escapar(obNuevo.total_shipping_tax_incl.Replace(",", ".")) + "', '" + escapar(obNuevo.Shipping_cost.Replace(",", ".")) + "', '" + escapar(obNuevo.Amount.Replace(",", ".")) + "', '" + escapar(obNuevo.Shipping_cost_amount.Replace(",", ".")) + "', '" + escapar(obNuevo.Partial) + "', '" + escapar(obNuevo.Order_slip_type) + "', " + obNuevo.Date_add + ", " + obNuevo.Date_upd + ");";
				// The value returned by ejecutarComando is passed straight back to the caller
				// after the commit.
				int retorno = ejecutarComando(insertSQL,true);
                aceptarTransaccion();

                return retorno;
			}
            catch (Exception exc)
            {
                rechazarTransaccion();
                MessageBox.Show(exc.Message);
                // On failure, the method returns 0 after rolling back, so the caller cannot tell
                // an error from a command that reported 0.
                return 0;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public int update(ps_order_slipDTO obNuevo)
		{
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // This is the same column list and rules as insert, applied to the row matched by
                // id_order_slip. Null amounts would throw at Replace, and both dates stay
                // unquoted.
                string insertSQL = "UPDATE `"+ps_+table_name+"` set  `conversion_rate` =  '" + escapar(obNuevo.Conversion_rate) + "' , `id_customer` = '"+escapar(obNuevo.Id_customer)+"' , `id_order` = '"+escapar(obNuevo.Id_order)+"', `total_products_tax_excl` = '" + escapar(obNuevo.total_products_tax_excl.Replace(",", ".")) + "', `total_products_tax_incl` = '" + escapar(obNuevo.total_products_tax_incl.Replace(",", ".")) + "' ,  `total_shipping_tax_excl` = '" + escapar(obNuevo.total_shipping_tax_excl.Replace(",", ".")) + "', `total_shipping_tax_incl` = '" + escapar(obNuevo.total_shipping_tax_incl.Replace(",", ".")) + "', `shipping_cost` = '" + escapar(obNuevo.Shipping_cost.Replace(",", ".")) + "', `amount` = '" + escapar(obNuevo.Amount.Replace(",", ".")) + "', `shipping_cost_amount` = '" + escapar(obNuevo.Shipping_cost_amount.Replace(",", ".")) + "',  `partial` = '"+escapar(obNuevo.Partial)+"' , `order_slip_type` = '"+escapar(obNuevo.Order_slip_type)+"', `date_add` = "+obNuevo.Date_add+", `date_upd` = "+obNuevo.Date_upd+"  where id_order_slip='"+escapar(obNuevo.Id_order_slip)+"'";
				int retorno = ejecutarComando(insertSQL,true);
                aceptarTransaccion();

                return retorno;
			}
            catch (Exception exc)
            {
                rechazarTransaccion();
                MessageBox.Show(exc.Message);
                return 0;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// Builds a new slip DTO from an order without touching the database. Id_order is the
        /// order's id only when facturaPrestashop is true, and otherwise it is "0". All amounts,
        /// Partial and Order_slip_type start as "0", and both dates start as NOW().
        /// </summary>
        public ps_order_slipDTO get_order_slipDTO(ps_ordersDTO order, string id_order_slip,bool facturaPrestashop)
        {
            ps_order_slipDTO objetoFacturaDevolucionVistaDTO = new ps_order_slipDTO
            {
                Id_order_slip = id_order_slip,
                Conversion_rate = order.Conversion_rate,
                Id_customer = order.Id_customer
            };


            //remplazaremos id_order por id_order de la factura a la que pertenece si disponemos de ella
            objetoFacturaDevolucionVistaDTO.Id_order = facturaPrestashop==true ? order.Id_order : "0";

            //Inicializamos a 0 todo lo que este relacionado con importe
            objetoFacturaDevolucionVistaDTO.total_products_tax_excl = "0";
            objetoFacturaDevolucionVistaDTO.total_products_tax_incl = "0";
            objetoFacturaDevolucionVistaDTO.total_shipping_tax_excl = "0";
            objetoFacturaDevolucionVistaDTO.total_shipping_tax_incl = "0";
            // Amount, set next, copies the current value of total_products_tax_incl, which is "0".
            // Changing total_products_tax_incl later does not change Amount.
            objetoFacturaDevolucionVistaDTO.Shipping_cost = "0";

            //inicializamos igual que total_products_tax_incl
            objetoFacturaDevolucionVistaDTO.Amount = objetoFacturaDevolucionVistaDTO.total_products_tax_incl;
            objetoFacturaDevolucionVistaDTO.Shipping_cost_amount = "0";


            // Partial and Order_slip_type are strings here, and they are quoted when written by
            // insert and update.
            objetoFacturaDevolucionVistaDTO.Partial = "0";
            objetoFacturaDevolucionVistaDTO.Order_slip_type = "0";
            //va por defecto la fecha actual
            objetoFacturaDevolucionVistaDTO.Date_add = "NOW()";
            // NOW() works only because insert and update paste the dates unquoted. Passed through
            // escapar and quotes, it would be the text NOW().
            objetoFacturaDevolucionVistaDTO.Date_upd = "NOW()";




            // The DTO is not saved here. Id_order_slip is taken from the argument unchanged, and
            // only update uses it, as its WHERE key.
            return objetoFacturaDevolucionVistaDTO;
        }

        private static string escapar(object valor)
        {
            // Null becomes an empty string. Other values are stringified and escaped with
            // MySqlHelper before being quoted into the SQL.
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }


    }

}
