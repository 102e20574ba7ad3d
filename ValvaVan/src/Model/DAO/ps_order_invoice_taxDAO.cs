/*
 * Reads and writes rows of the prefixed order_invoice_tax table through the connection and
 * transaction helpers inherited from Accesobd. Each public method opens the connection, runs one
 * SQL statement built by concatenating escaped values into single-quoted literals, and closes the
 * connection in finally, so no connection stays open between calls. Reads return a DataTable, or
 * null after showing the error in a message box. Writes run inside a transaction that is committed
 * on success or rolled back on failure, and they return true or false.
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

    class ps_order_invoice_taxDAO : Accesobd
    {

		public DataTable select()
		{
            try
            {
                abrirConexion(false, false);
				// The table name is the configured prefix followed by order_invoice_tax. With a
				// prefix of ps_, the query reads ps_order_invoice_tax.
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_invoice_tax;", true);
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message);
				// Null means the query failed, while an empty table means no rows matched, so
				// callers must check for both.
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
				// The filter is on id_order_invoice, so every tax row of that invoice comes back,
				// not just one row.
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_invoice_tax WHERE id_order_invoice = '"+escapar(strId)+"' ;",true);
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
        public bool insert(ps_order_invoice_taxDTO obNuevo)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "order_invoice_tax` (`id_order_invoice`,`type`,`id_tax`,`amount`) VALUES('" + escapar(obNuevo.Id_order_invoice) + "','" + escapar(obNuevo.Type) + "','" + escapar(obNuevo.Id_tax) + "','" + escapar(obNuevo.Amount) + "');", true);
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

        public bool update(ps_order_invoice_taxDTO obActualizar)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The WHERE matches only id_order_invoice, so every tax row of that invoice
                // receives the same type, id_tax and amount.
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "order_invoice_tax` set `type`='" + escapar(obActualizar.Type) + "', `id_tax`='" + escapar(obActualizar.Id_tax) + "', `amount`='" + escapar(obActualizar.Amount) + "'  where `id_order_invoice`= '" + escapar(obActualizar.Id_order_invoice) + "';", true);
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

        private static string escapar(object valor)
        {
            // Null becomes an empty string. Any other value goes through ToString and
            // MySqlHelper.EscapeString, so quotes cannot end the literal early: it's becomes
            // it\'s.
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }

    }
}
