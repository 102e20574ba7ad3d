/*
 * Stores parked point-of-sale tickets as XML and reads them back in two line layouts, a short one
 * and a full order-detail one. Every save, load and delete reads the whole live file into a fresh
 * XmlDocument, finds or appends a ticket element by its element name, and for changes writes the
 * whole document back over the file. A second, temporary file is filled only during
 * reescribeTickets, which converts every ticket from the short layout to the full layout and then
 * swaps that file in for the live one. The names from the last full load and the last ticket node
 * looked up are kept in fields, and reescribeTickets depends on that shared state.
 */
using ValvaVan.Properties;
using System;
using System.Collections.Generic;
using System.Xml;
using ValvaVan.Controller.TPV;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.Object;

namespace ValvaVan.AppResources.Operations
{
    /// <summary>
    /// Keeps parked tickets in one XML file under an "ValvaVan" folder at the root of the drive
    /// holding the current directory. Each ticket is a child of the root element, named after the
    /// ticket, with one "linea" child per order line.
    /// </summary>
    class CTicketsXml
    {
        /// <summary>
        /// Path of the live tickets file, fixed by the constructor and used by every load, save and
        /// delete except reescribeTickets, which builds its own paths.
        /// </summary>
        private string strNombreArchivo;
        /// <summary>
        /// Path of the temporary file; only nuevoTicketTEMPORAL writes it, and reescribeTickets
        /// moves it over the live file once every ticket has been converted.
        /// </summary>
        private string strNombreArchivoTEMP;
        /// <summary>
        /// Root children from the last cargarTickets call, one node per stored ticket; they belong
        /// to a document local to that call, so changing them saves nothing.
        /// </summary>
        private XmlNodeList xnlElementos;
        /// <summary>
        /// Ticket node from the most recent lookup by any loader; each call overwrites it, so it
        /// only describes the last call.
        /// </summary>
        private XmlNode xnlElementoActual;
        private XmlNode xnlLinea;
        /// <summary>
        /// Ticket names in file order from the last cargarTickets call; reescribeTickets pairs
        /// entry i with the root's i-th child, so both must come from the same file contents.
        /// </summary>
        private List<string> nombresTickets;

        /// <summary>
        /// The folder is the drive root of the current directory plus "ValvaVan". For a current
        /// directory of C:\pos\bin the files are C:\ValvaVan\tickets.lansato and
        /// C:\ValvaVan\ticketsTEMP.lansato. The folder is created if it is missing, but the files
        /// are not; they are made on the first save.
        /// </summary>
        public CTicketsXml()
        {
            if (System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan"))
            {
                // The paths are fixed from the current directory when the object is built, so a
                // later change of current directory does not move them, while reescribeTickets
                // rebuilds its paths from the current directory at call time.
                strNombreArchivo = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\tickets.lansato";
                strNombreArchivoTEMP = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\ticketsTEMP.lansato";
            }
            else
            {
                System.IO.Directory.CreateDirectory(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan");
                strNombreArchivo = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\tickets.lansato";
                strNombreArchivoTEMP = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\ticketsTEMP.lansato";
            }
        }

        /// <summary>
        /// Returns false both when the file is absent and when the check throws, so callers treat
        /// an unreadable path like a missing one and go on to create the file.
        /// </summary>
        private bool ArchivoExiste(string Ruta)
        {
            try
            {
                if (System.IO.File.Exists(Ruta))
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes a new live file holding an XML declaration, a comment and an empty root element
        /// named Ticket, replacing any file already at the path. Callers ignore the result, so if
        /// this fails the Load that follows throws instead, and that is what the caller catches.
        /// </summary>
        private bool crearXmlTicket()
        {
            bool blnIsDone = false;
            try
            {
                //CREACION DEL FICHERO
                XmlTextWriter writer = new XmlTextWriter(this.strNombreArchivo, System.Text.Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                // Passing false writes standalone="no" into the declaration.
                writer.WriteStartDocument(false);
                writer.WriteComment("Tickets");
                // The comment written above sits before this root and outside it, so it never
                // appears among the root's children, which hold only ticket elements.
                writer.WriteStartElement("Ticket");
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();

                blnIsDone = true;
            }
            catch (Exception)
            {
                blnIsDone = false;
            }

            return blnIsDone;
        }

        /// <summary>
        /// Same empty document as crearXmlTicket, written to the temporary path instead of the live
        /// one.
        /// </summary>
        private bool crearXmlTicketTEMP()
        {
            bool blnIsDone = false;
            try
            {
                //CREACION DEL FICHERO
                XmlTextWriter writer = new XmlTextWriter(this.strNombreArchivoTEMP, System.Text.Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;
                writer.WriteStartDocument(false);
                writer.WriteComment("Tickets");
                writer.WriteStartElement("Ticket");
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();

                blnIsDone = true;
            }
            catch (Exception)
            {
                blnIsDone = false;
            }

            return blnIsDone;
        }

        /// <summary>
        /// Appends one ticket to the live file and rewrites the file, returning false on any
        /// exception without logging it. Names are not checked for duplicates, so saving the same
        /// name twice stores two elements and later lookups by name return the first. The name
        /// becomes an element name, so a name that is not a valid XML name makes CreateElement
        /// throw before anything is written.
        /// </summary>
        public bool nuevoTicket(string strNombreTicket, List<ps_order_detailDTONew> productos)
        {
            bool blnIsDone = false;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();

                // A missing file is first created as an empty document so the Load below has a
                // root to append to.
                if (!this.ArchivoExiste(this.strNombreArchivo))
                {
                    this.crearXmlTicket();
                }
                // The whole file is read on every save, so the cost of a save grows with the
                // number of tickets already parked.
                xmlDoc.Load(this.strNombreArchivo);

                XmlNode rootOld;
                XmlNode rootNew;
                XmlTextWriter tw;

                rootOld = xmlDoc.DocumentElement;
                // rootNew first serves as the parent for the lines and then as the parent for the
                // ticket; the assignments below switch it between the new ticket element and the
                // document root.
                rootNew = rootOld;

                XmlElement elem = xmlDoc.CreateElement(strNombreTicket);
                elem.SetAttribute("date", "" + CTime.toMysqlDateTime(DateTime.Now).Replace(':', '.'));
                // The employee name comes from the application settings at save time, not from the
                // order details.
                elem.SetAttribute("empleado", Settings.Default.strNombreEmpleado);

                // From here until the loop ends, lines are appended to the new ticket element,
                // which is not yet attached to the document.
                rootNew = elem;

                foreach(ps_order_detailDTONew producto in productos)
                {
                    // Each line starts as a fixed template of empty child elements, one per
                    // order-detail field. The indexer lookups below find these children by name,
                    // so every name set below must appear in the template, or the lookup returns
                    // null and the whole save fails.
                    XmlElement elemLinea = xmlDoc.CreateElement("linea");
                    elemLinea.InnerXml = "<id_order_detail></id_order_detail><id_order></id_order><id_order_invoice></id_order_invoice><product_id></product_id>"
                                        +"<id_shop></id_shop><product_attribute_id></product_attribute_id><product_name></product_name><product_quantity></product_quantity>"
                                        +"<product_quantity_in_stock></product_quantity_in_stock><product_quantity_return></product_quantity_return>"
                                        +"<product_quantity_refunded></product_quantity_refunded><product_quantity_reinjected></product_quantity_reinjected>"
                                        +"<product_price></product_price><original_product_price></original_product_price><unit_price_tax_incl></unit_price_tax_incl>"
                                        +"<unit_price_tax_excl></unit_price_tax_excl><total_price_tax_incl></total_price_tax_incl>"
                                        +"<total_price_tax_excl></total_price_tax_excl><reduction_percent></reduction_percent><reduction_amount></reduction_amount>"
                                        +"<reduction_amount_tax_excl></reduction_amount_tax_excl><reduction_amount_tax_incl></reduction_amount_tax_incl>"
                                        +"<group_reduction></group_reduction><product_quantity_discount></product_quantity_discount>"
                                        +"<product_ean13></product_ean13><product_upc></product_upc><product_reference></product_reference>"
                                        +"<product_supplier_reference></product_supplier_reference><product_weight></product_weight><ecotax></ecotax>"
                                        +"<ecotax_tax_rate></ecotax_tax_rate><discount_quantity_applied></discount_quantity_applied>"
                                        +"<download_hash></download_hash><download_nb></download_nb><download_deadline></download_deadline>"
                                        +"<tax_name></tax_name><tax_rate></tax_rate><req_rate></req_rate><unit_tax_amount></unit_tax_amount>"
                                        +"<unit_req_amount></unit_req_amount><total_tax_amount></total_tax_amount><total_req_amount></total_req_amount>"
                                        +"<tax_computation_method></tax_computation_method><id_tax_rules_group></id_tax_rules_group>"
                                        +"<id_warehouse></id_warehouse><total_shipping_price_tax_excl></total_shipping_price_tax_excl>"
                                        +"<total_shipping_price_tax_incl></total_shipping_price_tax_incl><purchase_supplier_price></purchase_supplier_price>"
                                        +"<original_wholesale_price></original_wholesale_price><pack_stock_type></pack_stock_type><discount_code></discount_code>"
                                        +"<id_surchage></id_surchage><id_tax></id_tax><id_cart_rule></id_cart_rule><priority></priority>"
                                        +"<reduction_product></reduction_product><canon_tax_excl></canon_tax_excl>"
                                        +"<canon_tax_incl></canon_tax_incl>";
                    // The newline follows the last template field, so it sits just before the
                    // closing linea tag when written; on a later Load without whitespace
                    // preservation such a node is not kept.
                    elemLinea.AppendChild(xmlDoc.CreateWhitespace("\r\n"));

                    //METODOS SET1
                    elemLinea["id_order_detail"].InnerText = Convert.ToString(producto.id_order_detail);
                    // Values go in as text through Convert.ToString, which formats numbers with
                    // the current culture; CargarLineasTicketNew parses them back with
                    // ConvertToDecimal, so save and load must run under compatible culture
                    // settings.
                    elemLinea["id_order"].InnerText = Convert.ToString(producto.id_order);
                    elemLinea["id_order_invoice"].InnerText = Convert.ToString(producto.id_order_invoice);
                    elemLinea["product_id"].InnerText = Convert.ToString(producto.product_id);
                    elemLinea["id_shop"].InnerText = Convert.ToString(producto.id_shop);
                    elemLinea["product_attribute_id"].InnerText = Convert.ToString(producto.product_attribute_id);
                    elemLinea["product_name"].InnerText = Convert.ToString(producto.product_name);
                    elemLinea["product_quantity"].InnerText = Convert.ToString(producto.product_quantity);
                    elemLinea["product_quantity_in_stock"].InnerText = Convert.ToString(producto.product_quantity_in_stock);
                    elemLinea["product_quantity_return"].InnerText = Convert.ToString(producto.product_quantity_return);
                    elemLinea["product_quantity_refunded"].InnerText = Convert.ToString(producto.product_quantity_refunded);
                    elemLinea["product_quantity_reinjected"].InnerText = Convert.ToString(producto.product_quantity_reinjected);
                    elemLinea["product_price"].InnerText = Convert.ToString(producto.product_price);
                    elemLinea["original_product_price"].InnerText = Convert.ToString(producto.original_product_price);
                    elemLinea["unit_price_tax_incl"].InnerText = Convert.ToString(producto.unit_price_tax_incl);
                    elemLinea["unit_price_tax_excl"].InnerText = Convert.ToString(producto.unit_price_tax_excl);
                    elemLinea["total_price_tax_incl"].InnerText = Convert.ToString(producto.total_price_tax_incl);
                    elemLinea["total_price_tax_excl"].InnerText = Convert.ToString(producto.total_price_tax_excl);
                    elemLinea["reduction_percent"].InnerText = Convert.ToString(producto.reduction_percent);
                    elemLinea["reduction_amount"].InnerText = Convert.ToString(producto.reduction_amount);
                    elemLinea["reduction_amount_tax_excl"].InnerText = Convert.ToString(producto.reduction_amount_tax_excl);
                    elemLinea["reduction_amount_tax_incl"].InnerText = Convert.ToString(producto.reduction_amount_tax_incl);
                    elemLinea["group_reduction"].InnerText = Convert.ToString(producto.group_reduction);
                    elemLinea["product_quantity_discount"].InnerText = Convert.ToString(producto.product_quantity_discount);
                    elemLinea["product_ean13"].InnerText = Convert.ToString(producto.product_ean13);
                    elemLinea["product_upc"].InnerText = Convert.ToString(producto.product_upc);
                    elemLinea["product_reference"].InnerText = Convert.ToString(producto.product_reference);
                    elemLinea["product_supplier_reference"].InnerText = Convert.ToString(producto.product_supplier_reference);
                    elemLinea["product_weight"].InnerText = Convert.ToString(producto.product_weight);
                    elemLinea["ecotax"].InnerText = Convert.ToString(producto.ecotax);
                    elemLinea["ecotax_tax_rate"].InnerText = Convert.ToString(producto.ecotax_tax_rate);
                    elemLinea["discount_quantity_applied"].InnerText = Convert.ToString(producto.discount_quantity_applied);
                    elemLinea["download_hash"].InnerText = Convert.ToString(producto.download_hash);
                    elemLinea["download_nb"].InnerText = Convert.ToString(producto.download_nb);
                    elemLinea["download_deadline"].InnerText = Convert.ToString(producto.download_deadline);
                    elemLinea["tax_name"].InnerText = Convert.ToString(producto.tax_name);
                    elemLinea["tax_rate"].InnerText = Convert.ToString(producto.tax_rate);
                    elemLinea["req_rate"].InnerText = Convert.ToString(producto.req_rate);
                    elemLinea["unit_tax_amount"].InnerText = Convert.ToString(producto.unit_tax_amount);
                    elemLinea["unit_req_amount"].InnerText = Convert.ToString(producto.unit_req_amount);
                    elemLinea["total_tax_amount"].InnerText = Convert.ToString(producto.total_tax_amount);
                    elemLinea["total_req_amount"].InnerText = Convert.ToString(producto.total_req_amount);
                    elemLinea["tax_computation_method"].InnerText = Convert.ToString(producto.tax_computation_method);
                    elemLinea["id_tax_rules_group"].InnerText = Convert.ToString(producto.id_tax_rules_group);
                    elemLinea["id_warehouse"].InnerText = Convert.ToString(producto.id_warehouse);
                    elemLinea["total_shipping_price_tax_excl"].InnerText = Convert.ToString(producto.total_shipping_price_tax_excl);
                    elemLinea["total_shipping_price_tax_incl"].InnerText = Convert.ToString(producto.total_shipping_price_tax_incl);
                    elemLinea["purchase_supplier_price"].InnerText = Convert.ToString(producto.purchase_supplier_price);
                    elemLinea["original_wholesale_price"].InnerText = Convert.ToString(producto.original_wholesale_price);
                    elemLinea["pack_stock_type"].InnerText = Convert.ToString(producto.pack_stock_type);
                    elemLinea["discount_code"].InnerText = Convert.ToString(producto.discount_code);
                    elemLinea["id_surchage"].InnerText = Convert.ToString(producto.id_surchage);
                    elemLinea["id_tax"].InnerText = Convert.ToString(producto.id_tax);
                    elemLinea["id_cart_rule"].InnerText = Convert.ToString(producto.id_cart_rule);
                    elemLinea["priority"].InnerText = Convert.ToString(producto.priority);
                    elemLinea["reduction_product"].InnerText = Convert.ToString(producto.reduction_product);
                    elemLinea["canon_tax_excl"].InnerText = Convert.ToString(producto.canon_tax_excl);
                    elemLinea["canon_tax_incl"].InnerText = Convert.ToString(producto.canon_tax_incl);

                    //AÑADIMOS LINEA
                    rootNew.InsertAfter(elemLinea, rootNew.LastChild);
                }

                //AÑADIMOS TICKET
                rootNew = rootOld;
                // InsertAfter with LastChild appends at the end; on an empty element LastChild is
                // null, and a null reference node inserts at the start, which for an empty element
                // is the same place. The same holds for the first line appended to the new ticket.
                rootNew.InsertAfter(elem, rootNew.LastChild);

                // The whole document, old tickets included, is written back over the file without
                // indentation, so after the first save the indented layout from crearXmlTicket is
                // gone.
                tw = new XmlTextWriter(this.strNombreArchivo, System.Text.Encoding.UTF8);                
                xmlDoc.WriteTo(tw);
                tw.Close();
                blnIsDone = true;
            }
            catch (Exception)
            {
                blnIsDone = false;
            }
            return blnIsDone;
        }

        /// <summary>
        /// Same steps as nuevoTicket, but against the temporary file; reescribeTickets calls it
        /// once per converted ticket. Unlike nuevoTicket, it logs the exception message and stack
        /// trace before returning false.
        /// </summary>
        public bool nuevoTicketTEMPORAL(string strNombreTicket, List<ps_order_detailDTONew> productos)
        {
            bool blnIsDone = false;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();

                // If the temporary file already exists, it is loaded and appended to rather than
                // started fresh.
                if (!this.ArchivoExiste(this.strNombreArchivoTEMP))
                {
                    this.crearXmlTicketTEMP();
                }
                // From here on, every ticket written by this method goes to strNombreArchivoTEMP,
                // never to the live file.
                xmlDoc.Load(this.strNombreArchivoTEMP);

                XmlNode rootOld;
                XmlNode rootNew;
                XmlTextWriter tw;

                rootOld = xmlDoc.DocumentElement;
                rootNew = rootOld;

                XmlElement elem = xmlDoc.CreateElement(strNombreTicket);
                elem.SetAttribute("date", "" + CTime.toMysqlDateTime(DateTime.Now).Replace(':', '.'));
                elem.SetAttribute("empleado", Settings.Default.strNombreEmpleado);

                rootNew = elem;

                foreach (ps_order_detailDTONew producto in productos)
                {
                    XmlElement elemLinea = xmlDoc.CreateElement("linea");
                    elemLinea.InnerXml = "<id_order_detail></id_order_detail><id_order></id_order><id_order_invoice></id_order_invoice><product_id></product_id>"
                                        + "<id_shop></id_shop><product_attribute_id></product_attribute_id><product_name></product_name><product_quantity></product_quantity>"
                                        + "<product_quantity_in_stock></product_quantity_in_stock><product_quantity_return></product_quantity_return>"
                                        + "<product_quantity_refunded></product_quantity_refunded><product_quantity_reinjected></product_quantity_reinjected>"
                                        + "<product_price></product_price><original_product_price></original_product_price><unit_price_tax_incl></unit_price_tax_incl>"
                                        + "<unit_price_tax_excl></unit_price_tax_excl><total_price_tax_incl></total_price_tax_incl>"
                                        + "<total_price_tax_excl></total_price_tax_excl><reduction_percent></reduction_percent><reduction_amount></reduction_amount>"
                                        + "<reduction_amount_tax_excl></reduction_amount_tax_excl><reduction_amount_tax_incl></reduction_amount_tax_incl>"
                                        + "<group_reduction></group_reduction><product_quantity_discount></product_quantity_discount>"
                                        + "<product_ean13></product_ean13><product_upc></product_upc><product_reference></product_reference>"
                                        + "<product_supplier_reference></product_supplier_reference><product_weight></product_weight><ecotax></ecotax>"
                                        + "<ecotax_tax_rate></ecotax_tax_rate><discount_quantity_applied></discount_quantity_applied>"
                                        + "<download_hash></download_hash><download_nb></download_nb><download_deadline></download_deadline>"
                                        + "<tax_name></tax_name><tax_rate></tax_rate><req_rate></req_rate><unit_tax_amount></unit_tax_amount>"
                                        + "<unit_req_amount></unit_req_amount><total_tax_amount></total_tax_amount><total_req_amount></total_req_amount>"
                                        + "<tax_computation_method></tax_computation_method><id_tax_rules_group></id_tax_rules_group>"
                                        + "<id_warehouse></id_warehouse><total_shipping_price_tax_excl></total_shipping_price_tax_excl>"
                                        + "<total_shipping_price_tax_incl></total_shipping_price_tax_incl><purchase_supplier_price></purchase_supplier_price>"
                                        + "<original_wholesale_price></original_wholesale_price><pack_stock_type></pack_stock_type><discount_code></discount_code>"
                                        + "<id_surchage></id_surchage><id_tax></id_tax><id_cart_rule></id_cart_rule><priority></priority>"
                                        + "<reduction_product></reduction_product><canon_tax_excl></canon_tax_excl>"
                                        + "<canon_tax_incl></canon_tax_incl>";
                    elemLinea.AppendChild(xmlDoc.CreateWhitespace("\r\n"));

                    //METODOS SET1
                    elemLinea["id_order_detail"].InnerText = Convert.ToString(producto.id_order_detail);
                    elemLinea["id_order"].InnerText = Convert.ToString(producto.id_order);
                    elemLinea["id_order_invoice"].InnerText = Convert.ToString(producto.id_order_invoice);
                    elemLinea["product_id"].InnerText = Convert.ToString(producto.product_id);
                    elemLinea["id_shop"].InnerText = Convert.ToString(producto.id_shop);
                    elemLinea["product_attribute_id"].InnerText = Convert.ToString(producto.product_attribute_id);
                    elemLinea["product_name"].InnerText = Convert.ToString(producto.product_name);
                    elemLinea["product_quantity"].InnerText = Convert.ToString(producto.product_quantity);
                    elemLinea["product_quantity_in_stock"].InnerText = Convert.ToString(producto.product_quantity_in_stock);
                    elemLinea["product_quantity_return"].InnerText = Convert.ToString(producto.product_quantity_return);
                    elemLinea["product_quantity_refunded"].InnerText = Convert.ToString(producto.product_quantity_refunded);
                    elemLinea["product_quantity_reinjected"].InnerText = Convert.ToString(producto.product_quantity_reinjected);
                    elemLinea["product_price"].InnerText = Convert.ToString(producto.product_price);
                    elemLinea["original_product_price"].InnerText = Convert.ToString(producto.original_product_price);
                    elemLinea["unit_price_tax_incl"].InnerText = Convert.ToString(producto.unit_price_tax_incl);
                    elemLinea["unit_price_tax_excl"].InnerText = Convert.ToString(producto.unit_price_tax_excl);
                    elemLinea["total_price_tax_incl"].InnerText = Convert.ToString(producto.total_price_tax_incl);
                    elemLinea["total_price_tax_excl"].InnerText = Convert.ToString(producto.total_price_tax_excl);
                    elemLinea["reduction_percent"].InnerText = Convert.ToString(producto.reduction_percent);
                    elemLinea["reduction_amount"].InnerText = Convert.ToString(producto.reduction_amount);
                    elemLinea["reduction_amount_tax_excl"].InnerText = Convert.ToString(producto.reduction_amount_tax_excl);
                    elemLinea["reduction_amount_tax_incl"].InnerText = Convert.ToString(producto.reduction_amount_tax_incl);
                    elemLinea["group_reduction"].InnerText = Convert.ToString(producto.group_reduction);
                    elemLinea["product_quantity_discount"].InnerText = Convert.ToString(producto.product_quantity_discount);
                    elemLinea["product_ean13"].InnerText = Convert.ToString(producto.product_ean13);
                    elemLinea["product_upc"].InnerText = Convert.ToString(producto.product_upc);
                    elemLinea["product_reference"].InnerText = Convert.ToString(producto.product_reference);
                    elemLinea["product_supplier_reference"].InnerText = Convert.ToString(producto.product_supplier_reference);
                    elemLinea["product_weight"].InnerText = Convert.ToString(producto.product_weight);
                    elemLinea["ecotax"].InnerText = Convert.ToString(producto.ecotax);
                    elemLinea["ecotax_tax_rate"].InnerText = Convert.ToString(producto.ecotax_tax_rate);
                    elemLinea["discount_quantity_applied"].InnerText = Convert.ToString(producto.discount_quantity_applied);
                    elemLinea["download_hash"].InnerText = Convert.ToString(producto.download_hash);
                    elemLinea["download_nb"].InnerText = Convert.ToString(producto.download_nb);
                    elemLinea["download_deadline"].InnerText = Convert.ToString(producto.download_deadline);
                    elemLinea["tax_name"].InnerText = Convert.ToString(producto.tax_name);
                    elemLinea["tax_rate"].InnerText = Convert.ToString(producto.tax_rate);
                    elemLinea["req_rate"].InnerText = Convert.ToString(producto.req_rate);
                    elemLinea["unit_tax_amount"].InnerText = Convert.ToString(producto.unit_tax_amount);
                    elemLinea["unit_req_amount"].InnerText = Convert.ToString(producto.unit_req_amount);
                    elemLinea["total_tax_amount"].InnerText = Convert.ToString(producto.total_tax_amount);
                    elemLinea["total_req_amount"].InnerText = Convert.ToString(producto.total_req_amount);
                    elemLinea["tax_computation_method"].InnerText = Convert.ToString(producto.tax_computation_method);
                    elemLinea["id_tax_rules_group"].InnerText = Convert.ToString(producto.id_tax_rules_group);
                    elemLinea["id_warehouse"].InnerText = Convert.ToString(producto.id_warehouse);
                    elemLinea["total_shipping_price_tax_excl"].InnerText = Convert.ToString(producto.total_shipping_price_tax_excl);
                    elemLinea["total_shipping_price_tax_incl"].InnerText = Convert.ToString(producto.total_shipping_price_tax_incl);
                    elemLinea["purchase_supplier_price"].InnerText = Convert.ToString(producto.purchase_supplier_price);
                    elemLinea["original_wholesale_price"].InnerText = Convert.ToString(producto.original_wholesale_price);
                    elemLinea["pack_stock_type"].InnerText = Convert.ToString(producto.pack_stock_type);
                    elemLinea["discount_code"].InnerText = Convert.ToString(producto.discount_code);
                    elemLinea["id_surchage"].InnerText = Convert.ToString(producto.id_surchage);
                    elemLinea["id_tax"].InnerText = Convert.ToString(producto.id_tax);
                    elemLinea["id_cart_rule"].InnerText = Convert.ToString(producto.id_cart_rule);
                    elemLinea["priority"].InnerText = Convert.ToString(producto.priority);
                    elemLinea["reduction_product"].InnerText = Convert.ToString(producto.reduction_product);
                    elemLinea["canon_tax_excl"].InnerText = Convert.ToString(producto.canon_tax_excl);
                    elemLinea["canon_tax_incl"].InnerText = Convert.ToString(producto.canon_tax_incl);

                    //AÑADIMOS LINEA
                    rootNew.InsertAfter(elemLinea, rootNew.LastChild);
                }

                //AÑADIMOS TICKET
                rootNew = rootOld;
                rootNew.InsertAfter(elem, rootNew.LastChild);

                tw = new XmlTextWriter(this.strNombreArchivoTEMP, System.Text.Encoding.UTF8);
                xmlDoc.WriteTo(tw);
                tw.Close();
                blnIsDone = true;
            }
            catch (Exception xxx)
            {
                blnIsDone = false;
                CAppLogAndDebug.writeLine("Error: " + xxx.Message + "\n" + xxx.StackTrace, true, true);
            }
            return blnIsDone;
        }

        /// <summary>
        /// Reads the live file and returns the root's children, one per ticket, in file order,
        /// while refilling nombresTickets with their element names. On any error, including a
        /// missing file, the error is logged and whatever was collected so far is returned, usually
        /// an empty list, so the result is never null.
        /// </summary>
        public List<XmlNode> cargarTickets()
        {
            XmlNode xmlNode;
            List<XmlNode> resultado = new List<XmlNode>();

            // The list is reset before the try, so a failed load leaves an empty name list instead
            // of names from an earlier call.
            this.nombresTickets = new List<string>();

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(this.strNombreArchivo);
                xmlNode = xmlDoc.DocumentElement;

                this.xnlElementos = xmlNode.ChildNodes;
                foreach (XmlNode nodo in xnlElementos)
                {
                    // Names are element names, so two tickets saved under the same name appear
                    // twice here, in the order they were appended.
                    this.nombresTickets.Add(nodo.Name);
                    resultado.Add(nodo);
                }
            }
            catch (Exception xxx)
            {
                CAppLogAndDebug.writeLine("Error en lectura de tickets, CTcketsXml:" + xxx.Message, true, true);
            }

            return resultado;
        }

        /// <summary>
        /// Returns the child line nodes of the first element anywhere in the live file whose name
        /// equals strNombreTicket. When no element matches, the list index yields null and
        /// ChildNodes then throws; that case and a missing file are logged and return null.
        /// </summary>
        public XmlNodeList CargarTicket(string strNombreTicket)
        {
            XmlDocument xmlDoc;
            XmlNode xmlNode;
            XmlElement root;

            try
            {
                xmlDoc = new XmlDocument();
                xmlDoc.Load(this.strNombreArchivo);
                xmlNode = xmlDoc.DocumentElement;
                root = xmlDoc.DocumentElement;

                // GetElementsByTagName searches all descendants, not only the root's children, so
                // a ticket name equal to a line element name such as linea can match a line inside
                // an earlier ticket.
                this.xnlElementoActual = root.GetElementsByTagName(strNombreTicket)[0];
                return this.xnlElementoActual.ChildNodes;
            }
            catch (Exception xxx)
            {
                CAppLogAndDebug.writeLine("Error en lectura de ticket, "+ strNombreTicket +" CTcketsXml:" + xxx.Message, true, true);
                return null;
            }
        }

        /// <summary>
        /// Converts every ticket in the live file from the short line layout (unidades,
        /// descripcion, pvp, pvp_iva, total, total_iva, id_product, id_product_combination and an
        /// optional iva) to the full order-detail layout. Each ticket is rebuilt as a list of order
        /// details and saved through nuevoTicketTEMPORAL, and once all are saved the temporary file
        /// replaces the live one. There is no try here, so load and parse errors reach the caller.
        /// </summary>
        public void reescribeTickets()
        {
            // These paths are built here instead of being read from the fields; Windows file names
            // ignore case, so they name the same files as strNombreArchivo and
            // strNombreArchivoTEMP.
            string tickets = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "Valvavan\\tickets.lansato";
            string temp = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "Valvavan\\ticketsTEMP.lansato";

            XmlDocument xmlDoc;
            XmlNode xmlNode;
            XmlElement root;

            // This document supplies the ticket nodes by index; cargarTickets below loads the same
            // file a second time, only to fill nombresTickets.
            xmlDoc = new XmlDocument();
            xmlDoc.Load(this.strNombreArchivo);
            xmlNode = xmlDoc.DocumentElement;
            root = xmlDoc.DocumentElement;

            //CARGA TICKETS
            this.cargarTickets();

            // Index i is valid for root.ChildNodes because nombresTickets was filled from the root
            // children of the same file, read moments earlier.
            for (int i = 0; i < nombresTickets.Count; i++)
            {
                string nombreTicket = nombresTickets[i];

                this.xnlElementoActual = root.ChildNodes[i];
                // A ticket with no lines yields an empty list and is still saved as an empty
                // ticket element, so no ticket is dropped by the conversion.
                List<ps_order_detailDTONew> lista = new List<ps_order_detailDTONew>();
                XmlNodeList lineasXML = this.xnlElementoActual.ChildNodes;
                if (lineasXML != null)
                {
                    foreach (XmlNode linea in lineasXML)
                    {
                        ps_order_detailDTONew pod = new ps_order_detailDTONew();
                        // Only these fields and tax_rate are filled; the rest keep whatever a new
                        // ps_order_detailDTONew holds and are written that way. A line already in
                        // the full layout has no unidades child, so the lookup returns null and
                        // the resulting exception leaves the method.
                        pod.product_quantity = ValvaVan.View.Tools.ConvertToDecimal(linea["unidades"].InnerText, false);
                        pod.product_name = linea["descripcion"].InnerText;
                        pod.unit_price_tax_excl = ValvaVan.View.Tools.ConvertToDecimal(linea["pvp"].InnerText, false);
                        pod.unit_price_tax_incl = ValvaVan.View.Tools.ConvertToDecimal(linea["pvp_iva"].InnerText, false);
                        pod.total_price_tax_excl = ValvaVan.View.Tools.ConvertToDecimal(linea["total"].InnerText, false);
                        pod.total_price_tax_incl = ValvaVan.View.Tools.ConvertToDecimal(linea["total_iva"].InnerText, false);
                        pod.product_id = linea["id_product"].InnerText;
                        pod.product_attribute_id = linea["id_product_combination"].InnerText;
                        // Older lines may lack "iva". The null element then throws here and the
                        // rate is derived from the two unit prices instead. If pvp is zero,
                        // that division can throw as well, and it is not caught.
                        try
                        {
                            pod.tax_rate = ValvaVan.View.Tools.ConvertToDecimal(linea["iva"].InnerText,false);
                        }
                        catch(Exception)
                        {
                            // Example: pvp 10 and pvp_iva 12.1 give (12.1 / 10 - 1) * 100 = 21.
                            pod.tax_rate = ((pod.unit_price_tax_incl / pod.unit_price_tax_excl)-1)*100;
                        }

                        lista.Add(pod);
                    }
                }

                // If a ticket fails to save, the temporary file is discarded and the live file
                // is left as it was.
                if (!this.nuevoTicketTEMPORAL(nombreTicket, lista))
                {
                    System.IO.File.Delete(temp);
                    return;
                }
            }

            // File.Move throws when the destination already exists, so the live file is deleted
            // first; between these two calls there is no live tickets file.
            System.IO.File.Delete(tickets);


            System.IO.File.Move(temp, tickets);
            
        }

        /// <summary>
        /// Reads one ticket stored in the short line layout into LineaTicket rows. It returns null
        /// if the file cannot be read, if no element has that name, or if any line lacks a required
        /// child; a ticket with no lines gives an empty list.
        /// </summary>
        public List<LineaTicket> CargarLineasTicket(string strNombreTicket)
        {
            XmlDocument xmlDoc;
            XmlNode xmlNode;
            XmlElement root;

            List<LineaTicket> lstLineasTicket = new List<LineaTicket>();
            try
            {
                xmlDoc = new XmlDocument();
                xmlDoc.Load(this.strNombreArchivo);
                xmlNode = xmlDoc.DocumentElement;
                root = xmlDoc.DocumentElement;

                // With duplicate names, only the first matching element is read.
                this.xnlElementoActual = root.GetElementsByTagName(strNombreTicket)[0];
                XmlNodeList xmlLineasTicket = this.xnlElementoActual.ChildNodes;
                if (xmlLineasTicket != null)
                {
                    foreach (XmlNode linea in xmlLineasTicket)
                    {
                        LineaTicket lineaTicket = new LineaTicket();
                        // Units stay as text here, while prices and totals are parsed; dto is read
                        // here, although reescribeTickets does not carry it into the full layout.
                        lineaTicket.StrUnidades = linea["unidades"].InnerText;
                        lineaTicket.StrProducto = linea["descripcion"].InnerText;
                        lineaTicket.DblPrecioSinIva = ValvaVan.View.Tools.ConvertToDecimal(linea["pvp"].InnerText, false);
                        lineaTicket.DblPrecioIva = ValvaVan.View.Tools.ConvertToDecimal(linea["pvp_iva"].InnerText, false);
                        lineaTicket.DblDescuento = ValvaVan.View.Tools.ConvertToDecimal(linea["dto"].InnerText, false);
                        lineaTicket.DblTotal = ValvaVan.View.Tools.ConvertToDecimal(linea["total"].InnerText, false);
                        lineaTicket.DblTotalIva = ValvaVan.View.Tools.ConvertToDecimal(linea["total_iva"].InnerText, false);
                        lineaTicket.StrIdProducto = linea["id_product"].InnerText;
                        lineaTicket.StrIdCombinacion = linea["id_product_combination"].InnerText;
                        try
                        {
                            lineaTicket.DblIva = ValvaVan.View.Tools.ConvertToDecimal(linea["iva"].InnerText, false);
                        }
                        catch (Exception)
                        {
                            // This is the same fallback as in reescribeTickets: with
                            // DblPrecioSinIva 10 and DblPrecioIva 12.1, the rate is 21. If the
                            // division throws, the outer catch returns null for the whole ticket.
                            lineaTicket.DblIva = ((lineaTicket.DblPrecioIva / lineaTicket.DblPrecioSinIva) - 1) * 100;
                        }
                        
                        lstLineasTicket.Add(lineaTicket);
                    }
                }
                // An empty list here means the ticket exists but has no lines; null means the read
                // failed.
                return lstLineasTicket;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads one ticket stored in the full layout written by nuevoTicket back into order
        /// details, looking up each field by element name. Some fields are copied as text and the
        /// rest are parsed through ConvertToDecimal. A missing file, an unknown name, a missing
        /// child or a failed parse makes the whole call return null.
        /// </summary>
        public List<ps_order_detailDTONew> CargarLineasTicketNew(string strNombreTicket)
        {
            XmlDocument xmlDoc;
            XmlNode xmlNode;
            XmlElement root;

            List<ps_order_detailDTONew> lineasTicket = new List<ps_order_detailDTONew>();
            try
            {
                xmlDoc = new XmlDocument();
                xmlDoc.Load(this.strNombreArchivo);
                xmlNode = xmlDoc.DocumentElement;
                root = xmlDoc.DocumentElement;

                // The first element with this name anywhere in the file is taken, with the same
                // descendant search as CargarTicket.
                this.xnlElementoActual = root.GetElementsByTagName(strNombreTicket)[0];
                XmlNodeList xmlLineasTicket = this.xnlElementoActual.ChildNodes;
                if (xmlLineasTicket != null)
                {
                    foreach (XmlNode linea in xmlLineasTicket)
                    {
                        ps_order_detailDTONew lineaTicket = new ps_order_detailDTONew();
                        
                        //METODOS SET1

                        lineaTicket.id_order_detail = linea["id_order_detail"].InnerText;
                        // Every name read here must match the template in nuevoTicket; a ticket in
                        // the short layout already fails on the id_order_detail lookup just above,
                        // and the call returns null.
                        lineaTicket.id_order = linea["id_order"].InnerText;
                        lineaTicket.id_order_invoice = linea["id_order_invoice"].InnerText;
                        lineaTicket.product_id = linea["product_id"].InnerText;
                        lineaTicket.id_shop = linea["id_shop"].InnerText;
                        lineaTicket.product_attribute_id = linea["product_attribute_id"].InnerText;
                        lineaTicket.product_name = linea["product_name"].InnerText;
                        lineaTicket.product_quantity = ValvaVan.View.Tools.ConvertToDecimal(linea["product_quantity"].InnerText, false);
                        lineaTicket.product_quantity_in_stock = ValvaVan.View.Tools.ConvertToDecimal(linea["product_quantity_in_stock"].InnerText, false);
                        lineaTicket.product_quantity_return = linea["product_quantity_return"].InnerText;
                        lineaTicket.product_quantity_refunded = linea["product_quantity_refunded"].InnerText;
                        lineaTicket.product_quantity_reinjected = linea["product_quantity_reinjected"].InnerText;
                        lineaTicket.product_price = ValvaVan.View.Tools.ConvertToDecimal(linea["product_price"].InnerText, false);
                        lineaTicket.original_product_price = ValvaVan.View.Tools.ConvertToDecimal(linea["original_product_price"].InnerText, false);
                        lineaTicket.unit_price_tax_incl = ValvaVan.View.Tools.ConvertToDecimal(linea["unit_price_tax_incl"].InnerText, false);
                        lineaTicket.unit_price_tax_excl = ValvaVan.View.Tools.ConvertToDecimal(linea["unit_price_tax_excl"].InnerText, false);
                        lineaTicket.total_price_tax_incl = ValvaVan.View.Tools.ConvertToDecimal(linea["total_price_tax_incl"].InnerText, false);
                        lineaTicket.total_price_tax_excl = ValvaVan.View.Tools.ConvertToDecimal(linea["total_price_tax_excl"].InnerText, false);
                        lineaTicket.reduction_percent = ValvaVan.View.Tools.ConvertToDecimal(linea["reduction_percent"].InnerText, false);
                        lineaTicket.reduction_amount = ValvaVan.View.Tools.ConvertToDecimal(linea["reduction_amount"].InnerText, false);
                        lineaTicket.reduction_amount_tax_excl = ValvaVan.View.Tools.ConvertToDecimal(linea["reduction_amount_tax_excl"].InnerText, false);
                        lineaTicket.reduction_amount_tax_incl = ValvaVan.View.Tools.ConvertToDecimal(linea["reduction_amount_tax_incl"].InnerText, false);
                        lineaTicket.group_reduction = ValvaVan.View.Tools.ConvertToDecimal(linea["group_reduction"].InnerText, false);
                        lineaTicket.product_quantity_discount = ValvaVan.View.Tools.ConvertToDecimal(linea["product_quantity_discount"].InnerText, false);
                        lineaTicket.product_ean13 = linea["product_ean13"].InnerText;
                        lineaTicket.product_upc = linea["product_upc"].InnerText;
                        lineaTicket.product_reference = linea["product_reference"].InnerText;
                        lineaTicket.product_supplier_reference = linea["product_supplier_reference"].InnerText;
                        lineaTicket.product_weight = ValvaVan.View.Tools.ConvertToDecimal(linea["product_weight"].InnerText, false);
                        lineaTicket.ecotax = linea["ecotax"].InnerText;
                        lineaTicket.ecotax_tax_rate = linea["ecotax_tax_rate"].InnerText;
                        lineaTicket.discount_quantity_applied = ValvaVan.View.Tools.ConvertToDecimal(linea["discount_quantity_applied"].InnerText, false);
                        lineaTicket.download_hash = linea["download_hash"].InnerText;
                        lineaTicket.download_nb = linea["download_nb"].InnerText;
                        lineaTicket.download_deadline = linea["download_deadline"].InnerText;
                        lineaTicket.tax_name = linea["tax_name"].InnerText;
                        // tax_rate is taken as stored; unlike the short layout, there is no
                        // fallback derived from the unit prices.
                        lineaTicket.tax_rate = ValvaVan.View.Tools.ConvertToDecimal(linea["tax_rate"].InnerText, false);
                        lineaTicket.req_rate = ValvaVan.View.Tools.ConvertToDecimal(linea["req_rate"].InnerText, false);
                        lineaTicket.unit_tax_amount = ValvaVan.View.Tools.ConvertToDecimal(linea["unit_tax_amount"].InnerText, false);
                        lineaTicket.unit_req_amount = ValvaVan.View.Tools.ConvertToDecimal(linea["unit_req_amount"].InnerText, false);
                        lineaTicket.total_tax_amount = ValvaVan.View.Tools.ConvertToDecimal(linea["total_tax_amount"].InnerText, false);
                        lineaTicket.total_req_amount = ValvaVan.View.Tools.ConvertToDecimal(linea["total_req_amount"].InnerText, false);
                        lineaTicket.tax_computation_method = linea["tax_computation_method"].InnerText;
                        lineaTicket.id_tax_rules_group = linea["id_tax_rules_group"].InnerText;
                        lineaTicket.id_warehouse = linea["id_warehouse"].InnerText;
                        lineaTicket.total_shipping_price_tax_excl = linea["total_shipping_price_tax_excl"].InnerText;
                        lineaTicket.total_shipping_price_tax_incl = linea["total_shipping_price_tax_incl"].InnerText;
                        lineaTicket.purchase_supplier_price = ValvaVan.View.Tools.ConvertToDecimal(linea["purchase_supplier_price"].InnerText, false);
                        lineaTicket.original_wholesale_price = ValvaVan.View.Tools.ConvertToDecimal(linea["original_wholesale_price"].InnerText, false);
                        lineaTicket.pack_stock_type = linea["pack_stock_type"].InnerText;
                        lineaTicket.discount_code = linea["discount_code"].InnerText;
                        lineaTicket.id_surchage = linea["id_surchage"].InnerText;
                        lineaTicket.id_tax = linea["id_tax"].InnerText;
                        lineaTicket.id_cart_rule = linea["id_cart_rule"].InnerText;
                        lineaTicket.priority = ValvaVan.View.Tools.ConvertToDecimal(linea["priority"].InnerText, false);
                        lineaTicket.reduction_product = ValvaVan.View.Tools.ConvertToDecimal(linea["reduction_product"].InnerText, false);
                        lineaTicket.canon_tax_excl = ValvaVan.View.Tools.ConvertToDecimal(linea["canon_tax_excl"].InnerText, false);
                        lineaTicket.canon_tax_incl = ValvaVan.View.Tools.ConvertToDecimal(linea["canon_tax_incl"].InnerText, false);

                        lineasTicket.Add(lineaTicket);
                    }
                }
                // Lines come back in the order they were appended when saved, which is the order
                // of the list given to nuevoTicket.
                return lineasTicket;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Removes the first ticket with the given name from the live file and rewrites it; it
        /// returns true only when the write completes. A missing file is first created empty, after
        /// which the lookup finds nothing and the call returns false.
        /// </summary>
        public bool BorrarTicket(string strNombreTicket)
        {
            bool blnIsDone = false;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();

                if (!this.ArchivoExiste(this.strNombreArchivo))
                {
                    this.crearXmlTicket();
                }

                xmlDoc.Load(this.strNombreArchivo);

                XmlElement root;
                XmlNode rootToRemove;

                root = xmlDoc.DocumentElement;
                // The match must be a direct child of the root: RemoveChild throws for a null
                // result or for a deeper element that shares the name, and the catch turns either
                // case into false. With duplicate names, each call removes one element, the first
                // in file order.
                rootToRemove = root.GetElementsByTagName(strNombreTicket)[0];
                root.RemoveChild(rootToRemove);

                // The file is rewritten only after the removal succeeded, so a failed lookup
                // leaves the live file as it was.
                XmlTextWriter tw = new XmlTextWriter(this.strNombreArchivo, System.Text.Encoding.UTF8);
                xmlDoc.WriteTo(tw);
                tw.Close();
                blnIsDone = true;
                return blnIsDone;

            }
            catch (Exception)
            {
                return blnIsDone;
            }
        }
    }
}
