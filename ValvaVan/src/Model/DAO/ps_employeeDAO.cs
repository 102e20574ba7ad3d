/*
 * Reads and writes the employee table, with its name prefixed by Settings.Default.strBDPrefix. The
 * instance select methods share one pattern. They open the connection inherited from BD.Accesobd
 * and run the query, show any exception in a message box and return null, then close the
 * connection in finally. insert and update only return SQL text for a caller to run.
 * GetEmployeByEmail, getIdioma and GetEmployees go through Tools instead, which runs the query and
 * returns either a single field or a list of ps_employeeDTO. Values placed between quotes go
 * through escaparLiteral first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Derives from BD.Accesobd to get abrirConexion, ejecutarConsulta and cerrarConexion.
    /// </summary>
    class ps_employeeDAO : BD.Accesobd
    {
        /// <summary>
        /// Returns every column of every employee. It is the only method here that passes an
        /// argument to abrirConexion, and what true selects is decided in BD.Accesobd.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion(true);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "employee;", true);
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
        /// Returns only active employees (active = 1), each as id_employee plus first and last name
        /// joined by one space.
        /// </summary>
        public DataTable selectResume()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("select A.id_employee, concat(A.firstname,' ',A.lastname) as name from " + Settings.Default.strBDPrefix + "employee as A where A.active = 1;", true);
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
        /// A row comes back only when the email belongs to an employee with id_profile 1. A null
        /// result means an exception was caught and shown.
        /// </summary>
        public DataTable selectSuperAdmin(string strCorreo)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("select A.id_employee From " + Settings.Default.strBDPrefix + "employee as A where A.id_profile = 1 and A.email = '" + escaparLiteral(strCorreo) + "' ;", true);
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
        /// The INNER JOIN on profile_lang, filtered by strIdLang, leaves out any employee whose
        /// profile has no name in that language.
        /// </summary>
        public DataTable selectDataGrid()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("select A.id_employee, concat(A.firstname,' ',A.lastname) as name, A.email,B.name as profile from " + Settings.Default.strBDPrefix + "employee as A INNER JOIN " + Settings.Default.strBDPrefix + "profile_lang as B ON B.id_profile = A.id_profile where B.id_lang = " + Settings.Default.strIdLang + " ;", true);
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
        /// Returns all columns of the employee with that id, escaped and compared as a quoted
        /// literal.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "employee WHERE id_employee = '" + escaparLiteral(strId) + "' ;", true);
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
        /// Looks up an active employee by email and returns the stored passwd value with the name,
        /// language and id. Inactive accounts never match.
        /// </summary>
        public DataTable selectCorreo(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT `firstname`,`lastname`,`passwd`,`id_lang`,`id_employee` from " + Settings.Default.strBDPrefix + "employee WHERE `email` = '" + escaparLiteral(strId) + "' and `active` = 1 ;", true);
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
        /// Builds the INSERT without id_employee, and every value is escaped and quoted. A null
        /// property becomes '' because escaparLiteral passes null through and string concatenation
        /// treats null as empty.
        /// </summary>
        public string insert(ps_employeeDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "employee` (`id_profile`,`id_lang`,`lastname`,`firstname`,`email`,`passwd`,`last_passwd_gen`,`stats_date_from`,`stats_date_to`,`bo_color`,`bo_theme`,`default_tab`,`bo_width`,`active`,`id_last_order`,`id_last_customer_message`,`id_last_customer`) VALUES('" + escaparLiteral(obNuevo.Id_profile) + "','" + escaparLiteral(obNuevo.Id_lang) + "','" + escaparLiteral(obNuevo.Lastname) + "','" + escaparLiteral(obNuevo.Firstname) + "','" + escaparLiteral(obNuevo.Email) + "','" + escaparLiteral(obNuevo.Passwd) + "','" + escaparLiteral(obNuevo.Last_passwd_gen) + "','" + escaparLiteral(obNuevo.Stats_date_from) + "','" + escaparLiteral(obNuevo.Stats_date_to) + "','" + escaparLiteral(obNuevo.Bo_color) + "','" + escaparLiteral(obNuevo.Bo_theme) + "','" + escaparLiteral(obNuevo.Default_tab) + "','" + escaparLiteral(obNuevo.Bo_width) + "','" + escaparLiteral(obNuevo.Active) + "','" + escaparLiteral(obNuevo.Id_last_order) + "','" + escaparLiteral(obNuevo.Id_last_customer_message) + "','" + escaparLiteral(obNuevo.Id_last_customer) + "');";
        }


        /// <summary>
        /// Overwrites every listed column of the row matched by Id_employee. Escaping and null
        /// handling are the same as in insert.
        /// </summary>
        public string update(ps_employeeDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "employee` set `id_profile`='" + escaparLiteral(obActualizar.Id_profile) + "', `id_lang`='" + escaparLiteral(obActualizar.Id_lang) + "', `lastname`='" + escaparLiteral(obActualizar.Lastname) + "', `firstname`='" + escaparLiteral(obActualizar.Firstname) + "', `email`='" + escaparLiteral(obActualizar.Email) + "', `passwd`='" + escaparLiteral(obActualizar.Passwd) + "', `last_passwd_gen`='" + escaparLiteral(obActualizar.Last_passwd_gen) + "', `stats_date_from`='" + escaparLiteral(obActualizar.Stats_date_from) + "', `stats_date_to`='" + escaparLiteral(obActualizar.Stats_date_to) + "', `bo_color`='" + escaparLiteral(obActualizar.Bo_color) + "', `bo_theme`='" + escaparLiteral(obActualizar.Bo_theme) + "', `default_tab`='" + escaparLiteral(obActualizar.Default_tab) + "', `bo_width`='" + escaparLiteral(obActualizar.Bo_width) + "', `active`='" + escaparLiteral(obActualizar.Active) + "', `id_last_order`='" + escaparLiteral(obActualizar.Id_last_order) + "', `id_last_customer_message`='" + escaparLiteral(obActualizar.Id_last_customer_message) + "', `id_last_customer`='" + escaparLiteral(obActualizar.Id_last_customer) + "'  where `id_employee`= '" + escaparLiteral(obActualizar.Id_employee) + "';";
        }

        /// <summary>
        /// Obtiene el id del empleado a partir del correo electrónico del mismo
        /// </summary>
        public static string GetEmployeByEmail(string correo)
        {
            // Static, so it needs no instance. Tools runs the query and returns the id_employee
            // field as a string.
            return Tools.ejecutaConsultaGenericoCampo<string>("SELECT id_employee from " + Settings.Default.strBDPrefix + "employee where email ='" + escaparLiteral(correo) + "'");
        }

        /// <summary>
        /// Doubles each backslash and then each single quote, so the value stays inside a MySQL
        /// quoted literal. For example, a\b becomes a\\b and O'Neil becomes O''Neil. A null input
        /// is returned unchanged.
        /// </summary>
        private static string escaparLiteral(string valor)
        {
            return valor == null ? valor : valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Devuelve las columnas indicadas de todos los empleados. Si no se indica nada obtiene toda la información de la tabla
        /// </summary>
        public List<ps_employeeDTO> GetEmployees(string datos = "*")
        {
            // datos is placed as the column list exactly as given, so it must be valid SQL such as
            // "id_employee, email". The default * fetches every column, and Tools maps each row to
            // a ps_employeeDTO.
            return Tools.ejecutaConsultaGenericoTabla<ps_employeeDTO>("Select " + datos + " from " + Settings.Default.strBDPrefix + "employee");
        }
        /// <summary>
        /// Obtiene el idioma del empleado a partir del id del empleado
        /// </summary>
        public string getIdioma(string id_empleado)
        {
            // Returns id_lang as a string, with the employee id escaped and compared as a quoted
            // literal.
            return Tools.ejecutaConsultaGenericoCampo<string>("SELECT id_lang from " + Settings.Default.strBDPrefix + "employee where id_employee = '" + escaparLiteral(id_empleado) + "'");
        }

    }

}
