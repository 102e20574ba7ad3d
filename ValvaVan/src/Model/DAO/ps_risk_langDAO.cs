/*
 * Reads and writes risk_lang, which holds one name per id_risk and id_lang. Each method opens a
 * connection through BD.Accesobd and closes it in finally. Reads return a DataTable, or null after
 * a message box. Writes run one command inside a transaction, committed with aceptarTransaccion
 * or, when an exception is caught, followed by rechazarTransaccion and a false result.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;


namespace ValvaVan.Model.DAO
{
    class ps_risk_langDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns every language row for every risk.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "risk_lang;", true);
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
                // Filters on id_risk only, so the result holds one row per language stored for
                // that risk.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "risk_lang WHERE id_risk = '" + strId + "' ;", true);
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
        /// The caller supplies both id_risk and id_lang, and the name is written alongside them.
        /// </summary>
        public bool insert(ps_risk_langDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Name passes through SqlTexto.Escapar. The ids are concatenated between single
                // quotes.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "risk_lang` (`id_risk`,`id_lang`,`name`) VALUES('" + obNuevo.Id_risk + "','" + obNuevo.Id_lang + "','" + SqlTexto.Escapar(obNuevo.Name) + "');", true);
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
        /// Matches on id_risk and id_lang together.
        /// </summary>
        public bool update(ps_risk_langDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // id_lang is set to the value it is matched on, so a matched row keeps its
                // language and only name changes.
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "risk_lang` set `id_lang`='" + obActualizar.Id_lang + "', `name`='" + SqlTexto.Escapar(obActualizar.Name) + "'  where `id_risk`= '" + obActualizar.Id_risk + "' and `id_lang`= '" + obActualizar.Id_lang + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // rechazarTransaccion runs before the user sees the message.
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
