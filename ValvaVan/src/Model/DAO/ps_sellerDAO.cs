/*
 * Manages the prefixed seller table and builds commission summaries from it together with the
 * seller_customers and seller_history tables. exist and create prepare the table, and create skips
 * the DDL when exist reports it present. The readers open the inherited connection and close it in
 * finally. On error they show a message box and return null, except select, which returns an empty
 * list. insert, update and delete only return SQL text for a caller to execute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using MySql.Data.MySqlClient;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_sellerDAO : BD.Accesobd
    {
        /// <summary>
        /// id_seller is AUTO_INCREMENT, and every text column defaults to '0'. The integer column
        /// delete is what selectResume filters on.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE `" + Properties.Settings.Default.strBDPrefix + "seller` (`id_seller` INT(11) NOT NULL AUTO_INCREMENT,`nombre` VARCHAR(128) NOT NULL DEFAULT '0',`apellidos` VARCHAR(128) NOT NULL DEFAULT '0',`CIF` VARCHAR(128) NOT NULL DEFAULT '0',`email` VARCHAR(128) NOT NULL DEFAULT '0',`direccion1` VARCHAR(128) NOT NULL DEFAULT '0',`direccion2` VARCHAR(128) NOT NULL DEFAULT '0',`id_country` INT(11) NOT NULL DEFAULT '0',`id_state` INT(11) NOT NULL DEFAULT '0',`cp` VARCHAR(20) NOT NULL DEFAULT '0',`ciudad` VARCHAR(20) NOT NULL DEFAULT '0',`telefono` VARCHAR(20) NOT NULL DEFAULT '0',`delete` INT(2) NOT NULL DEFAULT '0',PRIMARY KEY (`id_seller`)) COLLATE='utf8_general_ci';";

        /// <summary>
        /// Escapes for a single-quoted SQL literal. A null passes through and concatenates as an
        /// empty string.
        /// </summary>
        private static string escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Applies Convert.ToString first, so a null object becomes "" and numbers follow the
        /// current culture.
        /// </summary>
        private static string escapar(object valor)
        {
            return escapar(Convert.ToString(valor));
        }

        /// <summary>
        /// True only when the prefixed seller table exists in the configured schema. Any exception
        /// is shown and returns false.
        /// </summary>
        public bool exist()
        {
            Boolean b = false;
            try
            {
                abrirConexion();

                DataTable dtbTemp = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "seller' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'", true);

                if (dtbTemp.Rows.Count > 0)
                {
                    b = true;
                    return b;
                }
                return b;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return b;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// exist opens and closes its own connection before this method opens one again. When the
        /// table is already present, nothing is executed and the result is still true.
        /// </summary>
        public Boolean create()
        {
            try
            {
                if (!exist())
                {
                    abrirConexion();
                    iniciarTransaccion();

                    ejecutarComando(strCrearTabla, true);

                    aceptarTransaccion();
                }                
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Maps every row into ps_sellerDTO objects through View.Tools. A failure returns an empty
        /// list, so callers cannot tell an error from an empty table.
        /// </summary>
        public List<ps_sellerDTO> select()
        {
            try
            {
                abrirConexion();

                List<ps_sellerDTO> lista = View.Tools.ejecutaConsultaGenericoTabla<ps_sellerDTO>("SELECT * from " + Properties.Settings.Default.strBDPrefix + "seller;");
                return lista;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return new List<ps_sellerDTO>();
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Matches id_seller against the quoted strId. The primary key limits the result to one row
        /// at most.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "seller WHERE id_seller = '" + escapar(strId) + "' ;", true);
                return dtbResultado;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// The LEFT JOIN keeps sellers that have no customers, because COUNT of B.id_customer
        /// ignores the NULLs and gives 0. Only sellers with delete = 0 are listed. Linked
        /// seller_customers rows are counted whatever their own delete value.
        /// </summary>
        public DataTable selectResume()
        {
            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT A.`id_seller`,A.`nombre`,A.`apellidos`,A.`email`,COUNT(B.`id_customer`)as customers from " + Properties.Settings.Default.strBDPrefix + "seller as A LEFT JOIN " + Properties.Settings.Default.strBDPrefix + "seller_customers as B ON A.`id_seller` = B.`id_seller` WHERE A.`delete` = 0 group by A.`id_seller`;", true);
                return dtbResultado;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// filtro is appended straight after the derived-table alias, so it must be empty or begin
        /// with a space. For example, filtro " WHERE comision &gt; 0" with registros "50" ends in
        /// "as tbComisiones WHERE comision &gt; 0 LIMIT 50".
        /// </summary>
        public DataTable selectResumeComision(string filtro, string registros)
        {
            if (registros != "Todos")
            {
                filtro += " LIMIT "+registros;
            }
            try
            {
                abrirConexion();
                // comision is the sum of seller_history amounts with paid = 0 for that seller.
                // IFNULL turns a seller with no unpaid rows into 0 instead of NULL. Deleted
                // sellers are not excluded here.
                DataTable dtbResultado = ejecutarConsulta("SELECT * FROM (SELECT id_seller,nombre,apellidos,email"+
                    ",IFNULL((SELECT SUM(amount) " +
                    "FROM " + Properties.Settings.Default.strBDPrefix + "seller_history " +
                    "where paid = 0 and id_seller = A.id_seller GROUP BY id_seller),0) as comision " +
                    "FROM " + Properties.Settings.Default.strBDPrefix + "seller as A ORDER BY A.id_seller) as tbComisiones" + filtro, true);
                return dtbResultado;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// The comma join has no condition that links A to B. Each history row therefore repeats
        /// once per seller_customers row with delete = 0, and GROUP BY id_seller_history folds the
        /// repeats. Rows come back only if at least one such seller_customers row exists.
        /// </summary>
        public DataTable selectResumeComisionVendedor(string idSeller)
        {
            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta(@"SELECT B.id_seller_history, B.description, B.date_add, B.amount, B.paid FROM " + Properties.Settings.Default.strBDPrefix + "seller_customers as A ," + Properties.Settings.Default.strBDPrefix + "seller_history as B WHERE B.id_seller = '" + escapar(idSeller) + "' AND A.delete = 0 GROUP BY B.id_seller_history ORDER BY B.date_add;", true);
                return dtbResultado;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Same history listing as the one-argument overload, limited to date_add between fechaIni
        /// and the day after fechaFin.
        /// </summary>
        public DataTable selectResumeComisionVendedor(string idSeller, DateTime fechaIni, DateTime fechaFin)
        {
            try
            {
                abrirConexion();
                // The upper bound is fechaFin plus one day. For example, with fechaFin on the 10th
                // the comparison is against the 11th, so rows added during the 10th stay inside
                // the range.
                DataTable dtbResultado = ejecutarConsulta(@"SELECT B.id_seller_history, B.description, B.date_add, B.amount, B.paid FROM " + Properties.Settings.Default.strBDPrefix + "seller_customers as A ," + Properties.Settings.Default.strBDPrefix + 
                    "seller_history as B WHERE B.id_seller = '" + escapar(idSeller) + 
                    "' AND (B.date_add >= '" + AppResources.Operations.CTime.toMysqlDate(fechaIni) + "' AND B.date_add <= '" + AppResources.Operations.CTime.toMysqlDate(fechaFin.AddDays(1)) + "') AND A.delete = 0 GROUP BY B.id_seller_history ORDER BY B.date_add;", true);
                return dtbResultado;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// id_seller is left out, so MySQL assigns the next AUTO_INCREMENT value when the statement
        /// is executed.
        /// </summary>
        public String insert(ps_sellerDTO obNuevo)
        {
            String sqlInsercion = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "seller` (`nombre`,`apellidos`,`CIF`,`email`,`direccion1`,`direccion2`,`id_country`,`id_state`,`cp`,`ciudad`,`telefono`,`delete`) VALUES('" + escapar(obNuevo.nombre) + "','" + escapar(obNuevo.apellidos) + "','" + escapar(obNuevo._CIF) + "','" + escapar(obNuevo.email) + "','" + escapar(obNuevo.direccion1) + "','" + escapar(obNuevo.direccion2) + "','" + escapar(obNuevo.id_country) + "','" + escapar(obNuevo.id_state) + "','" + escapar(obNuevo.cp) + "','" + escapar(obNuevo.ciudad) + "','" + escapar(obNuevo.telefono) + "','" + escapar(obNuevo.delete) + "');";
            return sqlInsercion;
        }

        /// <summary>
        /// Rewrites every column, delete included, for the row with the given id_seller. id_seller
        /// itself is never changed.
        /// </summary>
        public String update(ps_sellerDTO obActualizar)
        {
            String sqlActualizar = "Update `" + Properties.Settings.Default.strBDPrefix + "seller` set `nombre`='" + escapar(obActualizar.nombre) + "', `apellidos`='" + escapar(obActualizar.apellidos) + "', `CIF`='" + escapar(obActualizar._CIF) + "', `email`='" + escapar(obActualizar.email) + "', `direccion1`='" + escapar(obActualizar.direccion1) + "', `direccion2`='" + escapar(obActualizar.direccion2) + "', `id_country`='" + escapar(obActualizar.id_country) + "', `id_state`='" + escapar(obActualizar.id_state) + "', `cp`='" + escapar(obActualizar.cp) + "', `ciudad`='" + escapar(obActualizar.ciudad) + "', `telefono`='" + escapar(obActualizar.telefono) + "', `delete`='" + escapar(obActualizar.delete) + "'  where `id_seller`= '" + escapar(obActualizar.id_seller) + "';";
            return sqlActualizar;            
        }

        /// <summary>
        /// Removes the row outright, unlike the delete flag that selectResume checks. The statement
        /// is returned, not run.
        /// </summary>
        public String delete(String id_seller)
        {
            return "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "seller` WHERE id_seller = '" + escapar(id_seller) + "'";
        }

    }
}
