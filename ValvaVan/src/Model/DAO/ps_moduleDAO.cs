/*
 * Accesses the module table, named by the configured prefix plus "module", and checks rows of
 * module_shop. The select, insert and update methods follow the shared pattern: open a connection,
 * run one statement, commit or roll back the transaction for writes, close in finally, and show
 * any exception in a MessageBox. select_object and get look a module up by name through
 * ValvaVan.View.Tools.ejecutaConsultaGenericoObjeto. checkEnableByShop asks
 * ejecutaConsultaGenericoCampo for a bool about one shop and module pair. Those three methods
 * build table names from the ps_ field, captured when the object is created. The other methods
 * read Settings.Default.strBDPrefix on each call.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
   internal  class ps_moduleDAO:Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns every module row, or null after the error box.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "module;", true));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
                // Filters on id_module, escaped and quoted. A null id becomes ''.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "module WHERE id_module = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }

            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Holds the table prefix as it was when this instance was built. A later change to the
        /// setting reaches select, insert and update but not the name lookups below.
        /// </summary>
        private string ps_ =Settings.Default.strBDPrefix;

        public ps_moduleDTO select_object(string name)
        {

            // Starts as null, so a failed lookup returns null after the error box.
            ps_moduleDTO resultado = null;
            try
            {
                this.abrirConexion(false, false);
                // The name is escaped before it is placed between quotes in the WHERE clause.
                resultado =
                    ValvaVan.View.Tools.ejecutaConsultaGenericoObjeto<ps_moduleDTO>("SELECT * from " + ps_ + "module WHERE `name` = '" + MySqlHelper.EscapeString(name ?? "") + "';"); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            finally
            {
                this.cerrarConexion();
            }

            return resultado;
        }


        /// <summary>
        /// Converts a value with Convert.ToString and escapes it for a quoted literal. A null value
        /// gives ''.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }
        public bool insert(ps_moduleDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// Writes name, active and version. Id_module is not in the column list.
this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "module` (`name`,`active`,`version`) VALUES('" + escapar(obNuevo.Name) + "','" + escapar(obNuevo.Active) + "','" + escapar(obNuevo.Version) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back the open transaction before the error is shown and false returned.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public bool update(ps_moduleDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// Rewrites name, active and version on the row whose id_module matches.
this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "module` set `name`='" + escapar(obActualizar.Name) + "', `active`='" + escapar(obActualizar.Active) + "', `version`='" + escapar(obActualizar.Version) + "'  where `id_module`= '" + escapar(obActualizar.Id_module) + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Runs the same name lookup as select_object, but without its try/catch or the
        /// abrirConexion and cerrarConexion calls, so any exception goes to the caller.
        /// </summary>
        public ps_moduleDTO get(string modulename)
        {
            return ValvaVan.View.Tools.ejecutaConsultaGenericoObjeto<ps_moduleDTO>(@"Select * from "+ps_+"module where name ='"+MySqlHelper.EscapeString(modulename ?? "")+"'");
        }
        public bool checkEnableByShop(int id_shop, int id_module)
        {
            // id_shop and id_module are int parameters, so they are formatted straight into the
            // quoted literals without escapar.
            return ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<bool>(string.Format("Select * from {0}module_shop where id_shop='{1}' and id_module ='{2}'", ps_, id_shop, id_module));
        }
    }
}
