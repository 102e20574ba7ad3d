/*
 * Manages the prefixed table that links a seller to child sellers, each with a percentage and a
 * tax-included flag. exist and create prepare the table, and create skips the DDL when exist
 * reports it present. The readers open the inherited connection, close it in finally, and return
 * null after showing an error. insert, update and delete only produce SQL text for a caller to
 * run.
 */
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using MySql.Data.MySqlClient;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_seller_child_sellersDAO : BD.Accesobd
    {
        /// <summary>
        /// The primary key is the pair (id_seller, id_child_seller), so a child can be linked only
        /// once per seller. DECIMAL(4,2) holds percentages up to 99.99.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE `" + Properties.Settings.Default.strBDPrefix + "seller_child_sellers` (`id_seller` INT(11) NOT NULL,`id_child_seller` INT(11) NOT NULL,`is_tax_include` INT(2) NOT NULL,`percentage` DECIMAL(4,2) NOT NULL,`delete` INT(3) NOT NULL,PRIMARY KEY (`id_seller`, `id_child_seller`)) COLLATE='utf8_general_ci';";

        /// <summary>
        /// Escapes for use inside single quotes. A null value concatenates as an empty string.
        /// </summary>
        private static string escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Uses Convert.ToString, so a null object yields "" and decimal values such as Percentage
        /// take the current culture's separator.
        /// </summary>
        private static string escapar(object valor)
        {
            return escapar(Convert.ToString(valor));
        }

        /// <summary>
        /// Returns true only when the prefixed table exists in the configured schema. A failed
        /// query is shown and gives false.
        /// </summary>
        public bool exist()
        {
            Boolean b = false;
            try
            {
                abrirConexion();

                DataTable dtbTemp = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "seller_child_sellers' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'", true);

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
        /// exist runs on its own connection first. If the table is found, no command is sent and
        /// true is returned.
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
                DataTable dtbResultado = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "seller_child_sellers;", true);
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
        /// Returns all child links of the seller whose id equals strId.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "seller_child_sellers WHERE id_seller = '" + escapar(strId) + "' ;", true);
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
        /// Reads the same rows as select(strId) but keeps only id_child_seller and percentage, one
        /// row per child seller.
        /// </summary>
        public DataTable selectChildCustomers(String strId)
        {
            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT `id_child_seller`,`percentage` from " + Properties.Settings.Default.strBDPrefix + "seller_child_sellers WHERE id_seller = '" + escapar(strId) + "' ;", true);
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
        /// All five columns are required by the schema. If the same seller/child pair is inserted
        /// twice, execution fails on the primary key.
        /// </summary>
        public String insert(ps_seller_child_sellersDTO obNuevo)
        {
            String sqlInsercion = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "seller_child_sellers` (`id_seller`,`id_child_seller`,`is_tax_include`,`percentage`,`delete`) VALUES('" + escapar(obNuevo.Id_seller) + "','" + escapar(obNuevo.Id_child_seller) + "','" + escapar(obNuevo.Is_tax_include) + "','" + escapar(obNuevo.Percentage) + "','" + escapar(obNuevo.Delete) + "');";
            return sqlInsercion;
        }

        /// <summary>
        /// Id_child_seller appears in both SET and WHERE, so that column keeps its value. Only
        /// is_tax_include, percentage and delete can change through this statement.
        /// </summary>
        public String update(ps_seller_child_sellersDTO obActualizar)
        {
            String sqlActualizar = "Update `" + Properties.Settings.Default.strBDPrefix + "seller_child_sellers` set `id_child_seller`='" + escapar(obActualizar.Id_child_seller) + "', `is_tax_include`='" + escapar(obActualizar.Is_tax_include) + "', `percentage`='" + escapar(obActualizar.Percentage) + "', `delete`='" + escapar(obActualizar.Delete) + "'  where `id_seller`= '" + escapar(obActualizar.Id_seller) + "' and `id_child_seller`= '" + escapar(obActualizar.Id_child_seller) + "';";
            return sqlActualizar;            
        }

        /// <summary>
        /// Deletes every child link of the seller, not a single pair.
        /// </summary>
        public String delete(String strId)
        {
            return "DELETE from " + Properties.Settings.Default.strBDPrefix + "seller_child_sellers WHERE id_seller = '" + escapar(strId) + "' ;";
        }

    }
}
