/*
 * Handles the per-language names of customization fields. Unlike the string-building DAOs beside
 * it, insert and update here run their statement themselves and return a bool. Each one opens the
 * connection, starts a transaction, executes and commits. Any exception calls rechazarTransaccion,
 * shows the message and returns false, and every path closes the connection in finally.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_customization_field_langDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "customization_field_lang;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// Filters only on id_customization_field, so it returns that field's row for every
        /// language that has one.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "customization_field_lang WHERE id_customization_field = '" + strId + "' ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        public bool insert(ps_customization_field_langDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // Only Name goes through SqlTexto.Escapar; the two ids are quoted as given.
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "customization_field_lang` (`id_customization_field`,`id_lang`,`name`) VALUES('" + obNuevo.Id_customization_field + "','" + obNuevo.Id_lang + "','" + SqlTexto.Escapar(obNuevo.Name) + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Runs whenever anything in the try threw, before the message is shown; false is
                // then the caller's only sign of failure.
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }


        public bool update(ps_customization_field_langDTO obActualizar)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // The row is found by id_customization_field and id_lang together, and id_lang is
                // set to the same value it was matched on. In effect only name changes: field 7 in
                // language 2 gets the new name and keeps its key.
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "customization_field_lang` set `id_lang`='" + obActualizar.Id_lang + "', `name`='" + SqlTexto.Escapar(obActualizar.Name) + "'  where `id_customization_field`= '" + obActualizar.Id_customization_field + "' and `id_lang`= '" + obActualizar.Id_lang + "';", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

    }
}
