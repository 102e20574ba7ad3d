/*
 * Manages the prefixed peldaza_supply_order_products table, which holds the product lines of a
 * supply order. exist checks information_schema for the table, and create runs its CREATE TABLE
 * text in a transaction. select by id returns all lines of one order. insert and update turn
 * decimal commas into points before writing the prices, and delete removes every line of an order.
 * The write methods only return SQL for a caller to run.
 */
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_peldaza_supply_order_productsDAO : Accesobd
    {
        /// <summary>
        /// The result is true only when information_schema lists the table; on error it shows the
        /// message and stays false.
        /// </summary>
        public bool exist()
        {
            bool blIsExist = false;
            try
            {
                this.abrirConexion();
                DataTable dt;
                // Matches the prefixed table name within the schema Settings.Default.strBD only.
                dt = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "peldaza_supply_order_products' and TABLE_SCHEMA='" + Settings.Default.strBD + "'");
                if (dt.Rows.Count > 0)
                {
                    blIsExist = true;
                    return blIsExist;
                }
                else
                {
                    return blIsExist;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return blIsExist;
            }
            finally
            {
                this.cerrarConexion();
            }

        }

        //------Create------
        private string strCrearTabla = "CREATE TABLE `" + Settings.Default.strBDPrefix + "peldaza_supply_order_products` ( `id_peldaza_supply_order_products` INT(11) NOT NULL AUTO_INCREMENT, `id_peldaza_supply_order` INT(11) NULL DEFAULT NULL, `id_product` INT(11) NULL DEFAULT NULL, `id_combination` INT(11) NULL DEFAULT NULL, `quantity` INT(11) NULL DEFAULT NULL, `wholesale_price` DECIMAL(20,4) NULL DEFAULT NULL, `total` DECIMAL(20,4) NULL DEFAULT NULL,`description` TEXT NULL, PRIMARY KEY (`id_peldaza_supply_order_products`) ) COLLATE='utf8_general_ci';";

        /// <summary>
        /// Executes the CREATE TABLE text inside a transaction; the prefix in that text is read
        /// when the DAO is constructed. If the command fails, for example because the table exists,
        /// it rolls back, shows the message and returns false.
        /// </summary>
        public bool create()//Esta funcion crea la tabla
        {
            try
            {
                this.abrirConexion();
                this.iniciarTransaccion();
                this.ejecutarComando(strCrearTabla);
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
        //------Select------
        public DataTable select() //Esta funcion devuelve datatable con todos los registros
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "peldaza_supply_order_products" + ";");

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
        /// The id is matched against id_peldaza_supply_order, not the line key, so the result holds
        /// every product line of that order.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "peldaza_supply_order_products" + " WHERE " + "id_peldaza_supply_order" + " = '" + escapar(strId) + "' ;");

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

        //------Insert------
        public string insert(ps_peldaza_supply_order_productsDTO obNuevo)
        {
            // Wholesale_price and Total are strings, and each comma becomes a point so the DECIMAL
            // columns get a point separator: 12,50 is written as 12.50. Both must be non-null,
            // since Replace is called on them directly.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "peldaza_supply_order_products" + "` (`id_peldaza_supply_order`,`id_product`,`id_combination`,`quantity`,`wholesale_price`,`total`,`description`) VALUES('" + obNuevo.Id_peldaza_supply_order + "','" + obNuevo.Id_product + "','" + obNuevo.Id_combination + "','" + obNuevo.Quantity + "','" + obNuevo.Wholesale_price.Replace(',', '.') + "','" + obNuevo.Total.Replace(',', '.') + "','" + escapar(obNuevo.Description) + "');";
        }

        //------Update------
        public string update(ps_peldaza_supply_order_productsDTO obActualizar)
        {
            // Finds the line by its own key id_peldaza_supply_order_products, and converts the
            // price and total commas to points in the same way as insert.
            return "Update `" + Settings.Default.strBDPrefix + "peldaza_supply_order_products" + "` set `id_peldaza_supply_order`='" + obActualizar.Id_peldaza_supply_order + "', `id_product`='" + obActualizar.Id_product + "', `id_combination`='" + obActualizar.Id_combination + "', `quantity`='" + obActualizar.Quantity + "', `wholesale_price`='" + obActualizar.Wholesale_price.Replace(',', '.') + "', `total`='" + obActualizar.Total.Replace(',', '.') + "', `description`='" + escapar(obActualizar.Description) + "'  where `id_peldaza_supply_order_products`= '" + obActualizar.Id_peldaza_supply_order_products + "';";
        }
        //------Delete------
        public string delete(string strIdDelete)
        {
            // Deletes all product lines of the given order in one statement, which is a real
            // removal rather than a deleted flag. It does not pass the text to sincronizarDAO.
            return "DELETE FROM `" + Settings.Default.strBDPrefix + "peldaza_supply_order_products" + "` where `id_peldaza_supply_order`='" + escapar(strIdDelete) + "';";
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped, so Description keeps its backslashes;
        /// null stays null.
        /// </summary>
        private static string escapar(string strValor)
        {
            return strValor == null ? null : strValor.Replace("\\", "\\\\").Replace("'", "\\'");
        }

    }
}
