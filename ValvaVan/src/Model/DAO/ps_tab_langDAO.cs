/*
 * Reads and writes rows of the prefixed tab_lang table, which pairs an id_tab and an id_lang with
 * a name. Every method opens the inherited connection, runs one statement and closes it in a
 * finally block, so no connection is kept between calls. Errors are shown in a message box and
 * turned into a null table or false instead of being thrown, so callers must check the result.
 * Writes run inside a transaction that is committed after the single command or rolled back when
 * it fails.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_tab_langDAO : Accesobd
    {

        public DataTable select()
        {
            try
            {
                this.abrirConexion();
                // The table name is the configured prefix plus tab_lang, so a prefix of ps_ gives
                // ps_tab_lang.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "tab_lang" + ";");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                // Null marks a failure; a query that matches nothing still returns a table, just
                // with no rows.
                return null;
            }
            finally
            {
                // Runs on success too, after the result has been obtained, so the caller gets a
                // table while the connection is already closed.
                this.cerrarConexion();
            }
        }



        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion();
                // Rows are keyed by id_tab together with id_lang (see update), so this can return
                // several rows for one id_tab, one per language.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "tab_lang WHERE id_tab = '" + strId + "' ;");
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


        public bool insert(ps_tab_langDTO obNuevo)
        {
            try
            {
                this.abrirConexion();
                this.iniciarTransaccion();
                // Only Name passes through SqlTexto.Escapar before being quoted; the ids are
                // concatenated as they are.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "tab_lang" + "` (`id_tab`,`id_lang`,`name`) VALUES('" + obNuevo.Id_tab + "','" + obNuevo.Id_lang + "','" + SqlTexto.Escapar(obNuevo.Name) + "');");
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // Undoes the transaction begun above; the caller then gets false.
                this.rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public bool update(ps_tab_langDTO obActualizar)
        {
            try
            {
                this.abrirConexion();
                this.iniciarTransaccion();
                // id_lang is set to the same value the WHERE clause matches on, so in practice
                // only name changes for the row matched by id_tab and id_lang.
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "tab_lang" + "` set `id_lang`='" + obActualizar.Id_lang + "', `name`='" + SqlTexto.Escapar(obActualizar.Name) +"'  where `id_tab`= '" + obActualizar.Id_tab + "' and `id_lang`= '" + obActualizar.Id_lang + "';");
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

    }
}
