/*
 * Reads and writes the per-language text rows of order_message in the prefixed order_message_lang
 * table, using Accesobd's connection and transaction helpers. Each call opens the connection and
 * closes it in finally. Reads return a DataTable, or null after showing the error. Insert and
 * update run one command inside a transaction and return true on commit, or false after a rollback
 * and a message box.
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

    class ps_order_message_langDAO : Accesobd
    {

		public DataTable select()
		{
            try
            {
                abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_message_lang;", true);
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message);
				// Null signals failure and an empty table signals no match, so callers must handle
				// both cases.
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
				// Only id_order_message is filtered, so the table holds every language row of that
				// message.
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_message_lang WHERE id_order_message = '"+escapar(strId)+"' ;",true);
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
		public bool insert(ps_order_message_langDTO obNuevo)
		{
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
				// All four columns, including the id_lang half of the lookup key, come from the
				// DTO. Null properties are written as empty strings.
				ejecutarComando("INSERT INTO `"+Settings.Default.strBDPrefix+"order_message_lang` (`id_order_message`,`id_lang`,`name`,`message`) VALUES('"+escapar(obNuevo.Id_order_message)+"','"+escapar(obNuevo.Id_lang)+"','"+escapar(obNuevo.Name)+"','"+escapar(obNuevo.Message)+"');",true);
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
		/// The WHERE filters on id_order_message and id_lang, so only the one translation is
		/// overwritten.
		/// </summary>
		public bool update(ps_order_message_langDTO obActualizar)
		{
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
				// id_lang is set to the same value the WHERE matches on, so this statement can
				// change name and message but never a row's language.
				ejecutarComando("Update `"+Settings.Default.strBDPrefix+"order_message_lang` set `id_lang`='"+escapar(obActualizar.Id_lang)+"', `name`='"+escapar(obActualizar.Name)+"', `message`='"+escapar(obActualizar.Message)+"'  where `id_order_message`= '"+escapar(obActualizar.Id_order_message)+"' and `id_lang`= '"+escapar(obActualizar.Id_lang)+"';",true);
                aceptarTransaccion();
                return true;
			}
			catch (Exception exc)
			{
				// The rollback runs before the message box, so the failed change is undone before
				// the user sees the error.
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
            // Null becomes an empty string. Other values are escaped by MySqlHelper so they fit
            // inside the single-quoted literals above.
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }

    }
}
