/*
 * Manages the prefixed table that assigns customers to sellers, with a commission percentage and a
 * tax-included flag. It also computes per-customer commission from the orders table. The readers
 * open the inherited connection, close it in finally, and show errors and return null.
 * insertOrUpdate executes at once, while delete returns SQL text for a caller to run.
 */
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using MySql.Data.MySqlClient;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_seller_customersDAO : BD.Accesobd
    {
        /// <summary>
        /// The primary key (id_seller, id_customer) allows one row per pair. insertOrUpdate's ON
        /// DUPLICATE KEY clause relies on this key.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE `" + Properties.Settings.Default.strBDPrefix + "seller_customers` (`id_seller` INT(11) NOT NULL,`id_customer` INT(11) NOT NULL,`is_tax_include` INT(2) NOT NULL,`percentage` DECIMAL(4,2) NOT NULL,`delete` INT(3) NOT NULL,PRIMARY KEY (`id_seller`, `id_customer`)) COLLATE='utf8_general_ci';";

        /// <summary>
        /// Escapes for a single-quoted literal. A null concatenates as an empty string.
        /// </summary>
        private static string escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Goes through Convert.ToString, giving "" for a null object and current-culture text for
        /// numbers.
        /// </summary>
        private static string escapar(object valor)
        {
            return escapar(Convert.ToString(valor));
        }

        /// <summary>
        /// True only when the prefixed table exists in the configured schema. An exception shows a
        /// message and yields false.
        /// </summary>
        public bool exist()
        {
            Boolean b = false;
            try
            {
                abrirConexion();

                DataTable dtbTemp = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "seller_customers' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'", true);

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
        /// Skips the DDL when exist finds the table and still returns true.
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

        public DataTable select()
        {
            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "seller_customers;", true);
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
        /// Lists every customer row of the seller, whatever its delete value.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "seller_customers WHERE id_seller = '" + escapar(strId) + "' ;", true);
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
        /// Matches a single seller/customer pair, so the key allows at most one row.
        /// </summary>
        public DataTable selectWithCustomer(String strId, string id_customer)
        {
            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "seller_customers WHERE id_seller = '" + escapar(strId) + "' and id_customer = '" + escapar(id_customer) + "';", true);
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
        /// Returns one row per customer of the seller who has orders, each holding that customer's
        /// commission. The caller must add the rows up to get the seller's total.
        /// </summary>
        public DataTable comisionPorVendedor(string strIdVendedor)
        {

            // An empty or null id is replaced with "0", so the query looks for id_seller 0 instead
            // of an empty string.
            if (String.IsNullOrEmpty(strIdVendedor))
            {
                strIdVendedor = "0";
            }            

            try
            {
                abrirConexion();
                // With is_tax_include = 1 the customer's total_products_wt is summed, otherwise
                // total_products. The sum is then scaled by percentage/100. For example, orders
                // totalling 200 at percentage 5.00 give 200 × 0.05 = 10. Customers without orders
                // produce no row.
                DataTable dtbResultado = ejecutarConsulta("Select if(A.is_tax_include = 1, SUM(B.total_products_wt) ,SUM(B.total_products)) * (A.percentage / 100) AS comision from " + Properties.Settings.Default.strBDPrefix + "seller_customers as A, " + Properties.Settings.Default.strBDPrefix + "orders as B where A.id_seller = '" + escapar(strIdVendedor) + "' and B.id_customer = A.id_customer group by A.id_customer", true);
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
        /// Executes at once instead of returning SQL. On an existing seller/customer pair, MySQL
        /// updates is_tax_include, percentage and delete in place of inserting.
        /// </summary>
        public void insertOrUpdate(ps_seller_customersDTO obNuevo)
        {
            ejecutaConsultaVoid("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "seller_customers` (`id_seller`,`id_customer`,`is_tax_include`,`percentage`,`delete`) VALUES('" + escapar(obNuevo.Id_seller) + "','" + escapar(obNuevo.Id_customer) + "','" + escapar(obNuevo.Is_tax_include) + "','" + escapar(obNuevo.Percentage) + "','" + escapar(obNuevo.Delete) + "') ON DUPLICATE KEY UPDATE `is_tax_include` = '" + escapar(obNuevo.Is_tax_include) + "', `percentage` = '" + escapar(obNuevo.Percentage) + "', `delete` = '" + escapar(obNuevo.Delete) + "';");
        }

        /// <summary>
        /// Builds a statement that removes all customer assignments of the seller.
        /// </summary>
        public String delete(String strId)
        {
            return "DELETE from " + Properties.Settings.Default.strBDPrefix + "seller_customers WHERE id_seller = '" + escapar(strId) + "' ;";
        }

        /// <summary>
        /// Copies the row's columns into a DTO as strings, or returns null.
        /// </summary>
        public ps_seller_customersDTO dameComisionParaVendedor(String idSeller, String idCustomer)
        {
            ps_seller_customersDTO retSellerCustomer = new ps_seller_customersDTO();
            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "seller_customers WHERE id_seller = '" + escapar(idSeller) + "' AND id_customer = '"+escapar(idCustomer)+"'", true);
                // The primary key allows at most one match, so anything other than exactly one row
                // means no assignment and gives null. An error also gives null.
                if (dtbResultado.Rows.Count == 1)
                {
                    retSellerCustomer.Id_seller = dtbResultado.Rows[0]["id_seller"].ToString();
                    retSellerCustomer.Id_customer = dtbResultado.Rows[0]["id_customer"].ToString();
                    retSellerCustomer.Is_tax_include = dtbResultado.Rows[0]["is_tax_include"].ToString();
                    retSellerCustomer.Percentage = dtbResultado.Rows[0]["percentage"].ToString();
                    retSellerCustomer.Delete = dtbResultado.Rows[0]["delete"].ToString();
                    return retSellerCustomer;
                }
                else
                {
                    return null;
                }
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
    }
}
