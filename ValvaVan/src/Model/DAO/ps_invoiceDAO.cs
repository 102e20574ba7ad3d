/*
 * Reads, creates and writes invoice headers in the prefixed invoice table, and builds yearly
 * per-customer totals for a report. Every statement is built by string concatenation with the
 * table prefix from application settings. Text notes and lookup ids pass through escaparValor, and
 * decimal strings have commas swapped for dots. Most methods run a single statement between an
 * abrir call and cerrarConexion. They show any exception in a message box and return false, null
 * or 0 instead of throwing. insertNew and update only return SQL text, leaving execution to the
 * caller, while insert and insertOnline run the statement themselves on the local or online
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Inherits the connection, query and transaction helpers from Accesobd; every method that
    /// calls an abrir helper also calls cerrarConexion in a finally block.
    /// </summary>
    class ps_invoiceDAO : Accesobd
    {
        /// <summary>
        /// Hold the date range of the last selectResumeIdLine call; only that method writes or
        /// reads them.
        /// </summary>
        private DateTime dtDesde;
        private DateTime dtHasta;
        /// <summary>
        /// Table prefix read from settings when the instance is built; getModelo347Data and
        /// getbyIdAndLine use it, while the other methods read the setting again each time.
        /// </summary>
        private string ps_ = Properties.Settings.Default.strBDPrefix;

        // Script para crear la tabla 'ps_invoice'
        private string strCrearTabla =
        "CREATE TABLE `" + Properties.Settings.Default.strBDPrefix + "invoice` ( " +
            "`id_invoice` INT(11) NOT NULL AUTO_INCREMENT, " +
            "`id_invoice_line` INT(11) NULL DEFAULT NULL, " +
            "`id_customer` INT(11) NULL DEFAULT NULL, " +
            "`id_address_invoice` INT(11) NULL DEFAULT NULL, " +
            "`numero_factura` INT(11) NULL DEFAULT NULL, " +
            "`base_imponible` DECIMAL(20,6) NULL DEFAULT NULL, " +
            "`id_forma_de_pago` TEXT NULL, " +
            "`tota_con_impuestos` DECIMAL(20,6) NULL DEFAULT NULL, " +
            "`nota_superior` MEDIUMTEXT NULL, " +
            "`nota_inferior` MEDIUMTEXT NULL, " +
            "`nota_privada` MEDIUMTEXT NULL, " +
            "`fecha_valor` DATETIME NULL DEFAULT NULL, " +
            "`esta_pagada` INT(11) NULL DEFAULT NULL, " +
            "`fecha_creacion` DATETIME NULL DEFAULT NULL " +
            ", `id_warehouse` INT(11) DEFAULT '0'" +
            ", PRIMARY KEY (`id_invoice`)" +
        ") COLLATE='utf8_general_ci';";

        /// <summary>
        /// Escapa un valor para usarlo dentro de un literal SQL entre comillas
        /// </summary>
        private static string escaparValor(string valor)
        {
            // Backslashes are doubled and single quotes are doubled, so a note such as O'Neil goes
            // into the literal as O''Neil. Null stays null, and concatenating null into the SQL
            // yields an empty literal ''.
            return valor == null ? null : valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Función que debe indicar si existe la tabla ps_invoice
        /// </summary>
        /// <returns></returns>
        public bool exist()
        {
            // Set to true only just before the success return, so every exception path reports the
            // table as missing.
            bool bExiste = false;
            DataTable dtConsulta;
            try
            {
                abrirConexion();
                // Looks the table up in information_schema for the schema named in settings; zero
                // rows means it does not exist, and the method returns false without changing
                // anything.
                dtConsulta = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "invoice' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'");
                // Devolvemos si existe
                if (dtConsulta.Rows.Count > 0)
                {
                    // Reads the table only to get its column names from the resulting DataTable.
                    dtConsulta = ejecutarConsulta("SELECT * FROM `" + Properties.Settings.Default.strBDPrefix + "invoice`");
                    bool insertarCampoAlmacen = true;
                    for (int i = 0; i < dtConsulta.Columns.Count; i++)
                    {
                        if (dtConsulta.Columns[i].ColumnName == "id_warehouse")
                        {
                            insertarCampoAlmacen = false;
                        }
                    }
                    // Upgrades tables that lack id_warehouse: the column is added with default 0
                    // and every existing row is set to 0, so the inserts and updates below, which
                    // always write id_warehouse, find the column.
                    if (insertarCampoAlmacen)
                    {
                        dtConsulta = ejecutarConsulta("ALTER TABLE `" + Properties.Settings.Default.strBDPrefix + "invoice` ADD `id_warehouse` INT(11) DEFAULT '0'");
                        dtConsulta = ejecutarConsulta("UPDATE `" + Properties.Settings.Default.strBDPrefix + "invoice` SET `id_warehouse` = 0");
                    }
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
                // Runs after either return and after the catch, so the connection is closed
                // however the check ends.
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
                // The CREATE runs inside a transaction; if it throws, rechazarTransaccion is
                // called before the message is shown and false is returned.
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
        /// Está funcion debe devolver un datatable con todos los registros de la tabla 'ps_invoice'
        /// </summary>
        /// <returns></returns>
        public DataTable select()
        {
            try
            {
                abrirConexion();
                // Returns every invoice header with all columns; null signals an error that has
                // already been shown to the user.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "invoice;");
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
        /// Esta función devolverá un datatable con el registro de la factura para el id indicado
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                // strId is escaped and quoted, so id_invoice is compared with a string literal; an
                // unknown id gives an empty table, not null.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "invoice WHERE id_invoice = '" + escaparValor(strId) + "' ;");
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
        /// Esta función devolverá un datatable con el id del pedido para el número de factura indicado
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public DataTable selectIdOrder(string strId)
        {
            try
            {
                abrirConexion();
                // Reads order_invoice, not the invoice table: strId is matched against its number
                // column and only id_order is returned.
                return ejecutarConsulta("SELECT `id_order` from " + Properties.Settings.Default.strBDPrefix + "order_invoice WHERE number = '" + escaparValor(strId) + "' ;");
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
        /// Esta función devolverá un datatable con el id del pedido para el número de factura indicado, en la base de datos local
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public DataTable selectIdOrderLocal(string strId)
        {
            try
            {
                // Same lookup as selectIdOrder, but through the local connection and query
                // helpers.
                abrirConexionLocal();
                return ejecutarConsultaLocal("SELECT `id_order` from " + Properties.Settings.Default.strBDPrefix + "order_invoice WHERE number = '" + escaparValor(strId) + "' ;");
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
        /// Esta función devolverá un datatable con las facturas de la serie indicada
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public DataTable selectIdLine(string strId)
        {
            try
            {
                abrirConexion();
                // Sorted by numero_factura descending, so row 0 holds the highest number in the
                // series, for example 42 before 41.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "invoice WHERE id_invoice_line = '" + escaparValor(strId) + "' ORDER BY numero_factura DESC;");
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

        public DataTable selectResumeIdLine(string strId, DateTime desde, DateTime hasta, string limite)
        {
            string texto = "";
            string textlimit = "";
            int numLimite;
            if (limite == "Todos" || limite == "")
            {
                textlimit = "";
            }
            else if (int.TryParse(limite, out numLimite))
            {
                textlimit = " LIMIT " + numLimite;
            }

            // Only the date part of each bound is used: desde becomes its day at 00:00:00 and
            // hasta its day at 23:59:59, so both end days are included whatever time they carry.
            dtDesde = desde;
            dtHasta = hasta;
            texto = " WHERE A.fecha_valor BETWEEN '" + dtDesde.ToString("yyyy-MM-dd") + " 00:00:00' AND '" + dtHasta.ToString("yyyy-MM-dd") + " 23:59:59' ";

            try
            {
                abrirConexion();
                // numero is the series prefijo joined to numero_factura and cast to text, so
                // prefijo A and number 15 give A15, and nota_privada is exposed as id_order.
                // Invoices without a matching series or customer row drop out because of the inner
                // joins. LIMIT applies after the descending sort, so a cap of 10 keeps the ten
                // highest numbers.
                return ejecutarConsulta("Select id_invoice AS id,CAST((CONCAT(B.prefijo,A.numero_factura)) AS CHAR)  AS numero, CONCAT(C.firstname,' ',C.lastname) AS nombre_cliente, A.base_imponible as total_paid_tax_excl, A.tota_con_impuestos As total_paid_tax_incl, A.fecha_valor as invoice_date,nota_privada as id_order,C.id_customer from " + Properties.Settings.Default.strBDPrefix + "invoice as A INNER JOIN " + Properties.Settings.Default.strBDPrefix + "invoice_line as B ON B.id_invoice_line = A.id_invoice_line and B.id_invoice_line = '" + escaparValor(strId) + "' INNER JOIN " + Properties.Settings.Default.strBDPrefix + "customer as C ON C.id_customer = A.id_customer " + texto + " ORDER BY A.numero_factura DESC " + textlimit + ";");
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
        /// Función que inserta la factura y devuelve el resultado del comando
        /// </summary>
        /// <param name="obNuevo"></param>
        /// <returns></returns>
        public int insert(ps_invoiceDTO obNuevo)
        {
            try
            {
                abrirConexion();
                // Every value is written as a quoted string. The two amounts have commas turned
                // into dots, so 12,50 is stored as 12.50, and only the three notes are escaped.
                // Fecha_valor and Fecha_creacion are concatenated as they are, so their text must
                // already be in a form MySQL accepts for DATETIME. The command's return value is
                // passed back, or 0 after a shown error.
                return ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "invoice` " +
                    "(`id_invoice_line`,`id_customer`,`id_address_invoice`,`numero_factura`,`base_imponible`,`id_forma_de_pago`,`tota_con_impuestos`,`nota_superior`,`nota_inferior`,`nota_privada`,`fecha_valor`,`esta_pagada`,`fecha_creacion`, `id_warehouse`) " +
                    "VALUES('" + obNuevo.Id_invoice_line + "','" + obNuevo.Id_customer + "','" + obNuevo.Id_address_invoice + "','" + obNuevo.Numero_factura + "','" + obNuevo.Base_imponible.Replace(',', '.') + "','" + obNuevo.Id_forma_de_pago + "','" + obNuevo.Tota_con_impuestos.Replace(',', '.') + "','" + escaparValor(obNuevo.Nota_superior) + "','" + escaparValor(obNuevo.Nota_inferior) + "','" + escaparValor(obNuevo.Nota_privada) + "','" + obNuevo.Fecha_valor + "','" + obNuevo.Esta_pagada + "','" + obNuevo.Fecha_creacion + "','" + obNuevo.Id_warehouse + "');");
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
        public string insertNew(ps_invoiceDTO obNuevo)
        {
            // Builds the same INSERT as insert but returns it unexecuted, so the caller decides
            // when and on which connection to run it.
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "invoice` " +
                    "(`id_invoice_line`,`id_customer`,`id_address_invoice`,`numero_factura`,`base_imponible`,`id_forma_de_pago`,`tota_con_impuestos`,`nota_superior`,`nota_inferior`,`nota_privada`,`fecha_valor`,`esta_pagada`,`fecha_creacion`, `id_warehouse`) " +
                    "VALUES('" + obNuevo.Id_invoice_line + "','" + obNuevo.Id_customer + "','" + obNuevo.Id_address_invoice + "','" + obNuevo.Numero_factura + "','" + obNuevo.Base_imponible.Replace(',', '.') + "','" + obNuevo.Id_forma_de_pago + "','" + obNuevo.Tota_con_impuestos.Replace(',', '.') + "','" + escaparValor(obNuevo.Nota_superior) + "','" + escaparValor(obNuevo.Nota_inferior) + "','" + escaparValor(obNuevo.Nota_privada) + "','" + obNuevo.Fecha_valor + "','" + obNuevo.Esta_pagada + "','" + obNuevo.Fecha_creacion + "','" + obNuevo.Id_warehouse + "');";
        }

        /// <summary>
        /// Runs the same INSERT as insert against the online connection and closes with
        /// cerrarConexion; returns the command result, or 0 after the error is shown.
        /// </summary>
        public int insertOnline(ps_invoiceDTO obNuevo)
        {
            try
            {
                abrirConexionOnline();
                return ejecutarComandoOnline("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "invoice` " +
                    "(`id_invoice_line`,`id_customer`,`id_address_invoice`,`numero_factura`,`base_imponible`,`id_forma_de_pago`,`tota_con_impuestos`,`nota_superior`,`nota_inferior`,`nota_privada`,`fecha_valor`,`esta_pagada`,`fecha_creacion`, `id_warehouse`) " +
                    "VALUES('" + obNuevo.Id_invoice_line + "','" + obNuevo.Id_customer + "','" + obNuevo.Id_address_invoice + "','" + obNuevo.Numero_factura + "','" + obNuevo.Base_imponible.Replace(',', '.') + "','" + obNuevo.Id_forma_de_pago + "','" + obNuevo.Tota_con_impuestos.Replace(',', '.') + "','" + escaparValor(obNuevo.Nota_superior) + "','" + escaparValor(obNuevo.Nota_inferior) + "','" + escaparValor(obNuevo.Nota_privada) + "','" + obNuevo.Fecha_valor + "','" + obNuevo.Esta_pagada + "','" + obNuevo.Fecha_creacion + "','" + obNuevo.Id_warehouse + "');");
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
        public string update(ps_invoiceDTO obActualizar)
        {
            // Rewrites every column except fecha_valor and fecha_creacion, which keep their stored
            // values; the row is chosen by Id_invoice. Amounts get the same comma-to-dot swap as
            // in insert, e.g. 99,90 becomes 99.90.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "invoice` set " +
                    "`id_invoice_line`='" + obActualizar.Id_invoice_line + "', " +
                    "`id_customer`='" + obActualizar.Id_customer + "', " +
                    "`id_address_invoice`='" + obActualizar.Id_address_invoice + "', " +
                    "`numero_factura`='" + obActualizar.Numero_factura + "', " +
                    "`base_imponible`='" + obActualizar.Base_imponible.Replace(',', '.') + "', " +
                    "`id_forma_de_pago`='" + obActualizar.Id_forma_de_pago + "', " +
                    "`tota_con_impuestos`='" + obActualizar.Tota_con_impuestos.Replace(',', '.') + "', " +
                    "`nota_superior`='" + escaparValor(obActualizar.Nota_superior) + "', " +
                    "`nota_inferior`='" + escaparValor(obActualizar.Nota_inferior) + "', " +
                    "`nota_privada`='" + escaparValor(obActualizar.Nota_privada) + "', " +
                    "`esta_pagada`='" + obActualizar.Esta_pagada + "', " +
                    "`id_warehouse`= '" + obActualizar.Id_warehouse + "' " +
                    " where `id_invoice`= '" + obActualizar.Id_invoice + "';";
        }

        /// <summary>
        /// Adds id_tpv and id_invoice_rectificada, both NOT NULL with default 0, when the column
        /// list read through Tools lacks them. The schema name comes from the connection's Database
        /// property, not from the strBD setting that exist uses. Returns true when at least one
        /// column was added, and false when both were already there.
        /// </summary>
        public bool AlterTable()
        {
            bool change = false;
            List<string> list = Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + Accesobd.conexion.Database + "' and TABLE_NAME = '" + Properties.Settings.Default.strBDPrefix + "invoice'");
            if (!list.Contains("id_tpv"))
            {
                Tools.EjecutaConsulta("ALTER TABLE `" + Properties.Settings.Default.strBDPrefix + "invoice` ADD COLUMN `id_tpv` INT(11) NOT NULL DEFAULT '0'");
                change = true;
            }
            if (!list.Contains("id_invoice_rectificada"))
            {
                Tools.EjecutaConsulta("ALTER TABLE `" + Properties.Settings.Default.strBDPrefix + "invoice` ADD COLUMN `id_invoice_rectificada` INT(11) NOT NULL DEFAULT '0'");
                change = true;
            }
            return change;
        }

        /// <summary>
        /// Builds a per-customer report from deluxe_invoice_block for year anio, with an annual
        /// amount, four quarterly amounts and the invoice address fields. Each amount is
        /// total_paid_tax_excl multiplied by 1.21 and rounded to two decimals per row before
        /// summing, so 100.00 contributes 121.00. Rows with invoice_number 0 are left out of every
        /// part of the query.
        /// </summary>
        public DataTable getModelo347Data(int anio, decimal checkQuantity, string listaClientes)
        {
            // The year after anio closes both the fourth quarter and the whole-year range.
            int anio_siguiente = anio + 1;
            string consulta = "";
            consulta += "select " + anio + " as year, c.id_customer,CONCAT(c.firstname,' ',c.lastname) As nombre_cliente,sum(Round(dib.total_paid_tax_excl*1.21,2)) as Importe,";
            consulta += "ifnull(t1.`1-trimestre`,0) as `1-trimestre`, ";
            consulta += "ifnull(t2.`2-trimestre`,0) as `2-trimestre`, ";
            consulta += "ifnull(t3.`3-trimestre`,0) as `3-trimestre`, ";
            consulta += "ifnull(t4.`4-trimestre`,0) as `4-trimestre`, ";
            consulta += "addr.postcode,addr.city,addr.address1,address2,addr.dni ";
            consulta += "from " + ps_ + "deluxe_invoice_block as dib ";
            consulta += "inner join " + ps_ + "customer as c on (c.id_customer = dib.id_customer)";
            // Each quarter is a left-joined subquery grouped by customer, spanning from the first
            // day of the quarter at 00:00:00 to the first day of the next quarter. The outer
            // ifnull turns a quarter with no rows into 0 instead of null.
            consulta += "left join (select c.id_customer,sum(Round(dib.total_paid_tax_excl*1.21,2)) as `1-trimestre` ";
            consulta += "from " + ps_ + "deluxe_invoice_block as dib ";
            consulta += "inner join " + ps_ + "customer as c on (c.id_customer = dib.id_customer) where ";
            consulta += "dib.invoice_date BETWEEN '" + anio + "-01-01 00:00:00' and '" + anio + "-04-01 00:00:00' and dib.invoice_number != 0 group by dib.id_customer) as t1 on (t1.id_customer = dib.id_customer) ";
            consulta += "left join (select c.id_customer,sum(Round(dib.total_paid_tax_excl*1.21,2)) as `2-trimestre` ";
            consulta += "from " + ps_ + "deluxe_invoice_block as dib ";
            consulta += "inner join " + ps_ + "customer as c on (c.id_customer = dib.id_customer) where ";
            consulta += "dib.invoice_date BETWEEN '" + anio + "-04-01 00:00:00' and '" + anio + "-07-01 00:00:00' and dib.invoice_number != 0 group by dib.id_customer) as t2 on (t2.id_customer = dib.id_customer) ";
            consulta += "left join (select c.id_customer,sum(Round(dib.total_paid_tax_excl*1.21,2)) as `3-trimestre` ";
            consulta += "from " + ps_ + "deluxe_invoice_block as dib ";
            consulta += "inner join " + ps_ + "customer as c on (c.id_customer = dib.id_customer) where ";
            consulta += "dib.invoice_date BETWEEN '" + anio + "-07-01 00:00:00' and '" + anio + "-10-01 00:00:00' and dib.invoice_number != 0 group by dib.id_customer) as t3 on (t3.id_customer = dib.id_customer) ";
            consulta += "left join (select c.id_customer,sum(Round(dib.total_paid_tax_excl*1.21,2)) as `4-trimestre` ";
            consulta += "from " + ps_ + "deluxe_invoice_block as dib ";
            consulta += "inner join " + ps_ + "customer as c on (c.id_customer = dib.id_customer) where ";
            consulta += "dib.invoice_date BETWEEN '" + anio + "-10-01 00:00:00' and '" + anio_siguiente + "-01-01 00:00:00' and dib.invoice_number != 0 group by dib.id_customer) as t4 on (t4.id_customer = dib.id_customer) ";
            // Address columns come from the invoice address stored on the block rows.
            consulta += "INNER JOIN " + ps_ + "address as addr on(addr.id_address=dib.id_address_invoice)";
            // A customer is kept only when the sum of total_paid_tax_incl reaches checkQuantity.
            // The trailing "and 1" lets the optional customer filter below be appended with a
            // plain and.
            consulta += "where dib.invoice_date BETWEEN '" + anio + "-01-01 00:00:00' and '" + anio_siguiente + "-01-01 00:00:00' and dib.invoice_number != 0 group by dib.id_customer having sum(dib.total_paid_tax_incl) >= '" + checkQuantity.ToString().Replace(".",",") + "' and 1";
            // listaClientes is placed verbatim inside IN (...), so it must be a comma-separated
            // list of ids such as 3,7,12; an empty string skips the filter.
            if (listaClientes != "")
                consulta += " and c.id_customer in ("+listaClientes+")";


            return ejecutarConsulta(consulta);
        }


        public ps_invoiceDTO getbyIdAndLine(string order_id,string invoice_line)
        {
            // Both arguments are inserted unquoted. nota_privada is matched against order_id, the
            // same column that selectResumeIdLine exposes as id_order, and the result is mapped to
            // a ps_invoiceDTO by Tools.ejecutaConsultaGenericoObjeto.
            return Tools.ejecutaConsultaGenericoObjeto<ps_invoiceDTO>("select * from " + ps_ + "invoice where id_invoice_line=" + invoice_line + " and nota_privada=" + order_id);
        }
    }
}
