/*
 * Fills HTML templates with report, invoice, quote, order and label data, and also provides a few
 * small string and image helpers. Most template methods follow the same path. They read a .html
 * file from ValvaVan\Templates under the root of the current drive, or use a bare placeholder when
 * the file is missing. They then replace {name} tokens in a fixed order of String.Replace calls
 * and return the text. Tables are made by dataTableToHTML or dataTableWithAnidateTableToHTML,
 * which start a fresh table after every Default.intQuantityBreak rows. Shared values come from two
 * places: Default supplies the company data lines, bank account, account holder and general note,
 * and Properties.Settings.Default supplies the shop URL, currency symbol and decimal count. The
 * class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ValvaVan.Model.Object;
using ValvaVan.Controller.TPV;
using System.Data;
using System.IO;
using HtmlAgilityPack;
using static ValvaVan.View.Herramientas.Plantillas;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using System.Drawing.Imaging;
using System.Drawing;




namespace ValvaVan.AppResources.Validations
{
    /// <summary>
    /// Static helper class with no fields, so its methods can be called in any order. Each template
    /// method rereads its file on every call, so an edited template takes effect on the next call.
    /// </summary>
    public static class CParser
    {
        /// <summary>
        /// Turns a numeric account id into a six-digit, zero-padded string; "42" becomes "000042".
        /// Ids with more than six digits keep all their digits. Text that is not an integer makes
        /// Convert.ToInt32 throw FormatException, and values outside the int range throw
        /// OverflowException.
        /// </summary>
        public static string parseAccountSuffix(string strIdAccount)
        {
            return Convert.ToInt32(strIdAccount).ToString("000000");
        }

        /// <summary>
        /// Left-pads strCadena with chrCharacter up to intLength characters; ("7", 4, '0') gives
        /// "0007". A string already at or above intLength comes back unchanged and is never cut.
        /// </summary>
        public static string parseToXbaseFormat(string strCadena, int intLength, char chrCharacter)
        {
            StringBuilder stbRetorno = new StringBuilder();

            // The loop count is intLength minus the current length. When that is zero or negative
            // the loop does not run, and only the original text is appended.
            for (int i = 0; i < intLength - strCadena.Length; i++)
            {
                stbRetorno.Append(chrCharacter);
            }

            stbRetorno.Append(strCadena);

            return stbRetorno.ToString();
        }

        


        /// <summary>
        /// Builds a nine-character account code from a small id using a custom numeric format. In
        /// the format, the digits 5, 7 and 2 are copied literally and each 0 is a zero-padded digit
        /// place. Id 1 therefore gives "570000001", and id 3 gives "572000003". Non-numeric text
        /// throws FormatException from Convert.ToInt32.
        /// </summary>
        public static string parsePaymentAccountSuffix(string strIdAccount)
        {
            // Ids 0 and 1 (and any negative id) take the shorter "57" prefix with seven digit
            // places. Every id of 2 or more takes "572" with six digit places.
            if (Convert.ToInt32(strIdAccount) < 2)
            {
                return Convert.ToInt32(strIdAccount).ToString("570000000");
            }
            else
            {
                return Convert.ToInt32(strIdAccount).ToString("572000000");
            }
        }

        /// <summary>
        /// Parses an HTML fragment with HtmlAgilityPack and writes it back out through a
        /// StringWriter over stbResult, so the returned string is the XML form of the parsed
        /// document.
        /// </summary>
        public static string htmlToStrictXHTML(string strHtml)
        {
            StringBuilder stbResult = new StringBuilder();

            // xml output should go to string writer
            StringWriter xmlOutput = new StringWriter(stbResult);

            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(strHtml);
            // OptionOutputAsXml is read when Save runs, so setting it after LoadHtml still changes
            // the written output to XML syntax.
            doc.OptionOutputAsXml = true;
            doc.OptionCheckSyntax = true;
            doc.OptionFixNestedTags = true;

            // write html
            doc.Save(xmlOutput);

            // The converted markup is also written to standard output before it is returned.
            Console.WriteLine(stbResult.ToString());

            return stbResult.ToString();
        }

        /// <summary>
        /// Renders every column name as a header cell and every row value as a data cell, using
        /// ToString on each value. Column names and cell text are inserted as they are. When
        /// strClass is given, it replaces the default 'contentTable' class on the first table and
        /// the width attribute is left out. The result is always at least one complete table, even
        /// for a table with no rows.
        /// </summary>
        public static string dataTableToHTML(DataTable dt, string strClass = "")
        {
            string strHTML = "<table class='contentTable' width='100%' border='0' >";

            // Only the opening tag of the first table uses strClass. Tables opened at page breaks
            // further down always use the default class.
            if (!String.IsNullOrEmpty(strClass))
            {
                strHTML = "<table class='" + strClass + "' border='0' >";
            }

            strHTML += "<tr>";

            for (int k = 0; k < dt.Columns.Count; k++)
            {
                strHTML += "<th>" + dt.Columns[k].ColumnName + "</th>";
            }

            strHTML += "</tr>";
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                // Row 0 always stays in the first table. After that, each row whose index is an
                // exact multiple of Default.intQuantityBreak starts a new table. With a break
                // value of 20, rows 0 to 19 go in the first table, rows 20 to 39 in the second,
                // and so on. A break value of 0 makes the % operator throw DivideByZeroException
                // on the first row.
                if (i % Default.intQuantityBreak != 0 || i == 0)
                {
                    strHTML += "<tr>";
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        strHTML += "<td>" + dt.Rows[i][j].ToString() + "</td>";
                    }
                    strHTML += "</tr>";
                }
                else
                {
                    // Closes the current table, inserts the pagebreak div and opens a new table
                    // with the same header row. The new table repeats the column names so that
                    // each page is readable on its own.
                    strHTML += "</table><div id='pagebreak'></div><table class='contentTable' width='100%' border='0' >";
                    strHTML += "<tr>";

                    for (int k = 0; k < dt.Columns.Count; k++)
                    {
                        strHTML += "<th>" + dt.Columns[k].ColumnName + "</th>";
                    }

                    strHTML += "</tr>";
                    strHTML += "<tr>";
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        strHTML += "<td>" + dt.Rows[i][j].ToString() + "</td>";
                    }
                    strHTML += "</tr>";  
                }

            }
            strHTML += "</table>";

            return strHTML;
        }

        /// <summary>
        /// Renders dt like dataTableToHTML, but after each parent row it can add a row that holds a
        /// nested table of matching rows from dtAnidatedTable. A parent row matches child rows
        /// whose strFilter column equals the parent's first column. Page breaks follow the same
        /// rule as dataTableToHTML. The nested table always has the default class.
        /// </summary>
        public static string dataTableWithAnidateTableToHTML(DataTable dt, DataTable dtAnidatedTable, string strFilter)
        {
            string strHTML = "<table class='contentTable' width='100%' border='0' >";

            strHTML += "<tr>";

            for (int k = 0; k < dt.Columns.Count; k++)
            {
                strHTML += "<th>" + dt.Columns[k].ColumnName + "</th>";
            }

            strHTML += "</tr>";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (i % Default.intQuantityBreak != 0 || i == 0)
                {
                    strHTML += "<tr>";
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        strHTML += "<td>" + dt.Rows[i][j].ToString() + "</td>";
                    }

                    // When the child table is null or empty, no lookup is made and each parent row
                    // is rendered alone.
                    if (dtAnidatedTable != null && dtAnidatedTable.Rows.Count > 0)
                    {
                        // The filter is built as text, with the parent key left unquoted. If
                        // strFilter is IdPedido and the parent's first cell is 15, the expression
                        // is "IdPedido = 15". Keys that are not plain numbers therefore need
                        // quoting inside the data.
                        DataRow[] drLines = dtAnidatedTable.Select(strFilter + " = " + dt.Rows[i][0].ToString());
                        if (drLines != null && drLines.Length != 0)
                        {
                            // The child table sits in a single cell that spans all parent columns,
                            // so it lines up under the whole parent row.
                            strHTML += "</tr><tr><td colspan=  " + dt.Columns.Count + ">";
                            strHTML += "<table class='contentTable' width='100%' border='0' >";
                            strHTML += "<tr>";
                            // Loops over child columns start at index 1, so column 0 of the child
                            // table is left out of both the nested header and the nested cells.
                            for (int k = 1; k < dtAnidatedTable.Columns.Count; k++)
                            {
                                strHTML += "<th>" + dtAnidatedTable.Columns[k].ColumnName + "</th>";
                            }
                            strHTML += "</tr>";

                            for (int d = 0; d < drLines.Length; d++)
                            {
                                if (d + i % Default.intQuantityBreak != 0 || d + i == 0)
                                {
                                    strHTML += "<tr>";
                                    for (int j = 1; j < dtAnidatedTable.Columns.Count; j++)
                                    {
                                        strHTML += "<td>" + drLines[d][j].ToString() + "</td>";
                                    }
                                    strHTML += "</tr>";
                                }
                                else
                                {
                                    strHTML += "</td></tr></table></table><div id='pagebreak'></div><table class='contentTable' width='100%' border='0' ><tr><td colspan=  " + dt.Columns.Count + "><table class='contentTable' width='100%' border='0' >";
                                    strHTML += "<tr>";
                                    for (int k = 1; k < dtAnidatedTable.Columns.Count; k++)
                                    {
                                        strHTML += "<th>" + dtAnidatedTable.Columns[k].ColumnName + "</th>";
                                    }
                                    strHTML += "</tr>";
                                    strHTML += "<tr>";
                                    for (int j = 1; j < dtAnidatedTable.Columns.Count; j++)
                                    {
                                        strHTML += "<td>" + drLines[d][j].ToString() + "</td>";
                                    }
                                    strHTML += "</tr>";
                                }
                            }
                            strHTML += "</table>";
                        }
                    }
                    strHTML += "</td></tr>"; 
                }
                else
                {
                    // A parent row at a break index first closes the table and inserts the
                    // pagebreak div. It then opens a new table with the repeated parent header
                    // before rendering the row and its children.
                    strHTML += "</table><div id='pagebreak'></div><table class='contentTable' width='100%' border='0' >";
                    strHTML += "<tr>";

                    for (int k = 0; k < dt.Columns.Count; k++)
                    {
                        strHTML += "<th>" + dt.Columns[k].ColumnName + "</th>";
                    }

                    strHTML += "</tr>";
                    strHTML += "<tr>";
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        strHTML += "<td>" + dt.Rows[i][j].ToString() + "</td>";
                    }

                    if (dtAnidatedTable != null && dtAnidatedTable.Rows.Count > 0)
                    {
                        DataRow[] drLines = dtAnidatedTable.Select(strFilter + " = " + dt.Rows[i][0].ToString());
                        if (drLines != null && drLines.Length != 0)
                        {
                            strHTML += "</tr><tr><td colspan=  " + dt.Columns.Count + ">";
                            strHTML += "<table class='contentTable' width='100%' border='0' >";
                            strHTML += "<tr>";
                            for (int k = 1; k < dtAnidatedTable.Columns.Count; k++)
                            {
                                strHTML += "<th>" + dtAnidatedTable.Columns[k].ColumnName + "</th>";
                            }
                            strHTML += "</tr>";

                            for (int d = 0; d < drLines.Length; d++)
                            {
                                if (d + i % Default.intQuantityBreak != 0 || d == 0)
                                {
                                    strHTML += "<tr>";
                                    for (int j = 1; j < dtAnidatedTable.Columns.Count; j++)
                                    {
                                        strHTML += "<td>" + drLines[d][j].ToString() + "</td>";
                                    }
                                    strHTML += "</tr>";
                                }
                                else
                                {
                                    strHTML += "</table></tr></td></table><div id='pagebreak'></div><table class='contentTable' width='100%' border='0' ><tr><td colspan=  " + dt.Columns.Count + "><table class='contentTable' width='100%' border='0' >";
                                    strHTML += "<tr>";
                                    for (int k = 1; k < dtAnidatedTable.Columns.Count; k++)
                                    {
                                        strHTML += "<th>" + dtAnidatedTable.Columns[k].ColumnName + "</th>";
                                    }
                                    strHTML += "</tr>";
                                    strHTML += "<tr>";
                                    for (int j = 1; j < dtAnidatedTable.Columns.Count; j++)
                                    {
                                        strHTML += "<td>" + drLines[d][j].ToString() + "</td>";
                                    }
                                    strHTML += "</tr>";
                                }
                            }
                            strHTML += "</table>";
                        }
                    }
                    strHTML += "</td></tr>"; 
                }
            }
            strHTML += "</table>";

            return strHTML; 
        }



        /// <summary>
        /// Produces a report page from a named template. The content table from dataTableToHTML
        /// goes into {tabla_de_contenido}, the current date into {Fecha_Actual}, strDenominacion
        /// into {Denominacion} and the shop URL into {shop_url}. {Nota_General} is cleared.
        /// </summary>
        public static string ParseInformeToTemplateHTML(string strTemplateName, string strDenominacion, DataTable dtbElemento)
        {
            // The second argument starts with a backslash, so Path.Combine returns it unchanged.
            // Windows then resolves it against the root of the current drive, for example
            // C:\ValvaVan\Templates\name.html.
            string strDataFilePath = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"\ValvaVan\Templates\" + strTemplateName + ".html");

            string htmlLine;
            // When the template file is missing, the text becomes just the content placeholder, so
            // the result is the bare table with no surrounding page.
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    htmlLine = sr.ReadToEnd();
                }
            }
            else
            { htmlLine = "{tabla_de_contenido}"; }

            // The table is inserted before the other tokens are replaced. Any token text inside
            // cell values is therefore also replaced by the calls that follow.
            htmlLine = htmlLine.Replace("{tabla_de_contenido}", dataTableToHTML(dtbElemento));
            // The "f" format gives the long date and short time of the current culture.
            htmlLine = htmlLine.Replace("{Fecha_Actual}", DateTime.Now.ToString("f"));
            htmlLine = htmlLine.Replace("{Denominacion}", strDenominacion);
            htmlLine = htmlLine.Replace("{Nota_General}", "");
            htmlLine = htmlLine.Replace("{shop_url}", Properties.Settings.Default.strUrlShop);


            return htmlLine;
        }

        /// <summary>
        /// Like the flat report method, but it also fills {totales} with one line per LineaTicket
        /// and {tabla_de_desgloses} with a tax breakdown table built from lstDesgloseImpuestos.
        /// With no breakdown list, or an empty one, the breakdown placeholder is removed.
        /// </summary>
        public static string ParseInformeWithTotalToTemplateHTML(string strTemplateName, string strDenominacion, DataTable dtbElemento, List<LineaTicket> lstTotales, List<LineaIva> lstDesgloseImpuestos = null)
        {

            // The breakdown table has three text columns: Tasa, Base Imponible and Importe. It is
            // passed to dataTableToHTML with the 'desglosesTable' class.
            DataTable dtbDesgloses = new DataTable();
            DataColumn dtcTipo = new DataColumn("Tasa");
            DataColumn dtcBase = new DataColumn("Base Imponible");
            DataColumn dtcImporte = new DataColumn("Importe");
            dtbDesgloses.Columns.Add(dtcTipo);
            dtbDesgloses.Columns.Add(dtcBase);
            dtbDesgloses.Columns.Add(dtcImporte);

            if (lstDesgloseImpuestos != null && lstDesgloseImpuestos.Count > 0)
            {
                foreach (LineaIva lineaIva in lstDesgloseImpuestos)
                {
                    DataRow drwLine = dtbDesgloses.NewRow();

                    // The rate is shown with a " %" suffix. Base and amount are rounded to
                    // Properties.Settings.Default.intCantidadDecimalesPrestashop places and
                    // followed by a space and the currency symbol; a base of 12.3456 with 2
                    // decimals and symbol € is shown as "12.35 €" in the current culture's number
                    // format.
                    drwLine[0] = lineaIva.Porcentaje.ToString() + " %";
                    drwLine[1] = Math.Round(lineaIva.BaseImponible, Properties.Settings.Default.intCantidadDecimalesPrestashop) + " " + Properties.Settings.Default.strCurrencySymbol;
                    drwLine[2] = Math.Round(lineaIva.Importe, Properties.Settings.Default.intCantidadDecimalesPrestashop) + " " + Properties.Settings.Default.strCurrencySymbol;

                    dtbDesgloses.Rows.Add(drwLine);
                }
            }


            string strDataFilePath = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"\ValvaVan\Templates\" + strTemplateName + ".html");
            string htmlLine;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    htmlLine = sr.ReadToEnd();
                }
            }
            else
            { htmlLine = "{tabla_de_contenido}"; }


            string strTotales = "<p>";
            // Each totals line is the product text followed by the bold total, and all lines share
            // one paragraph. A null lstTotales makes the foreach throw NullReferenceException.
            foreach (LineaTicket lineaTicket in lstTotales)
            {
                strTotales += lineaTicket.StrProducto + "<strong> " + lineaTicket.DblTotal.ToString() + "</strong><br/>";
            }
            strTotales += "</p>";


            htmlLine = htmlLine.Replace("{tabla_de_contenido}", dataTableToHTML(dtbElemento));
            // The breakdown table is only inserted when it has rows. Otherwise the token is
            // replaced with an empty string so that it does not appear in the output.
            if (dtbDesgloses != null && dtbDesgloses.Rows.Count > 0)
            {
                htmlLine = htmlLine.Replace("{tabla_de_desgloses}", dataTableToHTML(dtbDesgloses, "desglosesTable"));
            }
            else
            {
                htmlLine = htmlLine.Replace("{tabla_de_desgloses}", "");
            }
            htmlLine = htmlLine.Replace("{Fecha_Actual}", DateTime.Now.ToString("f"));
            htmlLine = htmlLine.Replace("{Denominacion}", strDenominacion);
            htmlLine = htmlLine.Replace("{Nota_General}", "");
            htmlLine = htmlLine.Replace("{totales}", strTotales);
            htmlLine = htmlLine.Replace("{shop_url}", Properties.Settings.Default.strUrlShop);


            return htmlLine;
        }

        /// <summary>
        /// Overload of the report method that renders the content with
        /// dataTableWithAnidateTableToHTML. strFiltro names the child column matched against each
        /// parent row's first column.
        /// </summary>
        public static string ParseInformeToTemplateHTML(string strTemplateName, string strDenominacion, DataTable dtbElemento, DataTable dtbTablaAnidada, string strFiltro)
        {
            string strDataFilePath = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"\ValvaVan\Templates\" + strTemplateName + ".html");

            string htmlLine;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    htmlLine = sr.ReadToEnd();
                }
            }
            else
            { htmlLine = "{tabla_de_contenido}"; }

            htmlLine = htmlLine.Replace("{tabla_de_contenido}", dataTableWithAnidateTableToHTML(dtbElemento, dtbTablaAnidada, strFiltro));
            htmlLine = htmlLine.Replace("{Fecha_Actual}", DateTime.Now.ToString("f"));
            htmlLine = htmlLine.Replace("{Denominacion}", strDenominacion);
            htmlLine = htmlLine.Replace("{Nota_General}", "");
            htmlLine = htmlLine.Replace("{shop_url}", Properties.Settings.Default.strUrlShop);


            return htmlLine;
        }

        /// <summary>
        /// Nested-table version of the totals report. It fills the same tokens as the flat version,
        /// with the content built by dataTableWithAnidateTableToHTML.
        /// </summary>
        public static string ParseInformeWithTotalToTemplateHTML(string strTemplateName, string strDenominacion, DataTable dtbElemento, DataTable dtbTablaAnidada, string strFiltro, List<LineaTicket> lstTotales, List<LineaIva> lstDesgloseImpuestos = null)
        {

            DataTable dtbDesgloses = new DataTable();
            DataColumn dtcTipo = new DataColumn("Tasa");
            DataColumn dtcBase = new DataColumn("Base Imponible");
            DataColumn dtcImporte = new DataColumn("Importe");
            dtbDesgloses.Columns.Add(dtcTipo);
            dtbDesgloses.Columns.Add(dtcBase);
            dtbDesgloses.Columns.Add(dtcImporte);

            if (lstDesgloseImpuestos != null && lstDesgloseImpuestos.Count > 0)
            {
                foreach (LineaIva lineaIva in lstDesgloseImpuestos)
                {
                    DataRow drwLine = dtbDesgloses.NewRow();

                    drwLine[0] = lineaIva.Porcentaje.ToString() + " %";
                    drwLine[1] = Math.Round(lineaIva.BaseImponible, Properties.Settings.Default.intCantidadDecimalesPrestashop) + " " + Properties.Settings.Default.strCurrencySymbol;
                    drwLine[2] = Math.Round(lineaIva.Importe, Properties.Settings.Default.intCantidadDecimalesPrestashop) + " " + Properties.Settings.Default.strCurrencySymbol;

                    dtbDesgloses.Rows.Add(drwLine);
                }
            }


            string strDataFilePath = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"\ValvaVan\Templates\" + strTemplateName + ".html");
            string htmlLine;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    htmlLine = sr.ReadToEnd();
                }
            }
            else
            { htmlLine = "{tabla_de_contenido}"; }


            string strTotales = "<p>";
            foreach (LineaTicket lineaTicket in lstTotales)
            {
                strTotales += lineaTicket.StrProducto + "<strong> " + lineaTicket.DblTotal.ToString() + "</strong><br/>";
            }
            strTotales += "</p>";

            // Unlike the flat overload, this one always inserts the breakdown table, so an empty
            // or missing tax list still gives a table with only the Tasa, Base Imponible and
            // Importe header.
            htmlLine = htmlLine.Replace("{tabla_de_desgloses}", dataTableToHTML(dtbDesgloses, "desglosesTable"));
            htmlLine = htmlLine.Replace("{tabla_de_contenido}", dataTableWithAnidateTableToHTML(dtbElemento, dtbTablaAnidada, strFiltro));
            htmlLine = htmlLine.Replace("{Fecha_Actual}", DateTime.Now.ToString("f"));
            htmlLine = htmlLine.Replace("{Denominacion}", strDenominacion);
            htmlLine = htmlLine.Replace("{Nota_General}", "");
            htmlLine = htmlLine.Replace("{totales}", strTotales);
            htmlLine = htmlLine.Replace("{shop_url}", Properties.Settings.Default.strUrlShop);


            return htmlLine;
        }

        /// <summary>
        /// Fills a quote template. It inserts the line table, company and client blocks, bank
        /// account and holder from Default, the document number, subject, general note, shop URL,
        /// the three totals and the due date. The totals and the date are passed in already
        /// formatted and are inserted as given.
        /// </summary>
        public static string ParsePresupuestoToTemplateHTML(string strTemplateName, string strAsunto, List<string> lstDatosCliente, string strNumero, string strTotalSinIva, string strTotalImpuestos, string strTotalPagar, string strFechaVencimiento, DataTable dtbElemento)
        {
            //Ruta de la plantilla
            string strDataFilePath = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"\ValvaVan\Templates\" + strTemplateName + ".html");

            string htmlLine;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    htmlLine = sr.ReadToEnd();
                }
            }
            else
            { htmlLine = "{tabla_de_contenido}"; }


            htmlLine = htmlLine.Replace("{tabla_de_contenido}", dataTableToHTML(dtbElemento));
            htmlLine = htmlLine.Replace("{Fecha_Actual}", DateTime.Now.ToString("f"));

            string strCamposEmpresa = "";

            // Each company data line from Default.lstDatosEmpresa is followed by a <br>, so the
            // block renders as one line per entry, with a trailing break after the last one.
            foreach (string strCampoCliente in Default.lstDatosEmpresa)
            {
                strCamposEmpresa += strCampoCliente + "<br>";
            }

            htmlLine = htmlLine.Replace("{Datos_empresa}", strCamposEmpresa);

            string strCamposCliente = "";

            // The client lines are joined the same way. A null lstDatosCliente throws
            // NullReferenceException in the foreach.
            foreach (string strCampoCliente in lstDatosCliente)
            {
                strCamposCliente += strCampoCliente + "<br>";
            }



            htmlLine = htmlLine.Replace("{Datos_cliente}", strCamposCliente);
            // Bank details come from Default rather than from arguments, so they are the same on
            // every document.
            htmlLine = htmlLine.Replace("{Numero_Cuenta}", Default.strCuentaCorriente);
            htmlLine = htmlLine.Replace("{Titular_Bancario}", Default.strTitularBanco);
            htmlLine = htmlLine.Replace("{Numero_Documento}", strNumero);
            htmlLine = htmlLine.Replace("{Fecha_Actual}", DateTime.Now.ToString("f"));
            htmlLine = htmlLine.Replace("{Asunto}", strAsunto);
            htmlLine = htmlLine.Replace("{Nota_General}", Default.strNotaGeneral);
            htmlLine = htmlLine.Replace("{shop_url}", Properties.Settings.Default.strUrlShop);
            htmlLine = htmlLine.Replace("{Total_bruto}", strTotalSinIva);
            htmlLine = htmlLine.Replace("{Total_neto}", strTotalPagar);
            htmlLine = htmlLine.Replace("{Total_impuestos}", strTotalImpuestos);
            htmlLine = htmlLine.Replace("{Fecha_Vencimiento}", strFechaVencimiento);

            return htmlLine;
        }

        /// <summary>
        /// Fills an online invoice template. It covers the line table, a tax breakdown table,
        /// company and client blocks, bank details, the document number, dates, the general note,
        /// shop URL and the product, coupon, shipping, tax and payable totals. It then fills
        /// {tracking_ecologico} from CTrackingEcologico entries looked up by the invoice number.
        /// </summary>
        public static string ParseFacturaOnlineToTemplateHTML(string strTemplateName, List<string> lstDatosCliente, string strNumero, string strTotalProductosSinIva, string strTotalCupones, string strTotalEnvio, string strImpuestos, string strTotalPagar, string strFechaValor, DataTable dtbElemento, List<LineaIva> lstDesgloseImpuestos)
        {

            DataTable dtbDesgloses = new DataTable();
            DataColumn dtcTipo = new DataColumn("Tasa");
            DataColumn dtcBase = new DataColumn("Base Imponible");
            DataColumn dtcImporte = new DataColumn("Importe");
            dtbDesgloses.Columns.Add(dtcTipo);
            dtbDesgloses.Columns.Add(dtcBase);
            dtbDesgloses.Columns.Add(dtcImporte);

            if (lstDesgloseImpuestos != null && lstDesgloseImpuestos.Count > 0)
            {
                foreach (LineaIva lineaIva in lstDesgloseImpuestos)
                {
                    DataRow drwLine = dtbDesgloses.NewRow();

                    drwLine[0] = lineaIva.Porcentaje.ToString() + " %";
                    drwLine[1] = Math.Round(lineaIva.BaseImponible, Properties.Settings.Default.intCantidadDecimalesPrestashop) + " " + Properties.Settings.Default.strCurrencySymbol;
                    drwLine[2] = Math.Round(lineaIva.Importe, Properties.Settings.Default.intCantidadDecimalesPrestashop) + " " + Properties.Settings.Default.strCurrencySymbol;

                    dtbDesgloses.Rows.Add(drwLine);
                }
            }


            //Ruta de la plantilla
            string strDataFilePath = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"\ValvaVan\Templates\" + strTemplateName + ".html");

            string htmlLine;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    htmlLine = sr.ReadToEnd();
                }
            }
            else
            { htmlLine = "{tabla_de_contenido}"; }

            // The breakdown table is inserted even when lstDesgloseImpuestos is null or empty,
            // which gives a header-only table. It is placed before the content table.
            htmlLine = htmlLine.Replace("{tabla_de_desgloses}", dataTableToHTML(dtbDesgloses, "desglosesTable"));
            htmlLine = htmlLine.Replace("{tabla_de_contenido}", dataTableToHTML(dtbElemento));
            // strFechaValor fills the {Fecha_Vencimiento} token.
            htmlLine = htmlLine.Replace("{Fecha_Vencimiento}", strFechaValor);

            string strCamposEmpresa = "";

            foreach (string strCampoCliente in Default.lstDatosEmpresa)
            {
                strCamposEmpresa += strCampoCliente + "<br>";
            }

            htmlLine = htmlLine.Replace("{Datos_empresa}", strCamposEmpresa);

            string strCamposCliente = "";

            foreach (string strCampoCliente in lstDatosCliente)
            {
                strCamposCliente += strCampoCliente + "<br>";
            }



            htmlLine = htmlLine.Replace("{Datos_cliente}", strCamposCliente);
            htmlLine = htmlLine.Replace("{Numero_Cuenta}", Default.strCuentaCorriente);
            htmlLine = htmlLine.Replace("{Titular_Bancario}", Default.strTitularBanco);
            htmlLine = htmlLine.Replace("{Numero_Documento}", strNumero);
            htmlLine = htmlLine.Replace("{Fecha_Actual}", DateTime.Now.ToString("f"));
            htmlLine = htmlLine.Replace("{Nota_General}", Default.strNotaGeneral);
            htmlLine = htmlLine.Replace("{shop_url}", Properties.Settings.Default.strUrlShop);
            htmlLine = htmlLine.Replace("{Total_Productos}", strTotalProductosSinIva);
            htmlLine = htmlLine.Replace("{Total_Cupones}", strTotalCupones);
            htmlLine = htmlLine.Replace("{Total_Envio}", strTotalEnvio);
            htmlLine = htmlLine.Replace("{Total_impuestos}", strImpuestos);
            htmlLine = htmlLine.Replace("{Total_A_Pagar}", strTotalPagar);


          
            #region tracking ecologico
            {
                // Fills the {tracking_ecologico} token in every branch, either with paragraphs or
                // with an empty string, so the raw token never reaches the output.
                CTrackingEcologico ctEcoTracking = new CTrackingEcologico();
                if (ctEcoTracking.exist())
                {
                    // The lookup key is strNumero passed through CValidations.cleanNumbers, and
                    // each returned ps_deluxetrackingDTO becomes one paragraph.
                    List<ps_deluxetrackingDTO> lstTrackingEco = ctEcoTracking.cargarIdInvoiceToDTO(CValidations.cleanNumbers(strNumero));

                    if (lstTrackingEco.Count > 0)
                    {
                        string strTrackingEco = "";
                        foreach (ps_deluxetrackingDTO trackingDTO in lstTrackingEco)
                        {
                            strTrackingEco += "<p>Tracking ecológico para " + trackingDTO.Product_sold + " Fecha de caducidad: " + CTime.UnixTimeStampToDateTime(Convert.ToDouble(trackingDTO.Date_expiry)).ToShortDateString() + " Lote de salida: " + trackingDTO.Out_lot + " </p>";
                        }
                        htmlLine = htmlLine.Replace("{tracking_ecologico}", strTrackingEco);
                    }
                    else
                    {
                        // Entries exist in the source but none match this invoice, so the token is
                        // cleared.
                        htmlLine = htmlLine.Replace("{tracking_ecologico}", "");
                    }
                }
                else
                {
                    // When ctEcoTracking.exist() returns false, no lookup is made and the token is
                    // cleared.
                    htmlLine = htmlLine.Replace("{tracking_ecologico}", "");
                }
            }

            #endregion

            return htmlLine;
        }

        


        /// <summary>
        /// Offline invoice variant. It fills the same company, client, bank, number, date, note and
        /// shop tokens as the online invoice, with only the product, tax and payable totals. It has
        /// no breakdown table and no tracking section.
        /// </summary>
        public static string ParseFacturaOfflineToTemplateHTML(string strTemplateName, List<string> lstDatosCliente, string strNumero, string strTotalProductosSinIva, string strImpuestos,  string strTotalPagar, string strFechaValor, DataTable dtbElemento)
        {
            //Ruta de la plantilla
            string strDataFilePath = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"\ValvaVan\Templates\" + strTemplateName + ".html");

            string htmlLine;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    htmlLine = sr.ReadToEnd();
                }
            }
            else
            { htmlLine = "{tabla_de_contenido}"; }


            htmlLine = htmlLine.Replace("{tabla_de_contenido}", dataTableToHTML(dtbElemento));
            htmlLine = htmlLine.Replace("{Fecha_Vencimiento}", strFechaValor);

            string strCamposEmpresa = "";

            foreach (string strCampoCliente in Default.lstDatosEmpresa)
            {
                strCamposEmpresa += strCampoCliente + "<br>";
            }

            htmlLine = htmlLine.Replace("{Datos_empresa}", strCamposEmpresa);

            string strCamposCliente = "";

            foreach (string strCampoCliente in lstDatosCliente)
            {
                strCamposCliente += strCampoCliente + "<br>";
            }



            htmlLine = htmlLine.Replace("{Datos_cliente}", strCamposCliente);
            htmlLine = htmlLine.Replace("{Numero_Cuenta}", Default.strCuentaCorriente);
            htmlLine = htmlLine.Replace("{Titular_Bancario}", Default.strTitularBanco);
            htmlLine = htmlLine.Replace("{Numero_Documento}", strNumero);
            htmlLine = htmlLine.Replace("{Fecha_Actual}", DateTime.Now.ToString("f"));
            htmlLine = htmlLine.Replace("{Nota_General}", Default.strNotaGeneral);
            htmlLine = htmlLine.Replace("{shop_url}", Properties.Settings.Default.strUrlShop);
            htmlLine = htmlLine.Replace("{Total_Productos}", strTotalProductosSinIva);
            htmlLine = htmlLine.Replace("{Total_impuestos}", strImpuestos);
            htmlLine = htmlLine.Replace("{Total_A_Pagar}", strTotalPagar);

            return htmlLine;
        }

        /// <summary>
        /// Builds shipping labels. It fills the company block, client block and order number once,
        /// then repeats the whole filled template intBultos times. In each copy, {actual} is the
        /// package number and {total} is intBultos. With intBultos 3 the result is three copies
        /// numbered 1 of 3, 2 of 3 and 3 of 3. Zero or a negative count gives an empty string.
        /// </summary>
        public static string ParseEtiquetaEnvioToTemplateHTML(string strTemplateName, List<string> lstDatosCliente, string strNumeroPedido, int intBultos)
        {
            //Ruta de la plantilla
            string strDataFilePath = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"\ValvaVan\Templates\" + strTemplateName + ".html");

            string htmlLine;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    htmlLine = sr.ReadToEnd();
                }
            }
            else
            { htmlLine = "{tabla_de_contenido}"; }


            string strCamposEmpresa = "";

            foreach (string strCampoCliente in Default.lstDatosEmpresa)
            {
                strCamposEmpresa += strCampoCliente + "<br>";
            }

            htmlLine = htmlLine.Replace("{Datos_empresa}", strCamposEmpresa);

            string strCamposCliente = "";

            foreach (string strCampoCliente in lstDatosCliente)
            {
                strCamposCliente += strCampoCliente + "<br>";
            }

            htmlLine = htmlLine.Replace("{Datos_cliente}", strCamposCliente);
            htmlLine = htmlLine.Replace("{Numero_pedido}", strNumeroPedido);

            string strTotalHTML = "";
            // Replace works on a new string each time, so htmlLine keeps its {actual} and {total}
            // tokens for the next copy.
            for (int i = 1; i <= intBultos; i++)
            {
                strTotalHTML += htmlLine.Replace("{actual}", i.ToString()).Replace("{total}", intBultos.ToString());
            }

            return strTotalHTML;
        }

        /// <summary>
        /// Cash-on-delivery variant of the shipping label method. It also fills {importe} before
        /// the template is repeated once per package.
        /// </summary>
        public static string ParseEtiquetaEnvioContraToTemplateHTML(string strTemplateName, List<string> lstDatosCliente, string strNumeroPedido, string strImporteContraReembolso, int intBultos)
        {
            //Ruta de la plantilla
            string strDataFilePath = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"\ValvaVan\Templates\" + strTemplateName + ".html");

            string htmlLine;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    htmlLine = sr.ReadToEnd();
                }
            }
            else
            { htmlLine = "{tabla_de_contenido}"; }


            string strCamposEmpresa = "";

            foreach (string strCampoCliente in Default.lstDatosEmpresa)
            {
                strCamposEmpresa += strCampoCliente + "<br>";
            }

            htmlLine = htmlLine.Replace("{Datos_empresa}", strCamposEmpresa);

            string strCamposCliente = "";

            foreach (string strCampoCliente in lstDatosCliente)
            {
                strCamposCliente += strCampoCliente + "<br>";
            }

            htmlLine = htmlLine.Replace("{Datos_cliente}", strCamposCliente);
            htmlLine = htmlLine.Replace("{Numero_pedido}", strNumeroPedido);
            // The amount is passed in as text and followed by a space and the configured currency
            // symbol.
            htmlLine = htmlLine.Replace("{importe}", strImporteContraReembolso + " " + Properties.Settings.Default.strCurrencySymbol);

            string strTotalHTML = "";
            for (int i = 1; i <= intBultos; i++)
            {
                strTotalHTML += htmlLine.Replace("{actual}", i.ToString()).Replace("{total}", intBultos.ToString());
            }

            return strTotalHTML;
        }

        /// <summary>
        /// Fills a supplier order template with the line table, company, supplier and warehouse
        /// blocks, bank details, number, order date, total and shop URL. The path is built by
        /// string concatenation: GetDirectoryRoot returns the drive root with its trailing
        /// backslash, for example C:\, so this resolves to the same C:\ValvaVan\Templates folder as
        /// the other methods.
        /// </summary>
        public static string ParsePedidoAProveedorToTemplateHTML(string strTemplateName, List<string> lstDatosProveedor, List<string> lstDatosAlmacen, string strNumero, string strTotal, string strFechaPedido, DataTable dtbElemento, string strNotaProveedor)
        {
            //Ruta de la plantilla
            string strDataFilePath = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\" + strTemplateName + ".html";
               
            string htmlLine;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    htmlLine = sr.ReadToEnd();
                }
            }
            else
            { htmlLine = "{tabla_de_contenido}"; }


            htmlLine = htmlLine.Replace("{tabla_de_contenido}", dataTableToHTML(dtbElemento));
            htmlLine = htmlLine.Replace("{Fecha_Actual}", DateTime.Now.ToString("f"));

            string strCamposEmpresa = "";

            foreach (string strCampoCliente in Default.lstDatosEmpresa)
            {
                strCamposEmpresa += strCampoCliente + "<br>";
            }

            htmlLine = htmlLine.Replace("{Datos_empresa}", strCamposEmpresa);

            string strCamposProveedor = "";

            foreach (string strCampoCliente in lstDatosProveedor)
            {
                strCamposProveedor += strCampoCliente + "<br>";
            }

            // Supplier and warehouse lines are joined with <br> in the same way as the company
            // data.
            htmlLine = htmlLine.Replace("{Datos_proveedor}", strCamposProveedor);

            string strCamposAlmacen = "";

            foreach (string strCampoCliente in lstDatosAlmacen)
            {
                strCamposAlmacen += strCampoCliente + "<br>";
            }

            htmlLine = htmlLine.Replace("{Datos_almacen}", strCamposAlmacen);


            htmlLine = htmlLine.Replace("{Numero_Cuenta}", Default.strCuentaCorriente);
            htmlLine = htmlLine.Replace("{Titular_Bancario}", Default.strTitularBanco);
            htmlLine = htmlLine.Replace("{Numero_Documento}", strNumero);
            htmlLine = htmlLine.Replace("{Fecha_Actual}", DateTime.Now.ToString("f"));
            // Here {Nota_General} takes the note passed in for the supplier instead of
            // Default.strNotaGeneral.
            htmlLine = htmlLine.Replace("{Nota_General}", strNotaProveedor);
            htmlLine = htmlLine.Replace("{shop_url}", Properties.Settings.Default.strUrlShop);
            htmlLine = htmlLine.Replace("{Total_Productos}", strTotal);
            htmlLine = htmlLine.Replace("{Fecha_Pedido}", strFechaPedido);

            return htmlLine;
        }

        /// <summary>
        /// Builds a sheet of product labels. Each label copies the single-label template from
        /// Templates\apli, and all labels are joined and placed into {etiquetas} of the container
        /// template in the same folder. If the container file is missing, the result is only the
        /// joined labels. If the label file is missing, a built-in list item with {nombre},
        /// {referencia} and {precio} and an example.jpg image is used.
        /// </summary>
        public static string ParseEtiquetaToHTML(string strTemplateName, List<ValvaVan.Controller.Productos.CEtiquetaProducto> lstProductos, string strArchivoDeEtiqueta)
        {
            //Ruta del contendor
            string strDataFilePath = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"\ValvaVan\Templates\apli\" + strTemplateName + ".html");

            //Ruta de la etiqueta individual
            string strRutaEtiqueta = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"\ValvaVan\Templates\apli\" + strArchivoDeEtiqueta + ".html");

            string strContenedorHTML;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    strContenedorHTML = sr.ReadToEnd();
                }
            }
            else
            { strContenedorHTML = "{etiquetas}"; }

            string strEtiquetaHTML;
            // The built-in label in the else branch keeps the same tokens and the example.jpg
            // image name as a label template, so it is filled by the same Replace chain.
            if (File.Exists(strRutaEtiqueta))
            {
                using (StreamReader sr = new StreamReader(strRutaEtiqueta))
                {
                    strEtiquetaHTML = sr.ReadToEnd();
                }
            }
            else
            { strEtiquetaHTML = "<li ><p>{nombre}</p><div style='float:left'><span class='referencia' >Referencia: {referencia}</span></div><div style='float:left;clear:left'><img src='example.jpg'/></div><div style='float:right'><span class='precio'>{precio}</span></div></li>"; }


            string strTotalHTML = "";
            foreach (ValvaVan.Controller.Productos.CEtiquetaProducto ctEtiqueta in lstProductos)
            {
                // A product with a price gets intCantidad filled labels. A product with an empty
                // or null price gets intCantidad empty list items instead, so the slot count on
                // the sheet still matches the quantity.
                if (!String.IsNullOrEmpty(ctEtiqueta.strPrecio))
                {
                    for (int i = 0; i < ctEtiqueta.intCantidad; i++)
                    {
                        // The barcode image is expected as <EAN13>.jpg under ValvaVan\Barcodes at
                        // the drive root. The relative second argument makes Path.Combine join it
                        // onto the root.
                        string strParsedEtiqueta = strEtiquetaHTML.Replace("{referencia}", ctEtiqueta.strReferencia).Replace("example.jpg", Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"ValvaVan\Barcodes\") + ctEtiqueta.strEan13 + ".jpg").Replace("{nombre}", ctEtiqueta.strNombre).Replace("{precio}", ctEtiqueta.strPrecio);
                        strTotalHTML += strParsedEtiqueta;
                    }
                }
                else
                {
                    for (int i = 0; i < ctEtiqueta.intCantidad; i++)
                    {
                        strTotalHTML += "<li ></li>";
                    }
                }


            }

            // The container is filled only once, after all labels are built, so a container with
            // several {etiquetas} tokens gets the full set of labels in each of them.
            strContenedorHTML = strContenedorHTML.Replace("{etiquetas}", strTotalHTML);

            return strContenedorHTML;
        }

        /// <summary>
        /// Builds a sheet of reduced-price labels into {etiquetas} of a container from
        /// Templates\apli. The relative path joined onto the drive root reaches the same folder as
        /// ParseEtiquetaToHTML. The label markup is built in code rather than read from a label
        /// template.
        /// </summary>
        public static string ParseEtiquetaRebajadaToHTML(string strTemplateName, List<ValvaVan.Controller.Productos.CEtiquetaProducto> lstProductos)
        {
            //Ruta del contendor
            string strDataFilePath = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"ValvaVan\Templates\apli\" + strTemplateName + ".html");


            string strContenedorHTML;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    strContenedorHTML = sr.ReadToEnd();
                }
            }
            else
            { strContenedorHTML = "{etiquetas}"; }



            string strTotalHTML = "";
            foreach (ValvaVan.Controller.Productos.CEtiquetaProducto ctEtiqueta in lstProductos)
            {
                if (!String.IsNullOrEmpty(ctEtiqueta.strPrecio)) 
                {
                    for (int i = 0; i < ctEtiqueta.intCantidad; i++)
                    {
                        // Each label shows the name, reference and barcode image from
                        // ValvaVan\Barcodes\<EAN13>.jpg under the drive root. It then shows
                        // strPrecioInicial struck through by an inline line-through style, with
                        // strPrecio below it.
                        string strParsedEtiqueta = "<li ><p>" + ctEtiqueta.strNombre + "</p><div style='float:left'><span class='referencia' >Referencia: " + ctEtiqueta.strReferencia + "</span></div><div style='float:left;clear:left'><img src='" + Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"ValvaVan\Barcodes\") + ctEtiqueta.strEan13 + ".jpg'/></div><div style='float:right'><span class='precio' style='text-decoration:line-through;'> " + ctEtiqueta.strPrecioInicial + " </span><br/><span class='precio'> " + ctEtiqueta.strPrecio + " </span></div></li>";
                        strTotalHTML += strParsedEtiqueta;
                    }
                }
                else 
                {
                    // As in ParseEtiquetaToHTML, products without a price take up intCantidad
                    // empty list items.
                    for (int i = 0; i < ctEtiqueta.intCantidad; i++)
                    {
                        strTotalHTML += "<li ></li>";
                    }
                }
                
            }

            strContenedorHTML = strContenedorHTML.Replace("{etiquetas}", strTotalHTML);

            return strContenedorHTML;
        }


        /// <summary>
        /// The smallest template fill: it puts the content table and the current date into the
        /// named template and touches no other token.
        /// </summary>
        public static string DataTableToTemplateHTML(string strTemplateName, DataTable dtbElemento)
        {
            //Ruta de la plantilla
            string strDataFilePath = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"\ValvaVan\Templates\" + strTemplateName + ".html");

            string htmlLine;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    htmlLine = sr.ReadToEnd();
                }
            }
            else
            { htmlLine = "{tabla_de_contenido}"; }


            htmlLine = htmlLine.Replace("{tabla_de_contenido}", dataTableToHTML(dtbElemento));
            htmlLine = htmlLine.Replace("{Fecha_Actual}", DateTime.Now.ToString("f"));

            return htmlLine;
        }

        /// <summary>
        /// Fills a page header template with the company data lines, current date and the note
        /// passed in. The path is built by concatenation onto the drive root, which reaches the
        /// same Templates folder as the Path.Combine calls.
        /// </summary>
        public static string ProcessHeaderTemplate(string strHeaderName, string strNotaCabecera)
        {
            //Ruta de la plantilla
            string strDataFilePath = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\" + strHeaderName + ".html";

            string htmlLine;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    htmlLine = sr.ReadToEnd();
                }
            }
            else
            { htmlLine = "{tabla_de_contenido}"; }


            string strCamposEmpresa = "";

            foreach (string strCampoCliente in Default.lstDatosEmpresa)
            {
                strCamposEmpresa += strCampoCliente + "<br>";
            }

            htmlLine = htmlLine.Replace("{Datos_empresa}", strCamposEmpresa);
            htmlLine = htmlLine.Replace("{Fecha_Actual}", DateTime.Now.ToString("f"));
            htmlLine = htmlLine.Replace("{Nota_General}", strNotaCabecera);

            return htmlLine;
        }

        /// <summary>
        /// Fills an online order template with the same tokens as the online invoice. It has no tax
        /// breakdown table and no tracking section.
        /// </summary>
        public static string ParsePedidoOnlineToTemplateHTML(string strTemplateName, List<string> lstDatosCliente, string strNumero, string strTotalProductosSinIva, string strTotalCupones, string strTotalEnvio, string strImpuestos, string strTotalPagar, string strFechaValor, DataTable dtbElemento)
        {
            //Ruta de la plantilla
            string strDataFilePath = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()), @"\ValvaVan\Templates\" + strTemplateName + ".html");

           

            string htmlLine;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    htmlLine = sr.ReadToEnd();
                }
            }
            else
            { htmlLine = "{tabla_de_contenido}"; }


            htmlLine = htmlLine.Replace("{tabla_de_contenido}", dataTableToHTML(dtbElemento));
            htmlLine = htmlLine.Replace("{Fecha_Vencimiento}", strFechaValor);

            string strCamposEmpresa = "";

            foreach (string strCampoCliente in Default.lstDatosEmpresa)
            {
                strCamposEmpresa += strCampoCliente + "<br>";
            }

            htmlLine = htmlLine.Replace("{Datos_empresa}", strCamposEmpresa);

            string strCamposCliente = "";

            foreach (string strCampoCliente in lstDatosCliente)
            {
                strCamposCliente += strCampoCliente + "<br>";
            }



            htmlLine = htmlLine.Replace("{Datos_cliente}", strCamposCliente);
            htmlLine = htmlLine.Replace("{Numero_Cuenta}", Default.strCuentaCorriente);
            htmlLine = htmlLine.Replace("{Titular_Bancario}", Default.strTitularBanco);
            htmlLine = htmlLine.Replace("{Numero_Documento}", strNumero);
            htmlLine = htmlLine.Replace("{Fecha_Actual}", DateTime.Now.ToString("f"));
            htmlLine = htmlLine.Replace("{Nota_General}", Default.strNotaGeneral);
            htmlLine = htmlLine.Replace("{shop_url}", Properties.Settings.Default.strUrlShop);
            htmlLine = htmlLine.Replace("{Total_Productos}", strTotalProductosSinIva);
            htmlLine = htmlLine.Replace("{Total_Cupones}", strTotalCupones);
            htmlLine = htmlLine.Replace("{Total_Envio}", strTotalEnvio);
            htmlLine = htmlLine.Replace("{Total_impuestos}", strImpuestos);
            htmlLine = htmlLine.Replace("{Total_A_Pagar}", strTotalPagar);

            return htmlLine;
        }

        /// <summary>
        /// Fills a page footer template. strNotaPie fills both {Nota_Pie} and {Nota_General}, so a
        /// footer can use either token.
        /// </summary>
        public static string ProcessFooterTemplate(string strFooterName, string strNotaPie)
        {
            //Ruta de la plantilla
            string strDataFilePath = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\" + strFooterName + ".html";

            string htmlLine;
            if (File.Exists(strDataFilePath))
            {
                using (StreamReader sr = new StreamReader(strDataFilePath))
                {
                    htmlLine = sr.ReadToEnd();
                }
            }
            else
            { htmlLine = "{tabla_de_contenido}"; }

            htmlLine = htmlLine.Replace("{Fecha_Actual}", DateTime.Now.ToString("f"));
            htmlLine = htmlLine.Replace("{Nota_Pie}", strNotaPie);
            htmlLine = htmlLine.Replace("{Nota_General}", strNotaPie);   

            return htmlLine;
        }

        

        /// <summary>
        /// Removes every span from a '&lt;' to the nearest following '&gt;', including spans that
        /// cross line breaks, and keeps the text between them.
        /// "&lt;b&gt;Hola&lt;/b&gt;\n&lt;br/&gt;" becomes "Hola\n". A lone '&lt;' followed later by
        /// a '&gt;' also removes everything between them, so "a &lt; b &gt; c" becomes "a  c". A
        /// null input makes Regex.Replace throw ArgumentNullException.
        /// </summary>
        public static string deleteHtmlTags(string strTexto)
        {
             // The (.|\n) group is needed because '.' does not match a newline by default. The
             // lazy *? makes each match stop at the first '>'.
             return Regex.Replace(strTexto, @"<((.|\n)*?)>", "");
        }


        /// <summary>
        /// Makes a URL slug of at most 80 characters. The steps are: lowercase, trim, turn each run
        /// of whitespace into a single '-', map accented letters to plain ones, drop every
        /// character outside a-z, 0-9 and '-', then trim hyphens from both ends. For example "Café
        /// Niño_3!" becomes "café-niño_3!", then "cafe-nino-3!", and finally "cafe-nino-3".
        /// </summary>
        public static string ToUrlAmigable(string strTitle)
        {
            char[] strCadena; 		    //contenedor de Letras de 'title'

            //Almacenan caracteres con acento, con diéresis y con 'ñ'
            //Si no coincide en ninguna letra del abecedario dejo el mismo caracter.
            string vowelAndOthers = "áéíóúüñç_";               	//caracteres a remplazar
            // This string pairs with vowelAndOthers by position, so the two must stay the same
            // length and order. á, é, í, ó, ú and ü become a, e, i, o, u, u; ñ becomes n; ç
            // becomes z; and the underscore becomes '-'.
            string leter = "aeiouunz-";              		//caracter a poner
            string stTextoAmigable = string.Empty; //Contenedor de texto modificado

            //Posición de la letra buscada en la cadena 'vowelAndOthers'
            int position = 0;

            //Paso todo el texto a minusculas, y todo lo que hay en 'vowelAndOthers' se
            //remplaza por la que tiene su misma posición en 'leter'
            strTitle = strTitle.ToLower();

            //Remplazo de los espacios
            strTitle = strTitle.Trim();
            // Spaces become hyphens before the character filter runs, so word boundaries survive
            // while the other punctuation is dropped.
            strTitle = Regex.Replace(strTitle, @"\s+", "-");

            //Se pasa a un array de caracteres y comparo una a una sus letras para ver
            //si el caracter coincide por alguno de los que tenemos en 'vowelAndOthers'
            strCadena = strTitle.ToCharArray();
            for (int i = 0; i < strCadena.Length; i++)
            {
                // Uppercase accented letters were lowered by ToLower above, so Á is found here as
                // á. Characters not in the list keep their value and are removed by the filter
                // only if they fall outside a-z, 0-9 and '-'.
                position = vowelAndOthers.IndexOf(strCadena[i]);
                if (position != -1)
                {
                    strCadena[i] = leter[position];
                }
                stTextoAmigable += strCadena[i].ToString();
            }
            //Quito todos los caracteres que no estén entre 'a..z' o '0..9' o '-'
            stTextoAmigable = new Regex(@"[^a-z0-9-]").Replace(stTextoAmigable, "");
            //Quito los guiones del principio y del final
            stTextoAmigable = stTextoAmigable.Trim(new char[] { '-' });
            //Verifico el tamaño, solo se permiten 80 caracteres.
            if (stTextoAmigable.Length > 80)
            {
                stTextoAmigable = stTextoAmigable.Substring(0, 80);
            }

            return stTextoAmigable;

        }



        /// <summary>
        /// Returns a new Bitmap in which every pixel that is not fully transparent takes the RGB
        /// colour (255, 128, 0) and keeps its own alpha. The shape and its soft edges are preserved
        /// while the colour changes. The input image is not changed, and the caller owns the
        /// returned bitmap.
        /// </summary>
        public static Image cambiarColorImagen(Image image)
        {
            Bitmap bHelper = new Bitmap(image);
            for (int x = 0; x < bHelper.Width; x++)
                for (int y = 0; y < bHelper.Height; y++)
                {
                    Color pixel = bHelper.GetPixel(x, y);
                    // Color.Transparent has alpha 0, so only pixels with alpha exactly 0 are
                    // skipped. Those pixels also keep their original RGB values.
                    if (pixel.A != Color.Transparent.A)
                    {
                        Color colors = Color.FromArgb(255, 128, 0);
                        // Reusing pixel.A means a half-transparent edge pixel with alpha 128
                        // becomes half-transparent orange rather than solid.
                        Color newColor = Color.FromArgb(pixel.A, colors.R, colors.G, colors.B);
                        bHelper.SetPixel(x, y, newColor);
                    }
                }
            return bHelper;
        }

        /// <summary>
        /// Same recolouring as cambiarColorImagen, but every pixel that is not fully transparent
        /// becomes white, with its own alpha kept. It also returns a new bitmap and leaves the
        /// input unchanged.
        /// </summary>
        public static Image cambiarColorImagenBlanco(Image image)
        {
            Bitmap bHelper = new Bitmap(image);
            for (int x = 0; x < bHelper.Width; x++)
                for (int y = 0; y < bHelper.Height; y++)
                {
                    Color pixel = bHelper.GetPixel(x, y);
                    if (pixel.A != Color.Transparent.A)
                    {
                        Color colors = Color.FromArgb(255, 255, 255);
                        Color newColor = Color.FromArgb(pixel.A, colors.R, colors.G, colors.B);
                        bHelper.SetPixel(x, y, newColor);
                    }
                }
            return bHelper;
        }

     
    }
}
