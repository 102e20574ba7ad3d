/*
 * Links employees to a TPV in prefix + "tpv_employee", keyed by the pair (id_tpv, id_employee).
 * GetEmployees lists every employee, with enviar set when the employee is linked to the given TPV.
 * Update takes such a list back and, for each employee, deletes the link and inserts it again only
 * when enviar is set. exist creates the table when the lookup does not find it.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_tpv_employeeDAO : Accesobd
    {
        private string strCrearTabla = ("CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "tpv_employee" + "` (" +
        "`id_tpv` INT(8) NOT NULL ," +
        "`id_employee` int(10) unsigned NOT NULL," +
        "PRIMARY KEY (`id_tpv`,`id_employee`)" +
        ")" + ";");

        /// <summary>
        /// When the table is not found, create() is called and its result returned.
        /// </summary>
        public bool exist()
        {
            bool exist = false;
            try
            {
                this.abrirConexion(false, false);
                DataTable dataTable = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "tpv_employee' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);
                if (dataTable.Rows.Count <= 0)
                {
                    exist = create();
                }
                return exist;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return exist;
            }
            finally { this.cerrarConexion(); }
        }

        public bool create()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(this.strCrearTabla, true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(exc.Message);
                return false;
            }
            finally { this.cerrarConexion(); }
        }

        /// <summary>
        /// The left join keeps employees with no link. The join condition filters by TPV, so only
        /// this TPV's links turn enviar 'true'. The id is escaped once and used in both places.
        /// </summary>
        public List<ps_tpv_employeeDTO> GetEmployees(string id_tpv)
        {
            string tpv = MySqlHelper.EscapeString(id_tpv ?? "");
            return Tools.ejecutaConsultaGenericoTabla<ps_tpv_employeeDTO>("Select e.id_employee,lastname,firstname,email,if (te.id_tpv='" + tpv + "','true','false') as enviar from " +
                Settings.Default.strBDPrefix + "employee as e left join " +
                Settings.Default.strBDPrefix + "tpv_employee as te on(e.id_employee=te.id_employee and te.id_tpv='" + tpv + "') ");
        }

        public string insert(ps_tpv_employeeDTO obNuevo)
        {
            string consulta = "INSERT INTO `" + Settings.Default.strBDPrefix + "tpv_employee" +
                "` (`id_tpv`,`id_employee`) VALUES('" +
                MySqlHelper.EscapeString(obNuevo.id_tpv ?? "") + "','" +
                obNuevo.id_employee +
                "');";
            return consulta;
        }

        /// <summary>
        /// A plain INSERT with no upsert, so a pair that already exists makes it fail on the
        /// primary key. Update avoids this by deleting first.
        /// </summary>
        public void InsertOrUpdate(ps_tpv_employeeDTO obNuevo)
        {
            Tools.EjecutaConsulta("INSERT INTO " + Settings.Default.strBDPrefix + "tpv_employee" +
                " (id_tpv,id_employee) VALUES ('" + MySqlHelper.EscapeString(obNuevo.id_tpv ?? "") + "'," + obNuevo.id_employee + ") ");
        }

        /// <summary>
        /// Removes only this employee's link to this TPV.
        /// </summary>
        public void Delete(ps_tpv_employeeDTO obActualizar)
        {
            Tools.EjecutaConsulta("DELETE from `" + Settings.Default.strBDPrefix + "tpv_employee" +
                "` where `id_employee` = '" + obActualizar.id_employee +
                "' and id_tpv='" + MySqlHelper.EscapeString(obActualizar.id_tpv ?? "") + "';");
        }

        /// <summary>
        /// Each employee gets its own transaction, in which the TPV is set, the link deleted and,
        /// if enviar is set, inserted again. Any exception stops the loop and returns false.
        /// Employees handled before the failure have already had their transaction accepted. An
        /// empty list returns true.
        /// </summary>
        public bool Update(List<ps_tpv_employeeDTO> listaActualizar, string tpv)
        {
            bool actualizado = false;
            try
            {
                foreach (ps_tpv_employeeDTO empleado in listaActualizar)
                {
                    iniciarTransaccion();
                    empleado.id_tpv = tpv;
                    Delete(empleado);
                    if (empleado.enviar)
                    {
                        InsertOrUpdate(empleado);
                    }
                    aceptarTransaccion();
                }
                actualizado = true;
            }
            catch (Exception)
            {
            }
            return actualizado;
        }
    }
}
