/*
 * Manages invoice lines in the prefixed invoice_detail table, each line tied to its header through
 * id_invoice. exist and create check for and build the table, and select returns all lines or
 * those of one invoice. insert and insertOnline run an INSERT on the local or online connection,
 * while insertNew, update and delete only return SQL text for the caller to run. Every numeric
 * field arrives as a string and has commas turned into dots before it goes into a statement, while
 * only concepto and lookup ids are escaped. Methods that execute close the connection in finally
 * and report errors by message box, returning false, null or 0.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using Devart.Data.MySql;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Inherits connection and command helpers from Accesobd and holds no state besides the
    /// creation script.
    /// </summary>
    class ps_invoice_detailDAO : Accesobd
    {
        // Script para crear la tabla 'ps_invoice_detail'
        private string strCrearTabla =
        "CREATE TABLE `" + Properties.Settings.Default.strBDPrefix + "invoice_detail` ( " +
        "`id_invoice_detail` INT NOT NULL AUTO_INCREMENT," +
        "`id_invoice` INT(11) NOT NULL DEFAULT '0', " +
        "`unidades` INT(11) NULL DEFAULT NULL, " +
        "`concepto` VARCHAR(300) NULL DEFAULT NULL, " +
        "`descuento` DECIMAL(20,6) NULL DEFAULT NULL, " +
        "`precio_unitario` DECIMAL(20,6) NULL DEFAULT NULL, " +
        "`base_imponible` DECIMAL(20,6) NULL DEFAULT NULL, " +
        "`tasa_impuesto` DECIMAL(20,6) NULL DEFAULT NULL, " +
        "`total_linea` DECIMAL(20,6) NULL DEFAULT NULL," +
        "`id_product` INT NULL," +
            "`id_product_attribute` INT NULL" +
        ", PRIMARY KEY (`id_invoice_detail`) " +
        ") COLLATE='utf8_general_ci';";

        /// <summary>
        /// Escapa un valor para usarlo dentro de un literal SQL entre comillas
        /// </summary>
        private static string escaparValor(string valor)
        {
            // Same escaping as for invoice headers: backslashes and single quotes are doubled, and
            // null passes through, ending up as an empty literal when concatenated.
            return valor == null ? null : valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Función que debe indicar si existe la tabla ps_invoice_detail
        /// </summary>
        /// <returns></returns>
        public bool exist()
        {
            bool bExiste = false;
            DataTable dtConsulta;
            try
            {
                abrirConexion();
                // No column upgrade is done here: the result is true only when information_schema
                // lists the table in the configured schema, and false when it is missing or any
                // error occurs.
                dtConsulta = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "invoice_detail' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'");
                // Devolvemos si existe
                if (dtConsulta.Rows.Count > 0)
                {
                    bExiste = true;
                    return bExiste;
                }
                return bExiste;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return bExiste;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Funcion que debe indicar si se ha creado la tabla
        /// </summary>
        /// <returns></returns>
        public bool create()
        {
            try
            {
                abrirConexion();
                // The CREATE runs inside a transaction; any exception leads to
                // rechazarTransaccion, then the message is shown and false is returned.
                iniciarTransaccion();
                ejecutarComando(strCrearTabla);
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Está funcion debe devolver un datatable con todos los registros de la tabla 'ps_invoice_detail'
        /// </summary>
        /// <returns></returns>
        public DataTable select()
        {
            try
            {
                abrirConexion();
                // null means an error has already been shown; an empty table means there are no
                // lines.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "invoice_detail;");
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
        /// Esta función devolverá un datatable con las líneas de la factura indicada
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                // Returns all lines whose id_invoice equals strId. There is no ORDER BY, so the
                // line order is whatever MySQL returns.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "invoice_detail WHERE id_invoice = '" + escaparValor(strId) + "' ;");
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
        /// Función que inserta la línea y devuelve el resultado del comando
        /// </summary>
        /// <param name="obNuevo"></param>
        /// <returns></returns>
        public int insert(ps_invoice_detailDTO obNuevo)
        {
            try
            {
                abrirConexion();
                // Unidades gets the same comma-to-dot swap as the amounts, so a Descuento of 10,5
                // is written as 10.5. Id_product and Id_product_attribute are quoted as strings.
                // Unlike insertOnline, this call passes true as a second argument to
                // ejecutarComando.
                return ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "invoice_detail` " +
                    "(`id_invoice`,`unidades`,`concepto`,`descuento`,`precio_unitario`,`base_imponible`,`tasa_impuesto`,`total_linea`,`id_product`,`id_product_attribute`) " +
                    "VALUES ('"
                    + obNuevo.Id_invoice + "','"
                    + obNuevo.Unidades.Replace(',', '.') + "','"
                    + escaparValor(obNuevo.Concepto) + "','"
                    + obNuevo.Descuento.Replace(',', '.') + "','"
                    + obNuevo.Precio_unitario.Replace(',', '.') + "','"
                    + obNuevo.Base_imponible.Replace(',', '.') + "','"
                    + obNuevo.Tasa_impuesto.Replace(',', '.') + "','"
                    + obNuevo.Total_linea.Replace(',', '.') + "','"
                        + obNuevo.Id_product + "','"
                        + obNuevo.Id_product_attribute + "');", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Función que devolverá el script necesario para la insercion
        /// </summary>
        /// <param name="obNuevo"></param>
        /// <returns></returns>
        public string insertNew(ps_invoice_detailDTO obNuevo)
        {
            // Same statement as insert, returned without being run and without the extra true
            // argument that insert passes; the caller chooses the connection and when to execute
            // it.
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "invoice_detail` " +
                    "(`id_invoice`,`unidades`,`concepto`,`descuento`,`precio_unitario`,`base_imponible`,`tasa_impuesto`,`total_linea`,`id_product`,`id_product_attribute`) " +
                    "VALUES ('"
                    + obNuevo.Id_invoice + "','"
                    + obNuevo.Unidades.Replace(',', '.') + "','"
                    + escaparValor(obNuevo.Concepto) + "','"
                    + obNuevo.Descuento.Replace(',', '.') + "','"
                    + obNuevo.Precio_unitario.Replace(',', '.') + "','"
                    + obNuevo.Base_imponible.Replace(',', '.') + "','"
                    + obNuevo.Tasa_impuesto.Replace(',', '.') + "','"
                    + obNuevo.Total_linea.Replace(',', '.') + "','"
                        + obNuevo.Id_product + "','"
                        + obNuevo.Id_product_attribute + "');";
        }

        public int insertOnline(ps_invoice_detailDTO obNuevo)
        {
            try
            {
                abrirConexionOnline();
                // Runs the same INSERT on the online connection and closes with cerrarConexion;
                // returns the command result, or 0 after the error is shown.
                return ejecutarComandoOnline("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "invoice_detail` " +
                    "(`id_invoice`,`unidades`,`concepto`,`descuento`,`precio_unitario`,`base_imponible`,`tasa_impuesto`,`total_linea`,`id_product`,`id_product_attribute`) " +
                    "VALUES ('"
                    + obNuevo.Id_invoice + "','"
                    + obNuevo.Unidades.Replace(',', '.') + "','"
                    + escaparValor(obNuevo.Concepto) + "','"
                    + obNuevo.Descuento.Replace(',', '.') + "','"
                    + obNuevo.Precio_unitario.Replace(',', '.') + "','"
                    + obNuevo.Base_imponible.Replace(',', '.') + "','"
                    + obNuevo.Tasa_impuesto.Replace(',', '.') + "','"
                    + obNuevo.Total_linea.Replace(',', '.') + "','"
                        + obNuevo.Id_product + "','"
                        + obNuevo.Id_product_attribute + "');");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Función encargada de devolver el script para la actualización
        /// </summary>
        /// <param name="obActualizar"></param>
        /// <returns></returns>
        public string update(ps_invoice_detailDTO obActualizar)
        {
            // Rewrites every column of one line, including id_invoice, so a line can be moved to
            // another invoice. The row is chosen by Id_invoice_detail, and all numeric strings get
            // the comma-to-dot swap, e.g. a Tasa_impuesto of 21,00 becomes 21.00.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "invoice_detail` set " +
                    "`id_invoice`='" + obActualizar.Id_invoice + "'," +
                    "`unidades`='" + obActualizar.Unidades.Replace(',', '.') + "', " +
                    "`concepto`='" + escaparValor(obActualizar.Concepto) + "', " +
                    "`descuento`='" + obActualizar.Descuento.Replace(',', '.') + "', " +
                    "`precio_unitario`='" + obActualizar.Precio_unitario.Replace(',', '.') + "', " +
                    "`base_imponible`='" + obActualizar.Base_imponible.Replace(',', '.') + "', " +
                    "`tasa_impuesto`='" + obActualizar.Tasa_impuesto.Replace(',', '.') + "', " +
                    "`total_linea`='" + obActualizar.Total_linea.Replace(',', '.') + "', " +
                        "`id_product`='" + obActualizar.Id_product + "', " +
                        "`id_product_attribute`='" + obActualizar.Id_product_attribute + "'  " +
                    " where `id_invoice_detail`= '" + obActualizar.Id_invoice_detail + "';";
        }

        /// <summary>
        /// Función encargada de devolver el script para borrar las líneas de una factura
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public string delete(string strId)
        {
            // Targets every line of one invoice by id_invoice, not a single line. Running it and
            // then the insertNew scripts replaces the invoice's whole set of lines.
            return "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "invoice_detail` where `id_invoice`= '" + escaparValor(strId) + "';";
        }

    }
}
