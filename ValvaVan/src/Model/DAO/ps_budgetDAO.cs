/*
 * Manages a prefixed budget table in a MySQL-style database: it checks that the table exists,
 * creates it, and upgrades an older 36-column layout by adding id_address. It also reads all rows,
 * one row, or a per-shop summary. The read and schema methods each open a connection through the
 * base class and close it in a finally block; on failure they show the exception message (alter
 * shows none) and return false or null. The insert, update and delete methods run nothing and only
 * build SQL text for a caller to execute, and delete also hands its text to sincronizarDAO when
 * the embedded setting is on. The table name is always the configured prefix followed by budget.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    internal class ps_budgetDAO : Accesobd
    {
        /// <summary>
        /// Returns true only when information_schema lists a table named prefix + "budget" inside
        /// the schema named by strBD; with a prefix of "ps_" it looks for ps_budget. Any exception
        /// is shown in a message box and yields false, so false means either missing or
        /// unreachable.
        /// </summary>
        public bool exist()
        {
            bool exist = false;
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "budget' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'", true);
                if (tabla.Rows.Count > 0)
                {
                    exist = true;
                    return exist;
                }
                else
                {
                    return exist;
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return exist;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Runs strCrearTabla inside a transaction. On success it commits and returns true; on any
        /// exception it calls rechazarTransaccion, shows the message and returns false. Creating a
        /// table that already exists makes the CREATE fail, so this returns false in that case.
        /// </summary>
        public bool create()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(strCrearTabla, true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Upgrades the table only when SHOW COLUMNS reports exactly 36 columns, which is the
        /// layout of strCrearTabla without its final id_address column (strCrearTabla defines 37).
        /// After the ALTER the count is 37, so a later call skips the work and still returns true.
        /// Any other count also returns true with nothing changed, and failures return false
        /// without a message box.
        /// </summary>
        public bool alter()
        {
            try
            {
                abrirConexion(false, false);

                DataTable dtt = ejecutarConsulta("SHOW COLUMNS FROM " + Properties.Settings.Default.strBDPrefix + "budget", true);

                if (dtt.Rows.Count == 36)
                {
                    iniciarTransaccion();
                    ejecutarComando(strAlterTabla, true);
                    // Sets id_address to 0 for any row where it is NULL, inside the same
                    // transaction as the ALTER so both commit together.
                    ejecutarComando("UPDATE " + Properties.Settings.Default.strBDPrefix + "budget SET id_address = 0 where id_address IS NULL", true);
                    aceptarTransaccion();
                }

                return true;
            }
            catch (Exception)
            {
                rechazarTransaccion();
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns every row and column of the table, or null after showing the error.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "budget;", true);
                return tabla;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Looks up one budget by id_budget, with strId placed between quotes in the WHERE clause.
        /// An id that matches nothing gives an empty table, while an error gives null after the
        /// message box.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "budget WHERE id_budget = '" + strId + "' ;", true);
                return tabla;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable selectResume()
        {
            try
            {
                abrirConexion(false, false);
                // Lists only the budgets whose id_shop equals intIdShop, highest id_budget first.
                // nombre and apellidos are joined by a space into a single Nombre column, so
                // nombre "X" and apellidos "Y" become "X Y".
                DataTable tabla = ejecutarConsulta("SELECT `id_budget`,`asunto`,`fecha_fin_validez`,`email`,CONCAT(`nombre`,' ',`apellidos`) As Nombre,`total_paid_real`,`id_customer`  from " + Properties.Settings.Default.strBDPrefix + "budget Where `id_shop` = " + Properties.Settings.Default.intIdShop + " ORDER BY id_budget DESC;", true);
                return tabla;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Builds, but does not run, an INSERT for one DTO; id_budget is left out so AUTO_INCREMENT
        /// assigns it. Every value is passed through SqlTexto.Escapar and quoted. Each total has
        /// its commas turned into points first, so "12,50" is stored as 12.50 in the DECIMAL
        /// column. Because Replace is called on them, the totals must be non-null. The column list
        /// order must stay in step with the VALUES order.
        /// </summary>
        public string insert(ps_budgetDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "budget` (`asunto`,`fecha_creacion`,`fecha_fin_validez`,`id_customer`,`nombre`,`apellidos`,`empresa`,`web`,`siret`,`ape`,`cif`,`email`,`direccion1`,`direccion2`,`cp`,`cuidad`,`id_country`,`id_state`,`telefono`,`movil`,`nota_cabeza`,`nota_pie`,`nota_privada`,`total_discounts_tax_excl`,`total_discounts_tax_incl`,`total_paid_tax_excl`,`total_paid_tax_incl`,`total_products_tax_excl`,`total_products_tax_incl`,`total_shipping_tax_excl`,`total_shipping_tax_incl`,`total_paid_real`,`id_shop`,`id_shop_group`,`budget_state`, `id_address`) " +
                    "VALUES('" + SqlTexto.Escapar(obNuevo.Asunto) + "','" + SqlTexto.Escapar(obNuevo.Fecha_creacion) + "','" + SqlTexto.Escapar(obNuevo.Fecha_fin_validez) + "','" + SqlTexto.Escapar(obNuevo.Id_customer) + "','" + SqlTexto.Escapar(obNuevo.Nombre) + "','" + SqlTexto.Escapar(obNuevo.Apellidos) + "','" + SqlTexto.Escapar(obNuevo.Empresa) + "','" + SqlTexto.Escapar(obNuevo.Web) + "','" + SqlTexto.Escapar(obNuevo.Siret) + "','" + SqlTexto.Escapar(obNuevo.Ape) + "','" + SqlTexto.Escapar(obNuevo.Cif) + "','" + SqlTexto.Escapar(obNuevo.Email) + "','" + SqlTexto.Escapar(obNuevo.Direccion1) + "','" + SqlTexto.Escapar(obNuevo.Direccion2) + "','" + SqlTexto.Escapar(obNuevo.Cp) + "','" + SqlTexto.Escapar(obNuevo.Cuidad) + "','" + SqlTexto.Escapar(obNuevo.Id_country) + "','" + SqlTexto.Escapar(obNuevo.Id_state) + "','" + SqlTexto.Escapar(obNuevo.Telefono) + "','" + SqlTexto.Escapar(obNuevo.Movil) + "','" + SqlTexto.Escapar(obNuevo.Nota_cabeza) + "','" + SqlTexto.Escapar(obNuevo.Nota_pie) + "','" + SqlTexto.Escapar(obNuevo.Nota_privada) + "','" + SqlTexto.Escapar(obNuevo.Total_discounts_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_discounts_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_paid_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_paid_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_products_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_products_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_shipping_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_shipping_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_paid_real.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Id_shop) + "','" + SqlTexto.Escapar(obNuevo.Id_shop_group) + "','" + SqlTexto.Escapar(obNuevo.Budget_state) + "','" + SqlTexto.Escapar(obNuevo.Id_address) + "');";
        }

        /// <summary>
        /// Builds an UPDATE that overwrites all 36 non-key columns with the DTO's values, matching
        /// the row on the escaped Id_budget. The same comma-to-point rule applies to the totals. An
        /// Id_budget that matches no row changes nothing.
        /// </summary>
        public string update(ps_budgetDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "budget` set `asunto`='" + SqlTexto.Escapar(obActualizar.Asunto) + "', `fecha_creacion`='" + SqlTexto.Escapar(obActualizar.Fecha_creacion) + "', `fecha_fin_validez`='" + SqlTexto.Escapar(obActualizar.Fecha_fin_validez) + "', `id_customer`='" + SqlTexto.Escapar(obActualizar.Id_customer) + "', `nombre`='" + SqlTexto.Escapar(obActualizar.Nombre) + "', `apellidos`='" + SqlTexto.Escapar(obActualizar.Apellidos) + "', `empresa`='" + SqlTexto.Escapar(obActualizar.Empresa) + "', `web`='" + SqlTexto.Escapar(obActualizar.Web) + "', `siret`='" + SqlTexto.Escapar(obActualizar.Siret) + "', `ape`='" + SqlTexto.Escapar(obActualizar.Ape) + "', `cif`='" + SqlTexto.Escapar(obActualizar.Cif) + "', `email`='" + SqlTexto.Escapar(obActualizar.Email) + "', `direccion1`='" + SqlTexto.Escapar(obActualizar.Direccion1) + "', `direccion2`='" + SqlTexto.Escapar(obActualizar.Direccion2) + "', `cp`='" + SqlTexto.Escapar(obActualizar.Cp) + "', `cuidad`='" + SqlTexto.Escapar(obActualizar.Cuidad) + "', `id_country`='" + SqlTexto.Escapar(obActualizar.Id_country) + "', `id_state`='" + SqlTexto.Escapar(obActualizar.Id_state) + "', `telefono`='" + SqlTexto.Escapar(obActualizar.Telefono) + "', `movil`='" + SqlTexto.Escapar(obActualizar.Movil) + "', `nota_cabeza`='" + SqlTexto.Escapar(obActualizar.Nota_cabeza) + "', `nota_pie`='" + SqlTexto.Escapar(obActualizar.Nota_pie) + "', `nota_privada`='" + SqlTexto.Escapar(obActualizar.Nota_privada) + "', `total_discounts_tax_excl`='" + SqlTexto.Escapar(obActualizar.Total_discounts_tax_excl.Replace(',', '.')) + "', `total_discounts_tax_incl`='" + SqlTexto.Escapar(obActualizar.Total_discounts_tax_incl.Replace(',', '.')) + "', `total_paid_tax_excl`='" + SqlTexto.Escapar(obActualizar.Total_paid_tax_excl.Replace(',', '.')) + "', `total_paid_tax_incl`='" + SqlTexto.Escapar(obActualizar.Total_paid_tax_incl.Replace(',', '.')) + "', `total_products_tax_excl`='" + SqlTexto.Escapar(obActualizar.Total_products_tax_excl.Replace(',', '.')) + "', `total_products_tax_incl`='" + SqlTexto.Escapar(obActualizar.Total_products_tax_incl.Replace(',', '.')) + "', `total_shipping_tax_excl`='" + SqlTexto.Escapar(obActualizar.Total_shipping_tax_excl.Replace(',', '.')) + "', `total_shipping_tax_incl`='" + SqlTexto.Escapar(obActualizar.Total_shipping_tax_incl.Replace(',', '.')) + "', `total_paid_real`='" + SqlTexto.Escapar(obActualizar.Total_paid_real.Replace(',', '.')) + "', `id_shop`='" + SqlTexto.Escapar(obActualizar.Id_shop) + "', `id_shop_group`='" + SqlTexto.Escapar(obActualizar.Id_shop_group) + "', `budget_state`='" + SqlTexto.Escapar(obActualizar.Budget_state) + "', `id_address` = '" + SqlTexto.Escapar(obActualizar.Id_address) + "'  where `id_budget`= '" + SqlTexto.Escapar(obActualizar.Id_budget) + "';";
        }

        /// <summary>
        /// Returns DELETE text for the caller to execute. When blIsEmbedded is set, the same text
        /// is first given to sincronizarDAO.Inserta_deleteLocal, so that call happens even if the
        /// caller never runs the returned statement.
        /// </summary>
        public string delete(string strId)
        {
            String strDelete = "DELETE from " + Properties.Settings.Default.strBDPrefix + "budget WHERE id_budget = '" + strId + "' ;";

            if (Properties.Settings.Default.blIsEmbedded)
            {
                sincronizarDAO oSincro = new sincronizarDAO();
                oSincro.Inserta_deleteLocal(strDelete);
            }

            return strDelete;
        }

        /// <summary>
        /// Built when each DAO instance is constructed, so the prefix setting is read at that
        /// moment. A prefix changed later reaches the query methods, which read it on every call,
        /// but not create on an existing instance. Defines 37 columns with id_budget as the
        /// auto-increment primary key; adding a column here changes the count that alter tests for.
        /// </summary>
        private String strCrearTabla = "CREATE TABLE `" + Properties.Settings.Default.strBDPrefix + "budget` (" +
                "`id_budget` INT(10) UNSIGNED NOT NULL AUTO_INCREMENT," +
                "`asunto` TEXT NOT NULL," +
                "`fecha_creacion` DATETIME NOT NULL," +
                "`fecha_fin_validez` DATETIME NOT NULL,"+
                "`id_customer` INT(11) NOT NULL," +
                "`nombre` VARCHAR(128) NOT NULL," +
                "`apellidos` VARCHAR(128) NOT NULL," +
                "`empresa` VARCHAR(128) NOT NULL," +
                "`web` VARCHAR(128) NOT NULL," +
                "`siret` VARCHAR(128) NOT NULL," +
                "`ape` VARCHAR(128) NOT NULL," +
                "`cif` VARCHAR(128) NOT NULL," +
                "`email` VARCHAR(128) NOT NULL," +
                "`direccion1` VARCHAR(128) NOT NULL," +
                "`direccion2` VARCHAR(128) NOT NULL," +
                "`cp` VARCHAR(128) NOT NULL," +
                "`cuidad` VARCHAR(128) NOT NULL," +
                "`id_country` VARCHAR(128) NOT NULL," +
                "`id_state` VARCHAR(128) NOT NULL," +
                "`telefono` VARCHAR(128) NOT NULL," +
                "`movil` VARCHAR(128) NOT NULL," +
                "`nota_cabeza` TEXT NOT NULL," +
                "`nota_pie` TEXT NOT NULL," +
                "`nota_privada` TEXT NOT NULL," +
                "`total_discounts_tax_excl` DECIMAL(20,6) NOT NULL," +
                "`total_discounts_tax_incl` DECIMAL(20,6) NOT NULL," +
                "`total_paid_tax_excl` DECIMAL(20,6) NOT NULL," +
                "`total_paid_tax_incl` DECIMAL(20,6) NOT NULL," +
                "`total_products_tax_excl` DECIMAL(20,6) NOT NULL," +
                "`total_products_tax_incl` DECIMAL(20,6) NOT NULL," +
                "`total_shipping_tax_excl` DECIMAL(20,6) NOT NULL," +
                "`total_shipping_tax_incl` DECIMAL(20,6) NOT NULL," +
                "`total_paid_real` DECIMAL(20,6) NOT NULL," +
                "`id_shop` INT(11) NOT NULL," +
                "`id_shop_group` INT(11) NOT NULL," +
                "`budget_state` INT(11) NOT NULL, " +
                "`id_address` INT(11) NOT NULL, " +
                "PRIMARY KEY (`id_budget`)" +
        ")" +
        "COLLATE='utf8_general_ci'";

        /// <summary>
        /// Adds id_address as NOT NULL with DEFAULT 0, so rows that already exist receive 0. Only
        /// alter runs this statement, and only when the table has 36 columns.
        /// </summary>
        private String strAlterTabla = "ALTER TABLE `" + Properties.Settings.Default.strBDPrefix + "budget` ADD COLUMN `id_address` INT(11) NOT NULL DEFAULT 0";
    }
}
