/*
 * Reads and writes scene_lang, which stores one name per id_scene and id_lang. Every method opens
 * a connection through BD.Accesobd and closes it in finally. Reads return a DataTable, or null
 * after a message box. Writes execute a single command inside a transaction, committing with
 * aceptarTransaccion or calling rechazarTransaccion and returning false when an exception is
 * caught.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;


namespace ValvaVan.Model.DAO
{
    class ps_scene_langDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns every language row for every scene.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "scene_lang;", true);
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
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                // Filters on id_scene only, so one scene yields one row per stored language.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "scene_lang WHERE id_scene = '" + strId + "' ;", true);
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
        /// The caller supplies both id_scene and id_lang, so it decides which language the name
        /// belongs to.
        /// </summary>
        public bool insert(ps_scene_langDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Name passes through SqlTexto.Escapar before being quoted. The ids are
                // concatenated between single quotes.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "scene_lang` (`id_scene`,`id_lang`,`name`) VALUES('" + obNuevo.Id_scene + "','" + obNuevo.Id_lang + "','" + SqlTexto.Escapar(obNuevo.Name) + "');", true);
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
        /// Matches on id_scene and id_lang together.
        /// </summary>
        public bool update(ps_scene_langDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // id_lang is set to the same value it is matched on, so a matched row keeps its
                // language and only name changes.
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "scene_lang` set `id_lang`='" + obActualizar.Id_lang + "', `name`='" + SqlTexto.Escapar(obActualizar.Name) + "'  where `id_scene`= '" + obActualizar.Id_scene + "' and `id_lang`= '" + obActualizar.Id_lang + "';", true);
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
