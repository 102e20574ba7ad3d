/*
 * Reads, inserts and updates rows of the prefixed order_message table through Accesobd's
 * connection and transaction helpers. Every method opens the connection first and closes it in
 * finally. Queries return a DataTable, or null after the error is shown. Writes commit on success,
 * or roll back, show the error and return false. Only date_add is ever written, so the other
 * columns of a new row get whatever the table itself supplies.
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

    class ps_order_messageDAO : Accesobd
    {

		public DataTable select()
		{
            try
            {
                abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_message;", true);
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message);
				// A failed query returns null, which is distinct from an empty result, so callers
				// must test for null before reading rows.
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
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_message WHERE id_order_message = '"+escapar(strId)+"' ;",true);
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
		public bool insert(ps_order_messageDTO obNuevo)
		{
            try
            {
                abrirConexion(false, false);
                // The transaction starts after the connection opens and before the command, so the
                // catch block can roll back a failed insert.
                iniciarTransaccion();
				ejecutarComando("INSERT INTO `"+Settings.Default.strBDPrefix+"order_message` (`date_add`) VALUES('"+escapar(obNuevo.Date_add)+"');",true);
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
		public bool update(ps_order_messageDTO obActualizar)
		{
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
				// Only date_add changes, and the row is chosen by its id_order_message.
				ejecutarComando("Update `"+Settings.Default.strBDPrefix+"order_message` set `date_add`='"+escapar(obActualizar.Date_add)+"'  where `id_order_message`= '"+escapar(obActualizar.Id_order_message)+"';",true);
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
            // Null becomes an empty string. Other values are stringified and escaped by
            // MySqlHelper, so a quote inside the value stays inside the single-quoted literal.
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }

    }
}
