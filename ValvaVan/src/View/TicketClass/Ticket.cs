/*
 * Lays out and prints a fixed-width text ticket with GDI+ on a named Windows printer. It also has
 * a coupon variant built from a DataTable of offers and a signed-receipt variant with an
 * observation and a signature box. Callers first fill the header, sub-header, item, total and
 * footer lists through the Add methods, then call a print method. That method creates a
 * PrintDocument, runs ajustarAncho to fit column widths and font to the configured ticket width,
 * and attaches one page handler. The handler stores the page Graphics in gfx and calls Draw
 * methods in a fixed order; each draws at YPosition() and advances the shared count field, so rows
 * stack in call order. Columns are aligned by padding with spaces, which relies on a fixed-width
 * font such as the default Lucida Console, and all state lives in fields, so count, maxChar and
 * producto_actual carry over to later prints on the same instance.
 */
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;


namespace ValvaVan.View.TicketClass
{
    public class Ticket
    {
        /// <summary>
        /// Header text lines; DrawHeader wraps each one at maxChar characters.
        /// </summary>
        private readonly ArrayList headerLines = new ArrayList();
        private readonly ArrayList subHeaderLines = new ArrayList();
        /// <summary>
        /// Holds the strings OrderItem.GenerateItem returns. DrawItems reads each one back with
        /// OrderItem getters built with the same '?' argument, so both sides must stay consistent.
        /// </summary>
        private readonly ArrayList items = new ArrayList();
        /// <summary>
        /// Holds OrderTotal strings, read back the same way by DrawTotales.
        /// </summary>
        private readonly ArrayList totales = new ArrayList();
        private readonly ArrayList footerLines = new ArrayList();
        /// <summary>
        /// Rows drawn by DrawOffers; each must have "texto_cabecera" and "texto_pie" columns or the
        /// row lookup throws.
        /// </summary>
        public DataTable offers = new DataTable();
        /// <summary>
        /// Printed by DrawObservacion only when it is non-empty.
        /// </summary>
        private string observacion;
        public string couponHeader = "";
        public string couponFooter = "";
        /// <summary>
        /// Characters per printed row. ajustarAncho subtracts from the current value, so a second
        /// call on the same instance lowers it again: 44 becomes 31 for a 58 width, and 18 if
        /// adjusted twice.
        /// </summary>
        private int maxChar = 44; //44
        /// <summary>
        /// Characters per item-description row before the six-space indent is taken off;
        /// ajustarAncho reduces it together with maxChar.
        /// </summary>
        private int maxCharDescription = 26; //26
        private bool imprimirCabecera = true;
        /// <summary>
        /// Keeps pr_PrintPage calling DrawItems; DrawItems clears it once it has drawn its closing
        /// separator.
        /// </summary>
        private bool impresioncontinua = true;
        /// <summary>
        /// Top offset added to every row position. It is in millimetres because the handlers set
        /// the page unit before drawing.
        /// </summary>
        private float topMargin = 3;
        public bool blValeDescuento;

        private string fontName = "Lucida Console";
        /// <summary>
        /// Parsed when the instance is created, so a setting that isn't an integer string makes the
        /// constructor throw FormatException. ajustarAncho may lower it to 6 before the font is
        /// built.
        /// </summary>
        private int fontSize = int.Parse(Settings.Default.strTamanioTextoTicket);           
        
        private readonly SolidBrush myBrush = new SolidBrush(Color.Black);
        private PrintDocument pr;
        private Image headerImage = null;
        private Image footerImage = null;
        /// <summary>
        /// Row counter. YPosition multiplies it by the font's line height, and every Draw method
        /// increments it per row, so it alone decides where the next text lands; nothing here
        /// resets it.
        /// </summary>
        private int count;

        /// <summary>
        /// Set by ajustarAncho when it fails. printCampaingCoupon and printJustificante2 check it
        /// at their start, show a second message and clear it, so a failure blocks the next of
        /// those calls rather than the current one.
        /// </summary>
        private bool errorImpresion = false;

        //GUARDAR PRODUCTO ACTUAL
        int producto_actual = 0;

        //Ajustes
        private int imageHeight;
        private int pageWidth;
        /// <summary>
        /// Horizontal drawing offset. It starts at 0; DrawFooterImage shifts it and several Draw
        /// methods set it back to 0.
        /// </summary>
        private float leftMargin;
        private Font printFont;

        /// <summary>
        /// Graphics of the page being printed, assigned by the page handlers before any Draw method
        /// runs; it is only meaningful inside a handler.
        /// </summary>
        private Graphics gfx;
        /// <summary>
        /// Scratch string shared by the Draw methods; it holds whichever row was built last.
        /// </summary>
        private string line;
        

        public Ticket() { }


        /// <summary>
        /// Logo drawn by DrawImage. DrawImage may replace the field with a resized copy, and the
        /// page handlers dispose it after printing.
        /// </summary>
        public Image HeaderImage
        {
            set
            {
                if (headerImage != value)
                {
                    headerImage = value;
                }
            }
            get { return headerImage; }
        }

        /// <summary>
        /// Drawn by DrawFooterImage only when the barcode setting or blValeDescuento is on; drawing
        /// replaces the field with a 72 dpi copy.
        /// </summary>
        public Image FooterImage
        {
            set
            {
                if (footerImage != value)
                {
                    footerImage = value;
                }
            }
            get
            {
                return footerImage;
            }
        }

        public int MaxChar
        {
            get { return maxChar; }
            set
            {
                if (value != maxChar)
                {
                    maxChar = value;
                }
            }
        }
        public int MaxCharDescription
        {
            get { return maxCharDescription; }
            set
            {
                if (value != maxCharDescription)
                {
                    maxCharDescription = value;
                }
            }
        }
        public int FontSize
        {
            get { return fontSize; }
            set
            {
                if (value != fontSize)
                {
                    fontSize = value;
                }
            }
        }
        public string FontName
        {
            get { return fontName; }
            set
            {
                if (value != fontName)
                {
                    fontName = value;
                }
            }
        }

        public void AddHeaderLine(string line)
        {
            headerLines.Add(line);
        }
        public void AddSubHeaderLine(string line)
        {
            subHeaderLines.Add(line);
        }
        /// <summary>
        /// Each item is stored as one string produced by OrderItem; quantity, name, price and total
        /// are pulled back out of it when drawing.
        /// </summary>
        public void AddItem(string cantidad, string item, string price, string total)
        {
            var i = new OrderItem(char.Parse("?"));
            items.Add(i.GenerateItem(cantidad, item, price, total));
        }

        /// <summary>
        /// Each total is stored as one OrderTotal string, split again into amount and name by
        /// DrawTotales.
        /// </summary>
        public void AddTotal(string name, string price)
        {
            var t = new OrderTotal(char.Parse("?"));
            totales.Add(t.GenerateTotal(name, price));
        }

        public void AddFooterLine(string line)
        {
            footerLines.Add(line);
        }

        public void setObservacion(string ob)
        {
            observacion = ob;
        }


        /// <summary>
        /// Returns maxChar - lenght spaces, so text appended after it ends at column maxChar. A
        /// 5-character amount with maxChar 44 gets 39 spaces. When lenght is maxChar or more the
        /// loop doesn't run and the result is empty.
        /// </summary>
        private string AlignRightText(int lenght)
        {
            string l = "";
            for (int i = maxChar - lenght, j = 0; j < i; ++j)
            {
                l += " ";
            }
            return l;
        }
        /// <summary>
        /// Builds a separator of maxChar box-drawing dash characters, spanning the full row width.
        /// </summary>
        private string DottedLine()
        {
            string l = "";
            for (int i = 0; i < maxChar; ++i)
            {
                l += "─";
            }
            return l;
        }

        /// <summary>
        /// Exact, case-sensitive match against the installed printer names; returns false when none
        /// matches.
        /// </summary>
        public bool PrinterExists(String impresora)
        {
            foreach (String printer in PrinterSettings.InstalledPrinters)
            {
                if (impresora == printer) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Prints the full sales ticket. ajustarAncho must run before the Font is built, because it
        /// can lower fontSize to 6 and it sets the column heading that DrawItems uses.
        /// </summary>
        public void PrintTicket(string impresora)
        {
             pr = new PrintDocument();
             pr.PrinterSettings.PrinterName = impresora;
        
             // Custom paper 80 by 999999999 in PaperSize units (hundredths of an inch), with a
             // page range of 1 to 10.
             pr.PrinterSettings.DefaultPageSettings.PaperSize = new PaperSize("First custom size", 80, 999999999);
             pr.PrinterSettings.FromPage = 1;
             pr.PrinterSettings.ToPage = 10;            
        

             ajustarAncho();
             
             printFont = new Font(fontName, fontSize);
            
             PrinterSettings ps = new PrinterSettings();
             // Looks up the Tabloid entry of the default printer (a new PrinterSettings) and
             // assigns it. FirstOrDefault yields null when that printer lists no Tabloid size.
             PaperSize tabloidSize = ps.PaperSizes.Cast<PaperSize>().AsQueryable().Where(paperSize => paperSize.Kind == PaperKind.Tabloid).FirstOrDefault();
             pr.PrinterSettings.DefaultPageSettings.PaperSize = tabloidSize;

             // pr_PrintPage is raised for each page while Print runs.
             pr.PrintPage += new PrintPageEventHandler(pr_PrintPage);

             pr.Print();
        }

         /// <summary>
         /// Derives the ticket width and tightens maxChar, maxCharDescription and, for the
         /// narrowest widths, fontSize. The width is the paper width in hundredths of an inch
         /// divided by 3.937 (millimetres), rounded half away from zero. If the strTamanoTicket
         /// setting is anything but 1, the setting itself becomes the width.
         /// </summary>
         private void ajustarAncho()
         {
            try {
                // A paper width of 228 gives 57.9, which rounds to 58.
                Int32 ancho_ticket = (int) Math.Round((pr.DefaultPageSettings.PaperSize.Width / 3.937), 0, MidpointRounding.AwayFromZero);

                // A non-numeric setting throws here and lands in the catch.
                if (Convert.ToInt32(Settings.Default.strTamanoTicket) != 1)
                {
                    ancho_ticket = Convert.ToInt32(Settings.Default.strTamanoTicket);
                }


                // Loads the units/description heading from translation. If it has at least two
                // space-separated words, only the first two are kept, joined by three spaces.
                strUnidadesYDescripcion = new FormBase().PerformTranslate("TIC_UNIDADES_DESC", TranslationType.demo_form1);
                string[] headers = strUnidadesYDescripcion.Split(' ');

                if (headers.Length > 1)
                {
                    string unidadesNombre = headers[0];
                    string descripcionNombre = headers[1];
                    strUnidadesYDescripcion = unidadesNombre + "   " + descripcionNombre;
                }

                // Width bands subtract from the current values: 75-77 by 2, 71-74 by 4, 67-70 by
                // 6, 63-66 by 8, 59-62 by 10, 55-58 by 13, 52-54 by 14. Widths outside every band,
                // such as 78 or above, leave them unchanged. Starting from 44/26, a width of 58
                // gives 31/13.
                if (ancho_ticket == 76 || ancho_ticket == 75 || ancho_ticket == 77)
                {
                    maxChar = maxChar - 2;
                    maxCharDescription = maxCharDescription - 2;
                }

                if (ancho_ticket == 72 || ancho_ticket == 71 || ancho_ticket == 73 || ancho_ticket == 74)
                {
                    maxChar = maxChar - 4;
                    maxCharDescription = maxCharDescription - 4;
                }

                if (ancho_ticket == 70 || ancho_ticket == 69 || ancho_ticket == 68 || ancho_ticket == 67)
                {
                    maxChar = maxChar - 6;
                    maxCharDescription = maxCharDescription - 6;
                }

                if (ancho_ticket == 66 || ancho_ticket == 65 || ancho_ticket == 64 || ancho_ticket == 63)
                {
                    maxChar = maxChar - 8;
                    maxCharDescription = maxCharDescription - 8;
                }

                if (ancho_ticket == 62 || ancho_ticket == 61 || ancho_ticket == 60 || ancho_ticket == 59)
                {
                    maxChar = maxChar - 10;
                    maxCharDescription = maxCharDescription - 10;
                }

                if (ancho_ticket == 57 || ancho_ticket == 58 || ancho_ticket == 56 || ancho_ticket == 55)
                {
                    maxChar = maxChar - 13;
                    maxCharDescription = maxCharDescription - 13;
                }

                if (ancho_ticket == 54 || ancho_ticket == 53 || ancho_ticket == 52)
                {
                    maxChar = maxChar - 14;
                    maxCharDescription = maxCharDescription - 14;
                }


                // Widths 44-51 also switch to a 6-point font and a fixed short heading; alongside
                // the smaller font they subtract only 12 or 13, less than the 52-54 band.
                if (ancho_ticket == 50 || ancho_ticket == 49 || ancho_ticket == 51 || ancho_ticket == 48)
                {
                    fontSize = 6;
                    strUnidadesYDescripcion = "UDs DESCRI";
                    maxChar = maxChar - 12;
                    maxCharDescription = maxCharDescription - 12;
                }

                if (ancho_ticket == 47 || ancho_ticket == 46 || ancho_ticket == 45 || ancho_ticket == 44)
                {
                    fontSize = 6;
                    strUnidadesYDescripcion = "UDs DESCRI";
                    maxChar = maxChar - 13;
                    maxCharDescription = maxCharDescription - 13;
                }

                
            } catch (Exception e)
            {
                // Any exception in the adjustment shows the printer-settings message and sets
                // errorImpresion. The caller then continues with whatever values were already
                // changed.
                MessageBox.Show(new FormBase().PerformTranslate("TPV_ERR_AJUSTES_IMPRESORA", TranslationType.demo_form1), "ValvaVan", MessageBoxButtons.OK);
                errorImpresion = true;
            }
            
        }


        /// <summary>
        /// Prints a campaign coupon: header image and lines, couponHeader, one block per offers
        /// row, couponFooter, footer lines and footer image.
        /// </summary>
        public void printCampaingCoupon(string impresora)
        {

            // When the previous adjustment failed, this call only reports it, clears the flag and
            // prints nothing.
            if (!errorImpresion)
            {
                pr = new PrintDocument();

                pr.PrinterSettings.PrinterName = impresora;

                ajustarAncho();

                printFont = new Font(fontName, fontSize);

                pr.PrintPage += new PrintPageEventHandler(pr_PrintCampaingCuopon);


                pr.Print();
            }
            else
            {
                MessageBox.Show(new FormBase().PerformTranslate("TPV_ERR_AJUSTES_IMPRESORA2", TranslationType.demo_form1), "ValvaVan", MessageBoxButtons.OK);
                errorImpresion = false;
            }

        }

        /// <summary>
        /// Delegates straight to printJustificante2.
        /// </summary>
        public void printJustificante(string impresora)
        {
            printJustificante2(impresora);
        }

        /// <summary>
        /// Prints a receipt with header, sub-header, totals, observation and signature box, using
        /// the same paper setup as PrintTicket.
        /// </summary>
        public void printJustificante2(string impresora)
        {

            if (!errorImpresion)
            {

                pr = new PrintDocument();

                pr.PrinterSettings.PrinterName = impresora;

                pr.PrinterSettings.DefaultPageSettings.PaperSize = new PaperSize("First custom size", 80, 999999999);
                pr.PrinterSettings.FromPage = 1;
                pr.PrinterSettings.ToPage = 10;


                ajustarAncho();

                printFont = new Font(fontName, fontSize);

                PrinterSettings ps = new PrinterSettings();
                PaperSize tabloidSize = ps.PaperSizes.Cast<PaperSize>().AsQueryable().Where(paperSize => paperSize.Kind == PaperKind.Tabloid).FirstOrDefault();
                pr.PrinterSettings.DefaultPageSettings.PaperSize = tabloidSize;

                pr.PrintPage += new PrintPageEventHandler(pr_PrintJustificante);

                pr.Print(); 
            }
            else
            {
                MessageBox.Show(new FormBase().PerformTranslate("TPV_ERR_AJUSTES_IMPRESORA2", TranslationType.demo_form1), "ValvaVan", MessageBoxButtons.OK);
                errorImpresion = false;
            }
        }


        /// <summary>
        /// Coupon page: no items or totals, only the sequence above, all on one page.
        /// </summary>
        private void pr_PrintCampaingCuopon(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            gfx = e.Graphics;

            //Impresión inicial
            DrawImage();
            DrawHeader();

            DrawCouponHeader();

            DrawOffers();

            DrawCouponFooter();

            DrawFooter();

            DrawFooterImage();

        }


        private void pr_PrintPage_old(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            gfx = e.Graphics;
            int pageHeight = e.MarginBounds.Height;

            DrawImage();
            DrawHeader();
            DrawSubHeader();
            
            if (items != null && items.Count > 0)
            {
               
                DrawItems();
            }

            if (e.HasMorePages)
            {
                DrawTotales();
                DrawFooter();
                DrawFooterImage();
                if (headerImage != null)
                {
                    HeaderImage.Dispose();
                    headerImage.Dispose();
                }

                if (footerImage != null)
                {
                    FooterImage.Dispose();
                    footerImage.Dispose();
                }
            }
        }

        /// <summary>
        /// Main ticket page. Millimetre units make topMargin, leftMargin, the font's line height
        /// and the image offsets all millimetres.
        /// </summary>
        private void pr_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            gfx = e.Graphics;
            int pageHeight = e.MarginBounds.Height;

            if (imprimirCabecera == true )
            {
                DrawImage();
                DrawHeader();
                DrawSubHeader();
            }

            if (items != null && items.Count > 0)
            {
                // DrawItems clears impresioncontinua once its closing separator is drawn. With the
                // shown DrawItems this happens on the first call, because the last item sets
                // producto_actual to items.Count.
                while(impresioncontinua)
                {
                    DrawItems();
                }
            } 

            // e.HasMorePages starts false and isn't set here. So totals, footer and footer image
            // always follow on this page, no second page is requested, and the images are then
            // disposed.
            if (e.HasMorePages == false)
            {
                DrawTotales();
                DrawFooter();
                DrawFooterImage();
                if (headerImage != null)
                {
                    HeaderImage.Dispose();
                    headerImage.Dispose();
                }

                if (footerImage != null)
                {
                    FooterImage.Dispose();
                    footerImage.Dispose();
                }

            }
        }

        /// <summary>
        /// Receipt page order: header block, blank row, totals, observation, signature box, footer.
        /// Only the header image is disposed at the end.
        /// </summary>
        private void pr_PrintJustificante(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            gfx = e.Graphics;

            DrawImage();
            DrawHeader();
            DrawSubHeader();
            DrawEspacio();

            DrawTotales();

            DrawObservacion();
            DrawCuadroFirma();

            DrawFooter();

            if (headerImage != null)
            {
                HeaderImage.Dispose();
                headerImage.Dispose();
            }
        }


        /// <summary>
        /// Row top is topMargin + count × line height + imageHeight, all in page units. With
        /// topMargin 3, count 4, a 3.5 mm line height and imageHeight 20, the result is 37.
        /// </summary>
        private float YPosition()
        {
            return topMargin + (count * printFont.GetHeight(gfx) + imageHeight);
        }

        /// <summary>
        /// Right edge of the signature box: PrinterResolution.X × 100 / paper width, computed in
        /// integer arithmetic before conversion to float. X 203 with width 315 gives 20300 / 315 =
        /// 64.
        /// </summary>
        private float RightPosition()
        {
            return pr.PrinterSettings.DefaultPageSettings.PrinterResolution.X * 100 / pr.PrinterSettings.DefaultPageSettings.PaperSize.Width;
        }

       
        /// <summary>
        /// Draws the logo at the current row and sets imageHeight so every later row sits below it.
        /// The offset is pixel height / 58 × 16, rounded, plus 4: a 116-pixel logo gives 36. Any
        /// error skips the logo and leaves imageHeight unchanged.
        /// </summary>
        private void DrawImage()
        {
     
            if (headerImage != null && !Settings.Default.blDesactivarImagenTicket)
            {
                try
                {
                    decimal relativeHeight = (((decimal)headerImage.Height / 58) * 16);
                    relativeHeight = (int)Math.Round(relativeHeight) + 4;

                    GraphicsUnit unit = GraphicsUnit.Millimeter;

                    // Images above 91 dpi are drawn with points as the unit; others use
                    // millimetres.
                    if(headerImage.HorizontalResolution > 91)
                    {
                         unit = GraphicsUnit.Point;
                    }


                    // Below width 72, the logo is replaced by a 100 × 33 base scaled by 1 +
                    // width/72 and truncated. Width 58 gives 1.805…, so 180 × 59. The offset is
                    // then recomputed without rounding or the +4: 59/58×16 → 16. The field now
                    // holds the resized copy, so a later call starts from it.
                    if (Convert.ToDecimal(Settings.Default.strTamanoTicket) < 72m)
                    {

                        decimal percentage = decimal.One + Convert.ToDecimal(Settings.Default.strTamanoTicket) / 72m;

                        headerImage = new Bitmap(headerImage, new Size(decimal.ToInt32(100 * (percentage)), decimal.ToInt32(33 * (percentage))));
                        relativeHeight = (((decimal)headerImage.Height / 58) * 16);
                    }

                    // The three points are the destination's upper-left, upper-right and
                    // lower-left corners, matching the image's own size at leftMargin and the
                    // current row.
                    gfx.DrawImage(headerImage, new Point[] {new Point((int)leftMargin, (int)YPosition()), 
                                             new Point((int)leftMargin + headerImage.Width, (int)YPosition()), 
                                             new Point((int)leftMargin, (int)YPosition() + headerImage.Height)},
                                             new Rectangle(new Point(0, 0), HeaderImage.Size),
                                             unit);

                    imageHeight = (int)relativeHeight;

                } catch(Exception e)
                {

                }
            }
        }

        /// <summary>
        /// Draws the footer image when footerImage is set and either the barcode setting or
        /// blValeDescuento is on; &amp;&amp; binds tighter than ||. A 72 dpi copy replaces the
        /// field first, so the resolution check below picks millimetres.
        /// </summary>
        private void DrawFooterImage()
        {
            if(footerImage != null && Settings.Default.blImprimirCodigoBarrasTicket || footerImage != null && blValeDescuento )
            {
                try {


                    Bitmap RescaleImage = new Bitmap(footerImage);
                    RescaleImage.SetResolution(72, 72);

                    footerImage = RescaleImage;

                    decimal relativeHeight = (((decimal)footerImage.Height / 58) * 16);
                    relativeHeight = (int)Math.Round(relativeHeight) + 4;

                    GraphicsUnit unit = GraphicsUnit.Millimeter;

                    if (footerImage.HorizontalResolution > 91)
                    {
                        unit = GraphicsUnit.Point;
                    }

                    // Adds (maxChar - 8) / 2 in integer division to leftMargin, which is 18 for
                    // maxChar 44. An image exactly 60 pixels high is placed at 5 instead. The
                    // shift stays in leftMargin afterwards.
                    leftMargin += (maxChar - 8) / 2;

                    if(footerImage.Height == 60)
                    {
                        leftMargin = 5;
                    }


                    // Below width 60 the image becomes a 100 × 33 base scaled by 1 + width/120:
                    // width 58 gives 1.483…, so 148 × 48.
                    if (Convert.ToDecimal(Settings.Default.strTamanoTicket) < 60m)
                    {
                        decimal percentage = decimal.One + Convert.ToDecimal(Settings.Default.strTamanoTicket) / 120m;

                        footerImage = new Bitmap(footerImage, new Size(decimal.ToInt32(100 * (percentage)), decimal.ToInt32(33 * (percentage))));
                        relativeHeight = (((decimal)footerImage.Height / 58) * 16);
                    }


                    gfx.DrawImage(footerImage, new Point[] {new Point((int)leftMargin, (int)YPosition()),
                                             new Point((int)leftMargin + footerImage.Width, (int)YPosition()),
                                             new Point((int)leftMargin, (int)YPosition() + footerImage.Height)},
                                              new Rectangle(new Point(0, 0), footerImage.Size),
                                              unit);

                    // Replaces the logo offset in imageHeight for any rows drawn after this.
                    imageHeight = (int)relativeHeight;
                    
                }
                catch (Exception ex)
                {
                    // Errors are swallowed and the image is not drawn.
                    ex.ToString();
                }
            }
        }

        /// <summary>
        /// Wraps each header line into maxChar-wide rows. A length-100 line with maxChar 44 draws
        /// characters 0-43, then 44-87, then the 12-character rest. An 88-character line gives two
        /// full rows, the second coming from the remainder step.
        /// </summary>
        private void DrawHeader()
        {
            foreach (string l in headerLines)
            {

                if (l.Length > maxChar)
                {
                    int startIndex = 0;
                    for (int i = l.Length; i > maxChar; i -= maxChar)
                    {
                        line = l.Substring(startIndex, maxChar);
                        gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                        count++;
                        startIndex += maxChar;
                    }
                    line = l;
                    gfx.DrawString(line.Substring(startIndex, line.Length - startIndex), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;
                }
                else
                {

                    line = l;
                    gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;
                }
            }
            // No count++ follows the separator. DrawEspacio's empty row lands at the same position
            // and its increment moves past the separator, so no blank row follows.
            line = DottedLine();
            gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());

            DrawEspacio();
        }

        /// <summary>
        /// Draws couponHeader as one unwrapped row, then one blank row.
        /// </summary>
        private void DrawCouponHeader()
        {
           
                gfx.DrawString(couponHeader, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                count++;

                DrawEspacio();
            

        }

        /// <summary>
        /// Draws couponFooter as one unwrapped row, then one blank row.
        /// </summary>
        private void DrawCouponFooter()
        {
           
                gfx.DrawString(couponFooter, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                count++;

                DrawEspacio();
            
        }

        /// <summary>
        /// Same wrapping and separator handling as DrawHeader, applied to the sub-header lines.
        /// </summary>
        private void DrawSubHeader()
        {
            foreach (string l in subHeaderLines)
            {

                if (l.Length > maxChar)
                {
                    int startIndex = 0;
                    for (int i = l.Length; i > maxChar; i -= maxChar)
                    {
                        line = l;
                        gfx.DrawString(line.Substring(startIndex, maxChar), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                        count++;
                        startIndex += maxChar;
                    }
                    line = l;
                    gfx.DrawString(line.Substring(startIndex, line.Length - startIndex), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;
                }
                else
                {
                    line = l;
                    gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;
                }
            }
            line = DottedLine();
            gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());

            DrawEspacio();
        }

        /// <summary>
        /// One block per offers row: heading text in 18-point bold and foot text in 8 point, both
        /// centred in a 75-wide rectangle at leftMargin, then a separator. The heading advances
        /// count by 9 rows of printFont height and the foot text by 6, because these fonts are
        /// larger than one printFont row.
        /// </summary>
        private void DrawOffers()
        {

            Font printFontBig = new Font("Courrier New", 18, FontStyle.Bold);
            Font printFontLittle = new Font("Courrier New", 8, FontStyle.Regular);

            float left = leftMargin;
            float ypos = YPosition();

            float width = 75;
            float height = 150;

            // Create string formatting options (used for alignment)
            StringFormat formatting = new StringFormat();
            formatting.Alignment = StringAlignment.Center;

            //Recuperar parametros dinámicos
            for (int i = 0; i < offers.Rows.Count; i++)
            {


                // Draw String - example 2 - align the string to the center of the rectangle; it does not matter that it
                // doesn't fit into the rectangle
                RectangleF r1 = new RectangleF(left, YPosition(), width, height);
                gfx.DrawString(offers.Rows[i]["texto_cabecera"].ToString(), printFontBig, myBrush, r1, formatting);
                count += 9;

                RectangleF r2 = new RectangleF(left, YPosition(), width, height);
                gfx.DrawString(offers.Rows[i]["texto_pie"].ToString(), printFontLittle, myBrush, r2, formatting);
                count += 6;

                gfx.DrawString(DottedLine(), printFontLittle, myBrush, leftMargin, YPosition(), new StringFormat());
                count++;
            }

        }

        /// <summary>
        /// Units/description column heading, set by ajustarAncho and drawn by DrawItems; it stays
        /// null until ajustarAncho has reached its assignment.
        /// </summary>
        string strUnidadesYDescripcion;

        private void DrawItems_old()
        {

            var itemcls = new OrderItem(char.Parse("?"));

            gfx.DrawString(strUnidadesYDescripcion, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
            line = new FormBase().PerformTranslate("TIC_PVP_TOT", TranslationType.demo_form1);
            
            //Añadimos tabulación de texto abajo
            line = AlignRightText(line.Length) + line;

            gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
            count++;
            DrawEspacio();

            foreach (string i in items)
            {
                line = itemcls.GetItemCantidad(i);
                gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                line = itemcls.GetItemPrice(i);
                line = AlignRightText(line.Length + 9) + line;
                gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                line = itemcls.GetItemTotal(i);
                line = AlignRightText(line.Length) + line;
                gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());

                string name = itemcls.GetItemName(i);
                string placeholdernombre = "      ";
                int desplazamiento = placeholdernombre.Length;

                leftMargin = 0;
                if (name.Length > maxCharDescription - desplazamiento)
                {

                    int startIndex = 0;
                    int length = name.Length;
                    int lenght_x = 0;
                    string nombre_producto = "";
                    string linea_final = "";

                    for (; length > (maxCharDescription - desplazamiento); length -= (maxCharDescription - desplazamiento))
                    {

                        line = itemcls.GetItemName(i);
                        nombre_producto = line.Substring(startIndex, maxCharDescription -desplazamiento);
                        linea_final = placeholdernombre + nombre_producto.TrimStart(' ');
                        gfx.DrawString(linea_final, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                        count++;
                        startIndex += (maxCharDescription - desplazamiento);
                    }
                    line = itemcls.GetItemName(i);
                    nombre_producto = line.Substring(startIndex, (line.Length - startIndex));
                    linea_final = placeholdernombre + nombre_producto.TrimStart(' ');
                    gfx.DrawString(placeholdernombre + line.Substring(startIndex, line.Length - startIndex).TrimStart(' '), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;
                }
                else
                {
                    gfx.DrawString(placeholdernombre + itemcls.GetItemName(i), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;
                }
            }
            leftMargin = 0;
            DrawEspacio();

            line = DottedLine();
            gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
            count++;

            DrawEspacio();
        }


        /// <summary>
        /// Draws item rows from producto_actual onward. Each item puts quantity, price and total on
        /// one row, and its name starts on that same row behind a six-space indent, wrapping into
        /// further rows.
        /// </summary>
        private void DrawItems()
        {

            var itemcls = new OrderItem(char.Parse("?"));


            //Controlar productos entre páginas
            if (imprimirCabecera == true)
            {
                // Column headings: units/description at the left, the translated price/total label
                // right-aligned on the same row, then a blank row.
                gfx.DrawString(strUnidadesYDescripcion, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                line = new FormBase().PerformTranslate("TIC_PVP_TOT", TranslationType.demo_form1);

                //Añadimos tabulación de texto abajo
                line = AlignRightText(line.Length) + line;

                gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                count++;
                DrawEspacio();

            }

            // producto_actual is a field, so a later call resumes from it.
            for (int i = producto_actual; i < items.Count; i++)
            {

                string x = items[i].ToString();

                
                // Quantity goes at the left. The price is padded for length+9, so it ends nine
                // columns before the right edge, and the total ends at the edge. None of these
                // advance count, so they share one row.
                line = itemcls.GetItemCantidad(x);
                gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                line = itemcls.GetItemPrice(x);
                line = AlignRightText(line.Length + 9) + line;
                gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                line = itemcls.GetItemTotal(x);
                line = AlignRightText(line.Length) + line;
                gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());

                string name = itemcls.GetItemName(x);
                string placeholdernombre = "      ";
                int desplazamiento = placeholdernombre.Length;

                // leftMargin is set to 0 for the name and everything drawn after it.
                leftMargin = 0;
                // Names longer than maxCharDescription - 6 are cut into chunks of that size, each
                // drawn behind six spaces with its leading spaces trimmed. With maxCharDescription
                // 26 the chunks are 20: a 45-character name gives rows of 20, 20 and 5, and
                // exactly 40 gives two rows of 20.
                if (name.Length > maxCharDescription - desplazamiento)
                {

                    int startIndex = 0;
                    int length = name.Length;
                    int lenght_x = 0;
                    string nombre_producto = "";
                    string linea_final = "";

                    for (; length > (maxCharDescription - desplazamiento); length -= (maxCharDescription - desplazamiento))
                    {

                        line = itemcls.GetItemName(x);
                        nombre_producto = line.Substring(startIndex, maxCharDescription - desplazamiento);
                        linea_final = placeholdernombre + nombre_producto.TrimStart(' ');
                        gfx.DrawString(linea_final, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                        count++;
                        startIndex += (maxCharDescription - desplazamiento);
                    }
                    line = itemcls.GetItemName(x);
                    nombre_producto = line.Substring(startIndex, (line.Length - startIndex));
                    linea_final = placeholdernombre + nombre_producto.TrimStart(' ');
                    gfx.DrawString(placeholdernombre + line.Substring(startIndex, line.Length - startIndex).TrimStart(' '), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;
                }
                else
                {
                    gfx.DrawString(placeholdernombre + itemcls.GetItemName(x), printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;
                }

           
                // When count passes 80 or the last item is reached, producto_actual moves past the
                // current item. The loop keeps going, so every remaining item is drawn in this
                // call and the last iteration leaves producto_actual at items.Count.
                if (count > 80 || i >= (items.Count - 1 )  )
                {
                    producto_actual = i+1;
                }

                
            }

            // Closing block: blank row, separator, blank row, then stops pr_PrintPage's loop.
            if (producto_actual >= items.Count)
            {
                leftMargin = 0;
                DrawEspacio();

                line = DottedLine();
                gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                count++;

                DrawEspacio();
                impresioncontinua = false;
            }
        }

        /// <summary>
        /// Each total takes one row: the amount right-aligned to maxChar and the name behind six
        /// spaces. leftMargin is reset after the first amount, so only that amount uses any earlier
        /// offset. Two blank rows follow the list.
        /// </summary>
        private void DrawTotales()
        {
            var totalesls = new OrderTotal(char.Parse("?"));

            foreach (string t in totales)
            {
                
                line = totalesls.GetTotalCantidad(t);
                line = AlignRightText(line.Length) + line;
                gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());

                leftMargin = 0;

                line = "      " + totalesls.GetTotalName(t);

                gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                count++;

            }
            leftMargin = 0;
            DrawEspacio();

            DrawEspacio();
        }

        /// <summary>
        /// Footer lines up to maxChar take one row each. Longer lines are split by
        /// Tools.DividirString into maxChar pieces. count is raised before each piece, which leaves
        /// the current row empty, and once more after the last; the pieces use a centred line
        /// alignment, unlike the short lines.
        /// </summary>
        private void DrawFooter()
        {

            StringFormat formatting = new StringFormat();
            formatting.LineAlignment = StringAlignment.Center;
            foreach (string l in footerLines)
            {

                if (l.Length > maxChar)
                {
                    foreach (string s in Tools.DividirString(l, maxChar))
                    {
                        count++;
                        gfx.DrawString(s, printFont, myBrush, leftMargin, YPosition(), formatting);
                    }
                    count++;
                }
                else
                {
                    line = l;

                    gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                    count++;
                }
            }
            leftMargin = 0;

            DrawEspacio();
        }

        /// <summary>
        /// Advances one row. The empty string draws nothing visible, so the only effect is count++.
        /// </summary>
        private void DrawEspacio()
        {

            line = "";
            gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
            count++;

        }

        /// <summary>
        /// Narrows maxChar by 7 for the observation text, indented at 9 with its title at 6;
        /// maxChar is restored near the end of the try block. The title row is passed by
        /// DrawEspacio, not by its own increment. An empty observation produces only the restore
        /// and one blank row.
        /// </summary>
        private void DrawObservacion()
        {

            StringFormat formatting = new StringFormat();
            formatting.LineAlignment = StringAlignment.Near;

            string observationString = new FormBase().PerformTranslate("TIC_OBSERVATION", TranslationType.demo_form1);
            int maxCharTemp = maxChar;
            maxChar -= 7;

            try
            {
                if (observacion.Length > 0)
                {

                    leftMargin = 9;
                    gfx.DrawString(observationString, printFont, myBrush, leftMargin - 3, YPosition(), formatting);
                    DrawEspacio();

                    

                    if (observacion.Length > maxChar)
                    {
                        foreach (string s in Tools.DividirString(observacion, maxChar))
                        {
                            gfx.DrawString(s, printFont, myBrush, leftMargin, YPosition(), formatting);
                            count++;
                        }
                    }
                    else
                    {
                        line = observacion;

                        gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
                        count++;
                    }
                }
                leftMargin = 0;
                maxChar = maxCharTemp;
                DrawEspacio();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Draws the translated signature label and a blank row, then a box from leftMargin to
        /// RightPosition(). The top edge is at the current row; count then advances five rows, the
        /// side edges run from the top corners down to that row, and the bottom edge is drawn
        /// there.
        /// </summary>
        private void DrawCuadroFirma()
        {

            line = new FormBase().PerformTranslate("TIC_FIRMA", TranslationType.demo_form1);

            gfx.DrawString(line, printFont, myBrush, leftMargin, YPosition(), new StringFormat());
            count++;
            DrawEspacio();



            // The int casts truncate the box coordinates to whole page units (millimetres).
            gfx.DrawLine(new Pen(myBrush, 1), new Point((int)leftMargin, (int)YPosition()), new Point((int)RightPosition(), (int)YPosition()));//arriba
            Point pointStart = new Point((int)leftMargin, (int)YPosition());
            Point pointEnd = new Point((int)RightPosition(), (int)YPosition());
            count++;
            count++;
            count++;
            count++;
            count++;


            Point pointIzquierda = new Point((int)leftMargin, (int)YPosition());
            Point pointDerecha = new Point((int)RightPosition(), (int)YPosition());

            // pointStart/pointEnd were taken before the five increments and
            // pointIzquierda/pointDerecha after, so each side edge spans five rows.
            gfx.DrawLine(new Pen(myBrush, 1), pointStart, pointIzquierda);//izquierda
            gfx.DrawLine(new Pen(myBrush, 1), pointEnd, pointDerecha);//derecha
            gfx.DrawLine(new Pen(myBrush, 1), new Point((int)leftMargin, (int)YPosition()), new Point((int)RightPosition(), (int)YPosition()));
            // Moves past the bottom edge so later rows start below the box.
            count++;

           
        }



    }
}
