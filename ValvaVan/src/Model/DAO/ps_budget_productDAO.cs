/*
 * Manages the prefixed budget_product table, which holds the product lines of a budget. Unlike the
 * other DAOs, it can check whether the table exists and create it. exist queries
 * information_schema, and create runs the stored CREATE TABLE inside a transaction that is rolled
 * back on failure. Reads follow the usual open, query and close pattern, returning null after
 * showing the error. insert, update and the two deletes return SQL text, with decimal fields
 * converted to dot separators and the deletes recorded through sincronizarDAO in embedded mode.
 */
using System;
using ValvaVan.Model.BD;
using System.Data;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_budget_productDAO:Accesobd
    {
        #region Metodos
        /// <summary>
        /// False covers both a missing table and a failed check, since the catch returns the
        /// initial false after showing the error.
        /// </summary>
        public bool exist()
        {

            bool exist = false;
            try
            {

                this.abrirConexion(false, false);
                // Matches on both the prefixed table name and the schema in
                // Settings.Default.strBD, so a table of the same name in another database does not
                // count.
                DataTable tbLista = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='"+Settings.Default.strBDPrefix+"budget_product' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);
                // information_schema gives one row per matching table, so any row means the table
                // exists.
                if (tbLista.Rows.Count > 0)
                {
                    exist=true;
                    return exist;
                }
                return exist;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return exist;
            }
            finally
            {
                this.cerrarConexion();
            }

        }

        /// <summary>
        /// Calling this when the table already exists makes CREATE TABLE fail; the catch then rolls
        /// back, shows the message and returns false.
        /// </summary>
        public bool create()
        {
            try
            {

                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando(strCrearTabla, true);
                this.aceptarTransaccion();
                return true;


            }
            catch (Exception e)
            {
                // Runs before the message box so the transaction ends before control returns to
                // the user. cerrarConexion in finally still runs afterwards.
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
        /// Built once when the DAO is constructed, using the prefix current at that time. The price
        /// and total columns are DECIMAL(20,6). reduction_percent and tax_rate are INT, and
        /// reduction_amount is DECIMAL(10,0), so those three keep whole numbers only.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE `"
        + Settings.Default.strBDPrefix + "budget_product` ("
        + "`id_budget_product` INT(11) NOT NULL AUTO_INCREMENT,"
        + "`id_budget` INT(11) NOT NULL,"
        + "`id_product` INT(11) NOT NULL,"
        + "`id_product_attribute` INT(11) NOT NULL,"
        + "`product_name_and_description` TEXT NOT NULL,"
        + "`quantity` INT(11) NOT NULL,"

        + "`product_price` DECIMAL(20,6) NOT NULL,"
        + "`reduction_percent` INT(11) NOT NULL,"
        + "`reduction_amount` DECIMAL(10,0) NOT NULL,"
        + "`tax_rate` INT(11) NOT NULL,"
        + "`unit_price_tax_excl` DECIMAL(20,6) NOT NULL,"
        + "`unit_price_tax_incl` DECIMAL(20,6) NOT NULL,"
        + "`total_price_tax_excl` DECIMAL(20,6) NOT NULL,"
        + "`total_price_tax_incl` DECIMAL(20,6) NOT NULL,"
        + "`date_add` DATETIME NOT NULL,"

        + "PRIMARY KEY (`id_budget_product`)"

        + ") COLLATE='utf8_general_ci';";

        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                DataTable tbLista = this.ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"budget_product;", true);
                return tbLista;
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
                // Filters on id_budget, not on the line id, so it returns every product line of
                // one budget.
                DataTable tbLista = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "budget_product WHERE id_budget = '"+strId+"' ;", true);
                return tbLista;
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
        /// Each decimal string has commas turned into dots, so a value formatted as "12,50" is
        /// written as "12.50". A null in any of those fields throws from Replace, and since insert
        /// has no try block the exception reaches the caller.
        /// </summary>
        public string insert(ps_budget_productDTO obNuevo)
        {
            string strSQLNuevo= "INSERT INTO `"
                 + Settings.Default.strBDPrefix
                 + "budget_product` (`id_budget`,`id_product`,`id_product_attribute`,`product_name_and_description`,`quantity`,`product_price`,`reduction_percent`,`reduction_amount`,`tax_rate`,`unit_price_tax_excl`,`unit_price_tax_incl`,`total_price_tax_excl`,`total_price_tax_incl`,`date_add`) VALUES('"
                 + obNuevo.Id_budget
                 + "','" + obNuevo.Id_product
                 + "','" + obNuevo.Id_product_attribute
                 + "','" + escaparTexto(obNuevo.Product_name_and_description)
                 + "','" + obNuevo.Quantity
                 + "','" + obNuevo.Product_price.Replace(',','.')
                 + "','" + obNuevo.Reduction_percent.Replace(',', '.')
                 + "','" + obNuevo.Reduction_amount.Replace(',', '.')
                 + "','" + obNuevo.Tax_rate.Replace(',', '.')
                 + "','" + obNuevo.Unit_price_tax_excl.Replace(',', '.')
                 + "','" + obNuevo.Unit_price_tax_incl.Replace(',', '.')
                 + "','" + obNuevo.Total_price_tax_excl.Replace(',', '.')
                 + "','" + obNuevo.Total_price_tax_incl.Replace(',', '.')
                 + "','" + obNuevo.Date_add
                 + "');";
            return strSQLNuevo;
        }

        public string update(ps_budget_productDTO obActualizar)
        {
            // Rewrites every column of the line with the given id_budget_product, applying the
            // same comma-to-dot conversion and the same null behaviour as insert.
            string strSQL = "Update `"+Settings.Default.strBDPrefix+"budget_product` " +
                "set `id_budget`='" + obActualizar.Id_budget + "', `id_product`='" + obActualizar.Id_product + "', `id_product_attribute`='" + obActualizar.Id_product_attribute + "', `product_name_and_description`='" + escaparTexto(obActualizar.Product_name_and_description) + "', `quantity`='" + obActualizar.Quantity + "', `product_price`='" + obActualizar.Product_price.Replace(',', '.') + "', `reduction_percent`='" + obActualizar.Reduction_percent.Replace(',', '.') + "', `reduction_amount`='" + obActualizar.Reduction_amount.Replace(',', '.') + "', `tax_rate`='" + obActualizar.Tax_rate.Replace(',', '.') + "', `unit_price_tax_excl`='" + obActualizar.Unit_price_tax_excl.Replace(',', '.') + "', `unit_price_tax_incl`='" + obActualizar.Unit_price_tax_incl.Replace(',', '.') + "', `total_price_tax_excl`='" + obActualizar.Total_price_tax_excl.Replace(',', '.') + "', `total_price_tax_incl`='" + obActualizar.Total_price_tax_incl.Replace(',', '.') + "', `date_add`='" + obActualizar.Date_add + "'  where `id_budget_product`= '" + obActualizar.Id_budget_product + "';";
            return strSQL;
        }

        public string deleteFromBudgetId(string strId)
        {
            // Removes all lines of one budget; in embedded mode the statement is also recorded
            // locally.
            string strSQL = "DELETE from " + Settings.Default.strBDPrefix + "budget_product WHERE id_budget = '" + strId + "' ;";
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO ob = new sincronizarDAO();
                ob.Inserta_deleteLocal(strSQL);
            }

            return strSQL;
        }

        public string deleteFromBudgetProductId(string strId)
        {
            // Removes a single line by its own id, with the same local recording in embedded mode.
            string strSQL = "DELETE from " + Settings.Default.strBDPrefix + "budget_product WHERE id_budget_product = '" + strId + "' ;";
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO ob = new sincronizarDAO();
                ob.Inserta_deleteLocal(strSQL);
            }

            return strSQL;
        }

        private static string escaparTexto(string strTexto)
        {
            // Doubles backslashes, then escapes quotes, in that order, so the product text cannot
            // close its quoted literal. A null input stays null.
            return strTexto == null ? null : strTexto.Replace("\\", "\\\\").Replace("'", "\\'");
        }
        #endregion
    }
}
