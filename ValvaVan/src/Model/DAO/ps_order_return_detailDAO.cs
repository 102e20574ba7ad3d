/*
 * Reads and writes the product lines of a return in the prefixed order_return_detail table through
 * Accesobd's connection and transaction helpers. select, insert and update open the connection and
 * close it in finally. Reads yield a DataTable, or null after showing the error, and writes commit
 * or roll back one command and return true or false. updateReturned touches no connection: it only
 * builds SQL that adds a returned quantity to the order_detail table, and the caller runs it.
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

    class ps_order_return_detailDAO : Accesobd
    {

		public DataTable select()
		{
            try
            {
                abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_return_detail;", true);
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message);
				// Null means the query failed. An empty table only means the table has no rows.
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
				// The filter is on id_order_return, not on a line key, so every line of that
				// return comes back.
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_return_detail WHERE id_order_return = '"+escapar(strId)+"' ;",true);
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
        public bool insert(ps_order_return_detailDTO obNuevo)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The values are written as quoted strings. A null id_customization, for example,
                // is stored as ''.
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "order_return_detail` (`id_order_return`,`id_order_detail`,`id_customization`,`product_quantity`) VALUES('" + escapar(obNuevo.Id_order_return) + "','" + escapar(obNuevo.Id_order_detail) + "','" + escapar(obNuevo.Id_customization) + "','" + escapar(obNuevo.Product_quantity) + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                // Rolling back first ensures a failed insert leaves no partial line before the
                // error is shown.
                rechazarTransaccion();
                MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool update(ps_order_return_detailDTO obActualizar)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The WHERE matches return, detail and customization, so only that one line of
                // the return gets the new quantity.
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "order_return_detail` set `id_order_detail`='" + escapar(obActualizar.Id_order_detail) + "', `id_customization`='" + escapar(obActualizar.Id_customization) + "', `product_quantity`='" + escapar(obActualizar.Product_quantity) + "'  where `id_order_return`= '" + escapar(obActualizar.Id_order_return) + "' and `id_order_detail`= '" + escapar(obActualizar.Id_order_detail) + "' and `id_customization`= '" + escapar(obActualizar.Id_customization) + "';", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                rechazarTransaccion();
                MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// Builds SQL without running it. It adds to the existing refunded quantity instead of
        /// replacing it, so running it twice counts the quantity twice. The values are typed and
        /// are not escaped; decimal formatting uses the invariant culture, so the separator is
        /// always a dot.
        /// </summary>
        public string updateReturned(int id_order_detail,decimal quantity)
        {
            // With quantity 2.5 and id_order_detail 7, this produces: Update
            // `<prefix>order_detail` set `product_quantity_refunded`=product_quantity_refunded+2.5
            // where `id_order_detail`= '7'; The target table is order_detail, not
            // order_return_detail.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "Update `{0}order_detail` set `product_quantity_refunded`=product_quantity_refunded+{1} where `id_order_detail`= '{2}';",Settings.Default.strBDPrefix,quantity,id_order_detail);
        }

        private static string escapar(object valor)
        {
            // Null becomes an empty string. Other values are escaped by MySqlHelper for the quoted
            // literals above.
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }
    }
}
