/*
 * Reads and writes rows of the prefixed tag table, where each tag has a language id and a name.
 * Every call opens its own connection and closes it in finally. Queries return a DataTable, or
 * null after a message box. Insert and update run one command inside a transaction and report
 * success as true or false rather than throwing.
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
    class ps_tagDAO : Accesobd
    {

        public DataTable select()
        {
            try
            {
                this.abrirConexion();
                // Returns every tag in every language; no filter on id_lang is applied.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "tag" + ";");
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
                this.abrirConexion();
                // Matches on id_tag compared as a quoted string, so strId is passed as text even
                // when it holds a number.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "tag WHERE id_tag = '" + strId + "' ;");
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


        public bool insert(ps_tagDTO obNuevo)
        {
            try
            {
                this.abrirConexion();
                this.iniciarTransaccion();
                // id_tag is not in the column list, so the row gets its key from the table; the
                // new key is not returned to the caller.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "tag" + "` (`id_lang`,`name`) VALUES('" + obNuevo.Id_lang + "','" + SqlTexto.Escapar(obNuevo.Name) + "');");
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // Undoes the insert if the command or the commit failed before false is returned.
                this.rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public bool update(ps_tagDTO obActualizar)
        {
            try
            {
                this.abrirConexion();
                this.iniciarTransaccion();
                // Both id_lang and name are rewritten for the row with Id_tag, so a DTO with an
                // unset Id_lang would overwrite the stored language too.
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "tag" + "` set `id_lang`='" + obActualizar.Id_lang + "', `name`='" + SqlTexto.Escapar(obActualizar.Name) +"'  where `id_tag`= '" + obActualizar.Id_tag + "';");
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
