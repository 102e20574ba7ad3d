/*
 * Reads and writes rows of the prefixed order_invoice table, and builds invoice summary listings
 * by joining it with the orders, customer and configuration tables, plus one listing over
 * deluxe_invoice_block. Each query method opens the Accesobd connection, runs SQL built by string
 * concatenation with Settings.Default.strBDPrefix in front of each table name, and closes the
 * connection in finally. On an exception it shows the message in a message box and returns null.
 * The insert and update methods only return SQL text for a caller to run, while insertDirectly and
 * createEmptyOrderInvoice execute it. The date-range listings store their bounds in the shared
 * dtDesde and dtHasta fields before formatting them into the WHERE clause.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Model.Object;
using ValvaVan.View;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.BD;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Uses the connection methods inherited from Accesobd (abrirConexion, abrirConexionLocal,
    /// ejecutarConsulta, ejecutarConsultaLocal, ejecutarComando, cerrarConexion) for most queries,
    /// and View.Tools helpers for the rest.
    /// </summary>
    class ps_order_invoiceDAO : Accesobd
    {
        #region variables       
        /// <summary>
        /// Lower bound of the last date filter built by selectResumeParaInforme or the DateTime
        /// overload of selectResume. It keeps its value between calls and starts as
        /// DateTime.MinValue. selectResumeBloque has parameters of the same name that hide this
        /// field, so it leaves it unchanged.
        /// </summary>
        DateTime dtDesde;
        /// <summary>
        /// Upper bound paired with dtDesde. Only its day part is used; the filter extends it to
        /// 23:59:59.
        /// </summary>
        DateTime dtHasta;
        #endregion variables    

        #region Methods
        /// <summary>
        /// Returns every order_invoice row, unfiltered and unordered. A failed query gives null
        /// rather than an empty table, so callers must check for null.
        /// </summary>
        public DataTable select()
        {
            try
            {
                // The connection must be open before ejecutarConsulta. The finally block closes it
                // whether the query returns or throws.
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "order_invoice;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Looks up one invoice by id_order_invoice. An id with no match yields an empty table, not
        /// null.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "order_invoice WHERE id_order_invoice = '" + strId + "' ;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Returns the invoice with all of its order and customer columns in one row. Because the
        /// joins are inner joins, an invoice whose order or customer row is missing is not
        /// returned.
        /// </summary>
        public DataTable selectWithCustomers(string strId)
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT a.*,b.*,c.* from " + Settings.Default.strBDPrefix + "order_invoice a inner join " + Settings.Default.strBDPrefix + "orders b ON (a.id_order = b.id_order) inner join " + Settings.Default.strBDPrefix + "customer c on (b.id_customer = c.id_customer) WHERE id_order_invoice = '" + strId + "' ;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Returns all invoice rows of one order, since an order can have several.
        /// </summary>
        public DataTable selectIdOrder(string strId)
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "order_invoice WHERE id_order = '" + strId + "' ;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Runs the same query as selectIdOrder, but opens and queries through the local connection
        /// methods.
        /// </summary>
        public DataTable selectIdOrderLocal(string strId)
        {
            try
            {
                this.abrirConexionLocal();
                return this.ejecutarConsultaLocal("SELECT * from " + Settings.Default.strBDPrefix + "order_invoice WHERE id_order = '" + strId + "' ;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Returns the id_order_invoice of the first invoice found for the order, "" when the order
        /// has none, and null when the query throws. There is no ORDER BY, so when an order has
        /// several invoices the database decides which one comes first.
        /// </summary>
        public string selectIdOrderInvoice(string strId)
        {
            DataTable result;
            string strInvoice = "";
           
            try
            {
                this.abrirConexion();
                result = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "order_invoice WHERE id_order = '" + strId + "' ;");
                // Guards Rows[0]. Without this check, an order with no invoice would throw and end
                // in the catch with null instead of "".
                if (result.Rows.Count > 0)
                {
                    strInvoice = result.Rows[0]["id_order_invoice"].ToString();
                }              
                return strInvoice;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Lists every invoice, with numero made of the prefix plus the number, highest number
        /// first.
        /// </summary>
        public DataTable selectResume()
        {
            try
            {
                this.abrirConexion();
                // The comma join to configuration pairs each invoice with every row named
                // PS_INVOICE_PREFIX, so with one such row each invoice appears once. For example,
                // CONCAT of prefix value P and number 12 gives P12.
                return this.ejecutarConsulta("select id_order_invoice As id, CONVERT(CONCAT(D.value,A.number) USING utf8) AS numero ,CONCAT(C.firstname,' ',C.lastname) AS nombre_cliente, A.total_paid_tax_excl, A.total_paid_tax_incl, B.invoice_date, A.number FROM " + Settings.Default.strBDPrefix + "order_invoice as A INNER JOIN " + Settings.Default.strBDPrefix + "orders as B ON B.id_order = A.id_order INNER JOIN " + Settings.Default.strBDPrefix + "customer as C ON C.id_customer = B.id_customer , " + Settings.Default.strBDPrefix + "configuration as D WHERE D.name = 'PS_INVOICE_PREFIX' ORDER BY A.number DESC;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// filtro picks a preset range by its code: "0" to "4" count back from today, and "5" means
        /// no date filter. limite caps the row count. The id column here is A.id_order, unlike
        /// selectResume, which returns id_order_invoice.
        /// </summary>
        public DataTable selectResumeParaInforme(string filtro, string limite)
        {
            string filtroFecha = "";
            string strlimit = "";

            if(limite == "Todos" || limite == "")
            {
                strlimit = "";
            }
            else
            {
                strlimit = " LIMIT " + limite;
            }

            // Each preset ends today and counts back a number of days, with the start day
            // included. "1" covers 8 calendar days (today minus 7 through today), "2" covers 31,
            // "3" covers 91 and "4" covers 366. A code outside "0" to "5" sets nothing, so the
            // filter reuses whatever dtDesde and dtHasta hold from an earlier call.
            switch (filtro)
            {
                case "0": //Hoy
                    dtDesde = DateTime.Today;
                    dtHasta = DateTime.Today;
                    break;
                case "1": //UltimosSietedias
                    dtDesde = DateTime.Today.AddDays(-7); // últimos 7 dias
                    dtHasta = DateTime.Today;
                    break;
                case "2": //UltimosTreintaDias
                    dtDesde = DateTime.Today.AddDays(-30); // últimos 30 días
                    dtHasta = DateTime.Today;
                    break;
                case "3"://UltimosTrimestre
                    dtDesde = DateTime.Today.AddDays(-90); // últimos 3 meses
                    dtHasta = DateTime.Today;
                    break;
                case "4"://UltimosAnyo
                    dtDesde = DateTime.Today.AddDays(-365); // últimos 365 días
                    dtHasta = DateTime.Today;
                    break;
            }

            // Every code except "5" gets a filter on A.date_add that spans whole days, from
            // 00:00:00 of dtDesde to 23:59:59 of dtHasta. CTime.toMysqlDate supplies the day text.
            if (filtro != "5") //Todos
            {
                filtroFecha = " AND A.date_add >= cast('" + CTime.toMysqlDate(dtDesde) + " 00:00:00' as datetime)  AND A.date_add <= cast('" + CTime.toMysqlDate(dtHasta) + " 23:59:59' as datetime) ";
            }
            else
            {
                filtroFecha = "";
            }

            try
            {
                this.abrirConexion();                
                // Uses the same joins as selectResume(). The date filter is placed after the
                // prefix condition, and the LIMIT goes after the ORDER BY.
                return this.ejecutarConsulta("select A.id_order As id, CONVERT(CONCAT(D.value,A.number) USING utf8) AS numero ,CONCAT(C.firstname,' ',C.lastname) AS nombre_cliente, A.total_paid_tax_excl, A.total_paid_tax_incl, B.invoice_date, A.number FROM " + Settings.Default.strBDPrefix + "order_invoice as A INNER JOIN " + Settings.Default.strBDPrefix + "orders as B ON B.id_order = A.id_order INNER JOIN " + Settings.Default.strBDPrefix + "customer as C ON C.id_customer = B.id_customer , " + Settings.Default.strBDPrefix + "configuration as D WHERE D.name = 'PS_INVOICE_PREFIX' " + filtroFecha +  " ORDER BY A.number DESC " + strlimit + ";");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Lists invoices for an explicit day range. When idInvoicePROSerie is not 0, the list is
        /// restricted to that idxrinvoicepro serie. limite works as in selectResumeParaInforme.
        /// </summary>
        public DataTable selectResume(DateTime desde,DateTime hasta, string limite, int idInvoicePROSerie = 0)
        {
            string filtroFecha = "";
            string strlimit = "";         

            if (limite == "Todos" || limite == "")
            {
                strlimit = "";
            }
            else
            {
                strlimit = " LIMIT " + limite;
            }

            // The bounds go into the shared fields first. Passing the same day as desde and hasta
            // gives one whole day, 00:00:00 to 23:59:59.
            dtDesde = desde;
            dtHasta = hasta;

            filtroFecha = " AND A.date_add >= cast('" + CTime.toMysqlDate(dtDesde) + " 00:00:00' as datetime)  AND A.date_add <= cast('" + CTime.toMysqlDate(dtHasta) + " 23:59:59' as datetime) ";
      
            try
            {
                var t = new MIDAVO_InvoicePro();
                this.abrirConexion();
                // For a nonzero serie, the join to idxrinvoicepro_order_invoice keeps only
                // invoices linked to that serie, and idxrinvoicepro_serie is joined as ips to
                // supply the prefix. ips has no ON clause, so its rows are narrowed to the serie
                // only by the where clause set under moduleCheck().
                string inner = idInvoicePROSerie!=0? $" INNER JOIN {Settings.Default.strBDPrefix}idxrinvoicepro_order_invoice as ioi on(ioi.id_order_invoice=A.id_order_invoice and ioi.id_serie={idInvoicePROSerie}) INNER JOIN {Settings.Default.strBDPrefix}idxrinvoicepro_serie as ips":"";
                string where = "";
                // When moduleCheck() is true, a nonzero serie limits ips to that serie. Serie 0
                // instead removes every invoice listed in idxrinvoicepro_order_invoice, leaving
                // those outside any serie. When moduleCheck() is false, no such condition is
                // added.
                if (t.moduleCheck())
                {
                    where = idInvoicePROSerie!=0?$"and ips.id_serie={idInvoicePROSerie}": $" and A.id_order_invoice not in (SELECT id_order_invoice from { Settings.Default.strBDPrefix}idxrinvoicepro_order_invoice)";
                }
                
                // The numero prefix comes from the serie's prefijo when a serie is given, and
                // otherwise from the PS_INVOICE_PREFIX configuration value.
                var pf = idInvoicePROSerie!=0?"ips.prefijo":"D.value";
                // Rows whose simplificada is 1 are dropped. The IS NULL test keeps NULL rows,
                // which != 1 alone would drop. A.number <> 0 skips unnumbered invoices, and
                // D.value IS NOT NULL requires a prefix to be set. Unless View.Tools.allShops() is
                // true, only orders of shop Settings.Default.intIdShop are listed.
                return this.ejecutarConsulta("select A.id_order_invoice As id, CONVERT(CONCAT(" + pf + ",A.number) USING utf8) AS numero ,CONCAT(C.firstname,' ',C.lastname) AS nombre_cliente, A.total_paid_tax_excl, A.total_paid_tax_incl, A.`date_add` as invoice_date, A.id_order,C.id_customer FROM " + Settings.Default.strBDPrefix + "order_invoice as A LEFT JOIN " + Settings.Default.strBDPrefix+ "tpv_connection_orders as co ON (co.id_order = A.id_order) INNER JOIN " + Settings.Default.strBDPrefix + "orders as B ON B.id_order = A.id_order INNER JOIN " + Settings.Default.strBDPrefix + "customer as C ON C.id_customer = B.id_customer "+inner+" , " + Settings.Default.strBDPrefix + "configuration as D WHERE D.name = 'PS_INVOICE_PREFIX' " + (View.Tools.allShops() ? ""  : "AND B.id_shop = "+Settings.Default.intIdShop+" " )+ filtroFecha + " and (simplificada!=1 or simplificada IS NULL) AND A.number <>0 AND D.value IS NOT NULL " + where+" ORDER BY A.number DESC " + strlimit + ";");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Lists rows of deluxe_invoice_block filtered on A.invoice_date by whole days. Its
        /// parameters hide the dtDesde and dtHasta fields, so those stay unchanged.
        /// </summary>
        public DataTable selectResumeBloque(DateTime dtDesde, DateTime dtHasta, string limite)
        {
            DataTable resul;
            string strlimit = "";
            if (limite == "Todos" || limite == "")
            {
                strlimit = "";
            }
            else
            {
                strlimit = " LIMIT " + limite;
            }
            
            string filtroFecha =
                " AND A.invoice_date >= cast('" + CTime.toMysqlDate(dtDesde) + " 00:00:00' as datetime)  AND A.invoice_date <= cast('" + CTime.toMysqlDate(dtHasta) + " 23:59:59' as datetime) ";

            try
            {
                var ps = Settings.Default.strBDPrefix;
                this.abrirConexion();
                // The branch is chosen by a case-sensitive Contains on the shop URL. Both branches
                // return the same columns. They differ only in how total_paid_tax_incl is computed
                // and in the configuration name used for the prefix.
                if (Settings.Default.strUrlShop.Contains("tiendademo"))
                {
                   

                    // nombre_cliente is C.company unless it is '', in which case the first and
                    // last name are used. In this branch total_paid_tax_incl is recomputed: it is
                    // kept when it equals excl, and otherwise becomes excl times 1.21 rounded to 2
                    // decimals, so excl 100.00 with incl 110.00 gives 121.00. The prefix row is
                    // looked up under the table prefix followed by DELUXE_INVOICE_BLOCK_PREFIX.
                    var consulta=  "select A.id_invoice As id, CONVERT(CONCAT(D.value,A.invoice_number) USING utf8) AS numero ,IF(C.company ='',CONCAT(C.firstname,' ',C.lastname),C.company) AS nombre_cliente,ad.dni as CIF,ad.postcode,ad.city as ciudad, A.total_paid_tax_excl, ROUND(if (A.total_paid_tax_excl = A.total_paid_tax_incl, A.total_paid_tax_incl, A.total_paid_tax_excl * 1.21 ),2) as total_paid_tax_incl, A.`invoice_date` as invoice_date,A.`payment`,A.`mail_sent`,A.`Expiration_date`,if (total_paid_tax_excl = total_paid_tax_incl,0,21) as tipo_iva, C.id_customer as id_Cliente, A.total_paid_tax_excl - ecotax_invoice.total_ecotax as total_neto,ecotax_invoice.total_ecotax as ecotasas,ecotax_invoice.productos FROM " +
                                Settings.Default.strBDPrefix + "deluxe_invoice_block as A INNER JOIN " + ps +
                                "customer as C ON C.id_customer = A.id_customer INNER JOIN " + ps +
                                "address as ad ON(A.id_address_invoice = ad.id_address) LEFT JOIN( select dibo.id_invoice, sum(ecotax_total) as total_ecotax,sum(pod.product_quantity) as productos from " +
                                ps +
                                "deluxeecotax_order_detail as ded inner join " + ps +
                                "order_detail as pod on(pod.id_order_detail = ded.id_order_detail) inner join " + ps +
                                "deluxe_invoice_block_order as dibo on(dibo.id_order = pod.id_order) where ecotax_total<>0 group by dibo.id_invoice) as ecotax_invoice on(ecotax_invoice.id_invoice = A.id_invoice) INNER JOIN " +
                                ps + "configuration as D WHERE D.name = '" + ps + "DELUXE_INVOICE_BLOCK_PREFIX' " +
                                filtroFecha + "ORDER BY A.invoice_number DESC  " + strlimit + "; ";
                    resul = this.ejecutarConsulta(consulta);
                }
                else
                {
                   // Stored totals are returned as they are, and the prefix comes from the row
                   // named 'PS_DELUXE_INVOICE_BLOCK_PREFIX'. The subquery sums ecotax_total and
                   // product_quantity per invoice over detail lines with nonzero ecotax. Because
                   // it is a LEFT JOIN, an invoice with no such lines gets NULL ecotasas and
                   // productos, and total_neto is NULL too. tipo_iva is 0 when both totals match
                   // and 21 otherwise.
                   resul = this.ejecutarConsulta("select A.id_invoice As id, CONVERT(CONCAT(D.value,A.invoice_number) USING utf8) AS numero ,IF(C.company ='',CONCAT(C.firstname,' ',C.lastname),C.company) AS nombre_cliente,ad.dni as CIF,ad.postcode,ad.city as ciudad, A.total_paid_tax_excl, A.total_paid_tax_incl, A.`invoice_date` as invoice_date,A.`payment`,A.`mail_sent`,A.`Expiration_date`,if(total_paid_tax_excl=total_paid_tax_incl,0,21) as tipo_iva, C.id_customer as id_Cliente,A.total_paid_tax_excl-ecotax_invoice.total_ecotax as total_neto,ecotax_invoice.total_ecotax as ecotasas,ecotax_invoice.productos  FROM " +
                                Settings.Default.strBDPrefix +
                                "deluxe_invoice_block as A INNER JOIN " +
                                Settings.Default.strBDPrefix + "customer as C ON C.id_customer = A.id_customer INNER JOIN " +
                                ps +
                                "address as ad ON (A.id_address_invoice = ad.id_address) LEFT JOIN ( select dibo.id_invoice, sum(ecotax_total) as total_ecotax,sum(pod.product_quantity)as productos from " +
                                ps +
                                "deluxeecotax_order_detail as ded inner join " + ps +
                                "order_detail as pod on(pod.id_order_detail = ded.id_order_detail) inner join " + ps +
                                "deluxe_invoice_block_order as dibo on(dibo.id_order = pod.id_order) where ecotax_total<>0 group by dibo.id_invoice ) as ecotax_invoice on(ecotax_invoice.id_invoice = A.id_invoice) INNER JOIN " +
                                Settings.Default.strBDPrefix + "configuration as D WHERE D.name = 'PS_DELUXE_INVOICE_BLOCK_PREFIX' " +
                                filtroFecha + " ORDER BY A.invoice_number DESC " + strlimit + ";");
                }

                return resul;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Lists invoices bounded by three inclusive ranges at once: invoice date, invoice number
        /// and customer id. All bounds are passed as text and escaped with SqlTexto.Escapar. A
        /// day-only upper date compares as midnight of that day, so invoices later that day fall
        /// outside the range.
        /// </summary>
        public DataTable selectResume(string strIdClienteInicio, string strIdClienteFinal,string strIdFacturaInicio,string strIdFacturaFinal, string strFechaFacturaInicio, string strFechaFacturaFinal)
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("select id_order_invoice As id, CONVERT(CONCAT(D.value,A.number) USING utf8) AS numero,CONCAT(C.firstname,' ',C.lastname) AS nombre_cliente, A.total_paid_tax_excl, A.total_paid_tax_incl, B.invoice_date,A.id_order  FROM " + Settings.Default.strBDPrefix + "order_invoice as A INNER JOIN " + Settings.Default.strBDPrefix + "orders as B ON B.id_order = A.id_order INNER JOIN " + Settings.Default.strBDPrefix + "customer as C ON C.id_customer = B.id_customer, " + Settings.Default.strBDPrefix + "configuration as D WHERE D.name = 'PS_INVOICE_PREFIX' and B.invoice_date BETWEEN '" + SqlTexto.Escapar(strFechaFacturaInicio) + "' AND '" + SqlTexto.Escapar(strFechaFacturaFinal) + "' AND A.number BETWEEN '" + SqlTexto.Escapar(strIdFacturaInicio) + "' AND '" + SqlTexto.Escapar(strIdFacturaFinal) + "' AND B.id_customer BETWEEN '" + SqlTexto.Escapar(strIdClienteInicio) + "' AND '" + SqlTexto.Escapar(strIdClienteFinal) + "' ORDER BY A.number DESC;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Applies the same filter as the six-argument selectResume, but returns the full
        /// order_invoice rows. View.Tools.ejecutaConsultaGenericoTabla maps them to
        /// ps_order_invoiceDTO objects instead of a DataTable.
        /// </summary>
        public List<ps_order_invoiceDTO> selectResumeLista(string strIdClienteInicio, string strIdClienteFinal, string strIdFacturaInicio, string strIdFacturaFinal, string strFechaFacturaInicio, string strFechaFacturaFinal)
        {
            try
            {
                this.abrirConexion();
                return View.Tools.ejecutaConsultaGenericoTabla<ps_order_invoiceDTO>("select A.* FROM " + Settings.Default.strBDPrefix + "order_invoice as A INNER JOIN " + Settings.Default.strBDPrefix + "orders as B ON B.id_order = A.id_order INNER JOIN " + Settings.Default.strBDPrefix + "customer as C ON C.id_customer = B.id_customer, " + Settings.Default.strBDPrefix + "configuration as D WHERE D.name = 'PS_INVOICE_PREFIX' and B.invoice_date BETWEEN '" + SqlTexto.Escapar(strFechaFacturaInicio) + "' AND '" + SqlTexto.Escapar(strFechaFacturaFinal) + "' AND A.number BETWEEN '" + SqlTexto.Escapar(strIdFacturaInicio) + "' AND '" + SqlTexto.Escapar(strIdFacturaFinal) + "' AND B.id_customer BETWEEN '" + SqlTexto.Escapar(strIdClienteInicio) + "' AND '" + SqlTexto.Escapar(strIdClienteFinal) + "' ORDER BY A.number DESC;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Builds the INSERT but does not run it; the caller executes the text, as
        /// createEmptyOrderInvoice does. id_order_invoice is left out of the column list, so its
        /// column default applies.
        /// </summary>
        public string insert(ps_order_invoiceDTO obNuevo)
        {
            // Fills an empty computation method with "0" on the DTO that was passed in, so the
            // caller's object changes as well.
            if (string.IsNullOrEmpty(obNuevo.Shipping_tax_computation_method))
                obNuevo.Shipping_tax_computation_method = "0";

            // Each money field has its commas turned into dots before escaping, so "12,50" is
            // written as 12.50. No try surrounds this method, so a null money field makes Replace
            // throw to the caller.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "order_invoice` (`id_order`,`number`,`delivery_number`,`delivery_date`,`total_discount_tax_excl`,`total_discount_tax_incl`,`total_paid_tax_excl`,`total_paid_tax_incl`,`total_products`,`total_products_wt`,`total_shipping_tax_excl`,`total_shipping_tax_incl`,`shipping_tax_computation_method`,`total_wrapping_tax_excl`,`total_wrapping_tax_incl`,`note`,`date_add`) VALUES ('" + SqlTexto.Escapar(obNuevo.Id_order) + "','" + SqlTexto.Escapar(obNuevo.Number) + "','" + SqlTexto.Escapar(obNuevo.Delivery_number) + "','" + SqlTexto.Escapar(obNuevo.Delivery_date) + "','" + SqlTexto.Escapar(obNuevo.Total_discount_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_discount_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_paid_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_paid_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_products.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_products_wt.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_shipping_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_shipping_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Shipping_tax_computation_method) + "','" + SqlTexto.Escapar(obNuevo.Total_wrapping_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_wrapping_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Note) + "','" + SqlTexto.Escapar(obNuevo.Date_add) + "');";
        }
        /// <summary>
        /// Runs the same INSERT as insert immediately through ejecutarComando. A failure is only
        /// shown in a message box and nothing is returned, so the caller cannot tell whether the
        /// row was written.
        /// </summary>
        public void insertDirectly(ps_order_invoiceDTO obNuevo)
        {
            try
            {
                this.abrirConexion();
                // The default is set inside the try, so a null money field in the statement below
                // ends in the catch instead of reaching the caller.
                if (string.IsNullOrEmpty(obNuevo.Shipping_tax_computation_method))
                    obNuevo.Shipping_tax_computation_method = "0";

                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "order_invoice` (`id_order`,`number`,`delivery_number`,`delivery_date`,`total_discount_tax_excl`,`total_discount_tax_incl`,`total_paid_tax_excl`,`total_paid_tax_incl`,`total_products`,`total_products_wt`,`total_shipping_tax_excl`,`total_shipping_tax_incl`,`shipping_tax_computation_method`,`total_wrapping_tax_excl`,`total_wrapping_tax_incl`,`note`,`date_add`) VALUES ('" + SqlTexto.Escapar(obNuevo.Id_order) + "','" + SqlTexto.Escapar(obNuevo.Number) + "','" + SqlTexto.Escapar(obNuevo.Delivery_number) + "','" + SqlTexto.Escapar(obNuevo.Delivery_date) + "','" + SqlTexto.Escapar(obNuevo.Total_discount_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_discount_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_paid_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_paid_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_products.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_products_wt.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_shipping_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_shipping_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Shipping_tax_computation_method) + "','" + SqlTexto.Escapar(obNuevo.Total_wrapping_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_wrapping_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Note) + "','" + SqlTexto.Escapar(obNuevo.Date_add) + "');");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Returns, without running it, an UPDATE that rewrites every column of the row matched by
        /// id_order_invoice.
        /// </summary>
        public string update(ps_order_invoiceDTO obActualizar)
        {
            if (string.IsNullOrEmpty(obActualizar.Shipping_tax_computation_method))
                obActualizar.Shipping_tax_computation_method = "0";

            return "Update `" + Settings.Default.strBDPrefix + "order_invoice` set `id_order`='" + SqlTexto.Escapar(obActualizar.Id_order) + "', `number`='" + SqlTexto.Escapar(obActualizar.Number) + "', `delivery_number`='" + SqlTexto.Escapar(obActualizar.Delivery_number) + "', `delivery_date`='" + SqlTexto.Escapar(obActualizar.Delivery_date) + "', `total_discount_tax_excl`='" + SqlTexto.Escapar(obActualizar.Total_discount_tax_excl.Replace(',', '.')) + "', `total_discount_tax_incl`='" + SqlTexto.Escapar(obActualizar.Total_discount_tax_incl.Replace(',', '.')) + "', `total_paid_tax_excl`='" + SqlTexto.Escapar(obActualizar.Total_paid_tax_excl.Replace(',', '.')) + "', `total_paid_tax_incl`='" + SqlTexto.Escapar(obActualizar.Total_paid_tax_incl.Replace(',', '.')) + "', `total_products`='" + SqlTexto.Escapar(obActualizar.Total_products.Replace(',', '.')) + "', `total_products_wt`='" + SqlTexto.Escapar(obActualizar.Total_products_wt.Replace(',', '.')) + "', `total_shipping_tax_excl`='" + SqlTexto.Escapar(obActualizar.Total_shipping_tax_excl.Replace(',', '.')) + "', `total_shipping_tax_incl`='" + SqlTexto.Escapar(obActualizar.Total_shipping_tax_incl.Replace(',', '.')) + "', `shipping_tax_computation_method`='" + SqlTexto.Escapar(obActualizar.Shipping_tax_computation_method) + "', `total_wrapping_tax_excl`='" + SqlTexto.Escapar(obActualizar.Total_wrapping_tax_excl.Replace(',', '.')) + "', `total_wrapping_tax_incl`='" + SqlTexto.Escapar(obActualizar.Total_wrapping_tax_incl.Replace(',', '.')) + "', `note`='" + SqlTexto.Escapar(obActualizar.Note) + "', `date_add`='" + SqlTexto.Escapar(obActualizar.Date_add) + "'  where `id_order_invoice`= '" + SqlTexto.Escapar(obActualizar.Id_order_invoice) + "';";
        }
        /// <summary>
        /// Uses the same SET list as update but matches rows by id_order. Every invoice of that
        /// order therefore receives these values, including the same number and totals.
        /// </summary>
        public string updateFacturaPedido(ps_order_invoiceDTO obActualizar)
        {
            if (string.IsNullOrEmpty(obActualizar.Shipping_tax_computation_method))
                obActualizar.Shipping_tax_computation_method = "0";

            return "Update `" + Settings.Default.strBDPrefix + "order_invoice` set `id_order`='" + SqlTexto.Escapar(obActualizar.Id_order) + "', `number`='" + SqlTexto.Escapar(obActualizar.Number) + "', `delivery_number`='" + SqlTexto.Escapar(obActualizar.Delivery_number) + "', `delivery_date`='" + SqlTexto.Escapar(obActualizar.Delivery_date) + "', `total_discount_tax_excl`='" + SqlTexto.Escapar(obActualizar.Total_discount_tax_excl.Replace(',', '.')) + "', `total_discount_tax_incl`='" + SqlTexto.Escapar(obActualizar.Total_discount_tax_incl.Replace(',', '.')) + "', `total_paid_tax_excl`='" + SqlTexto.Escapar(obActualizar.Total_paid_tax_excl.Replace(',', '.')) + "', `total_paid_tax_incl`='" + SqlTexto.Escapar(obActualizar.Total_paid_tax_incl.Replace(',', '.')) + "', `total_products`='" + SqlTexto.Escapar(obActualizar.Total_products.Replace(',', '.')) + "', `total_products_wt`='" + SqlTexto.Escapar(obActualizar.Total_products_wt.Replace(',', '.')) + "', `total_shipping_tax_excl`='" + SqlTexto.Escapar(obActualizar.Total_shipping_tax_excl.Replace(',', '.')) + "', `total_shipping_tax_incl`='" + SqlTexto.Escapar(obActualizar.Total_shipping_tax_incl.Replace(',', '.')) + "', `shipping_tax_computation_method`='" + SqlTexto.Escapar(obActualizar.Shipping_tax_computation_method) + "', `total_wrapping_tax_excl`='" + SqlTexto.Escapar(obActualizar.Total_wrapping_tax_excl.Replace(',', '.')) + "', `total_wrapping_tax_incl`='" + SqlTexto.Escapar(obActualizar.Total_wrapping_tax_incl.Replace(',', '.')) + "', `note`='" + SqlTexto.Escapar(obActualizar.Note) + "', `date_add`='" + SqlTexto.Escapar(obActualizar.Date_add) + "'  where `id_order`= '" + SqlTexto.Escapar(obActualizar.Id_order) + "';";
        }

        /// <summary>
        /// Runs through View.Tools.ejecutaConsultaGenericoObjeto rather than this class's
        /// connection. id_order is inserted without quotes, so it must be numeric text; an empty
        /// value leaves the WHERE clause incomplete.
        /// </summary>
        public ps_order_invoiceDTO getById_order(string id_order)
        {
            return View.Tools.ejecutaConsultaGenericoObjeto<ps_order_invoiceDTO>("select A.* FROM " + Settings.Default.strBDPrefix + "order_invoice as A where id_order=" + id_order + " ;");
        }
        /// <summary>
        /// Creates an invoice that mirrors the order's totals, numbering and delivery data, stamps
        /// date_add with the current time, and runs the insert text through
        /// View.Tools.EjecutaConsulta. Note and the computation method are not set, so insert
        /// writes "0" for the method.
        /// </summary>
        public void createEmptyOrderInvoice(ps_ordersDTO obOrdersDTO)
        {
            var invoice = new ps_order_invoiceDTO();
            invoice.Id_order = obOrdersDTO.Id_order;
            // The order's Invoice_number becomes the invoice number. A value of 0 here yields a
            // row that the DateTime overload of selectResume skips through A.number <> 0.
            invoice.Number = obOrdersDTO.Invoice_number;
            invoice.Delivery_number = obOrdersDTO.Delivery_number;
            invoice.Delivery_date = obOrdersDTO.Delivery_date;
            invoice.Total_discount_tax_excl = obOrdersDTO.Total_discounts_tax_excl;
            invoice.Total_discount_tax_incl = obOrdersDTO.Total_discounts_tax_incl;
            invoice.Total_paid_tax_excl = obOrdersDTO.Total_paid_tax_excl;
            invoice.Total_paid_tax_incl = obOrdersDTO.Total_paid_tax_incl;
            invoice.Total_products = obOrdersDTO.Total_products;
            invoice.Total_products_wt = obOrdersDTO.Total_products_wt;
            invoice.Total_shipping_tax_excl = obOrdersDTO.Total_shipping_tax_excl;
            invoice.Total_shipping_tax_incl = obOrdersDTO.Total_shipping_tax_incl;
            invoice.Total_wrapping_tax_excl = obOrdersDTO.Total_wrapping_tax_excl;
            invoice.Total_wrapping_tax_incl = obOrdersDTO.Total_wrapping_tax_incl;
            invoice.Date_add = CTime.toMysqlDateTime(DateTime.Now);

            View.Tools.EjecutaConsulta(insert(invoice));
        }
        #endregion Methods
    }
}
