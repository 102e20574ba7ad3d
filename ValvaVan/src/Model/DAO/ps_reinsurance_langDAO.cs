/*
 * Reads and writes reinsurance_lang, which holds one text per id_reinsurance and id_lang. Each
 * method opens a connection through BD.Accesobd and closes it in finally, even after a return.
 * Reads return a DataTable, or null after showing the error. Writes run a single command inside a
 * transaction, committed with aceptarTransaccion or undone with rechazarTransaccion when an
 * exception is caught.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;


namespace ValvaVan.Model.DAO
{
    class ps_reinsurance_langDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns every language row of every reinsurance entry.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "reinsurance_lang;", true);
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
        /// Returns every language row for one id_reinsurance, because id_lang is not part of the
        /// filter.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "reinsurance_lang WHERE id_reinsurance = '" + strId + "' ;", true);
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
        /// All three columns come from the DTO, so the caller supplies both halves of the pair.
        /// </summary>
        public bool insert(ps_reinsurance_langDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Text passes through SqlTexto.Escapar before being quoted. The two ids are
                // concatenated between single quotes.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "reinsurance_lang` (`id_reinsurance`,`id_lang`,`text`) VALUES('" + obNuevo.Id_reinsurance + "','" + obNuevo.Id_lang + "','" + SqlTexto.Escapar(obNuevo.Text) + "');", true);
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
        /// Matches on id_reinsurance and id_lang together.
        /// </summary>
        public bool update(ps_reinsurance_langDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // id_lang is set to the same value it is matched on, so a matched row keeps its
                // language and only text changes.
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "reinsurance_lang` set `id_lang`='" + obActualizar.Id_lang + "', `text`='" + SqlTexto.Escapar(obActualizar.Text) + "'  where `id_reinsurance`= '" + obActualizar.Id_reinsurance + "' and `id_lang`= '" + obActualizar.Id_lang + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // rechazarTransaccion runs before the error is shown, and the caller gets false.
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
