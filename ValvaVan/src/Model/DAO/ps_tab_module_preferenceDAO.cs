/*
 * Reads and writes rows of the prefixed tab_module_preference table, each tying an id_employee and
 * an id_tab to a module text. The select methods return a DataTable, or null after showing the
 * error in a message box. insert and update wrap their single command in a transaction, commit it
 * and return true, or roll it back and return false. The connection is opened at the start of each
 * call and always closed in finally, so every method stands alone and needs no prior call.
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
    class ps_tab_module_preferenceDAO : Accesobd
    {

        public DataTable select()
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "tab_module_preference" + ";");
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
                // Unlike the other columns, id_tab_module_preference is this table's own row key,
                // so at most the rows holding that key are returned.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "tab_module_preference WHERE id_tab_module_preference = '" + strId + "' ;");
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


        public bool insert(ps_tab_module_preferenceDTO obNuevo)
        {
            try
            {
                this.abrirConexion();
                this.iniciarTransaccion();
                // The column list omits id_tab_module_preference, so that column receives whatever
                // the table itself provides for new rows.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "tab_module_preference" + "` (`id_employee`,`id_tab`,`module`) VALUES('" + obNuevo.Id_employee + "','" + obNuevo.Id_tab + "','" + SqlTexto.Escapar(obNuevo.Module) + "');");
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // Rolls back so a failed command leaves no partial change; the message is then
                // shown and false returned.
                this.rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public bool update(ps_tab_module_preferenceDTO obActualizar)
        {
            try
            {
                this.abrirConexion();
                this.iniciarTransaccion();
                // All three data columns are overwritten, so the DTO must carry the current
                // Id_employee, Id_tab and Module, not only the field being changed; the row is
                // found by Id_tab_module_preference alone.
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "tab_module_preference" + "` set `id_employee`='" + obActualizar.Id_employee + "', `id_tab`='" + obActualizar.Id_tab + "', `module`='" + SqlTexto.Escapar(obActualizar.Module) +"'  where `id_tab_module_preference`= '" + obActualizar.Id_tab_module_preference + "';");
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
                // Closes the connection whether the commit or the rollback path was taken.
                this.cerrarConexion();
            }
        }

    }
}
