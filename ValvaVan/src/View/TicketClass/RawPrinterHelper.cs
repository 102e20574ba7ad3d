using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace ValvaVan.View.TicketClass
{
    /// <summary>
    /// Builds an ESC/POS ticket (header, sub-header, items, totals, footer, cut) and sends the raw
    /// bytes to the named printer through the Windows spooler. Where that printer cannot be reached
    /// through a spooler (any system without winspool, or an unknown name) the bytes are appended to
    /// the file "&lt;printer name&gt;.prn" in the current directory: the ticket printer and cash
    /// drawer stand-in.
    /// </summary>
    public class RawPrinterHelper
    {
        private const string ESC = "\x1B", GS = "\x1D";
        private const int ANCHO = 42;
        private static readonly Encoding codificacion = Encoding.GetEncoding(1252);

        private readonly string strImpresora;
        private readonly List<string> cabecera = new List<string>(), subCabecera = new List<string>(), pie = new List<string>();
        private readonly List<string[]> items = new List<string[]>(), totales = new List<string[]>();

        public RawPrinterHelper(string printerName)
        {
            strImpresora = printerName;
        }

        public void addHeaderLine(string line) { cabecera.Add(line ?? ""); }
        public void addSubHeaderLine(string line) { subCabecera.Add(line ?? ""); }
        public void addFooterLine(string line) { pie.Add(line ?? ""); }
        public void addItem(string cantidad, string item, string price, string total) { items.Add(new[] { cantidad ?? "", item ?? "", price ?? "", total ?? "" }); }
        public void addTotal(string name, string price) { totales.Add(new[] { name ?? "", price ?? "" }); }

        /// <summary>Sales ticket: every part, items included.</summary>
        public bool print()
        {
            return SendStringToPrinter(strImpresora, componer(true));
        }

        /// <summary>Receipt (movement, closing, voucher, payment): the same without the item list.</summary>
        public bool printJustificante()
        {
            return SendStringToPrinter(strImpresora, componer(false));
        }

        private string componer(bool conItems)
        {
            var sb = new StringBuilder();
            // Initialise, code page WPC1252, centred bold header.
            sb.Append(ESC + "@" + ESC + "t\x10" + ESC + "a\x01" + ESC + "E\x01");
            cabecera.ForEach(l => sb.Append(l + "\n"));
            sb.Append(ESC + "E\x00");
            subCabecera.ForEach(l => sb.Append(l + "\n"));
            sb.Append(ESC + "a\x00" + new string('-', ANCHO) + "\n");
            if (conItems)
            {
                foreach (string[] i in items)
                {
                    int anchoNombre = ANCHO - 5 - 18;
                    string nombre = i[1];
                    sb.Append(ajustar(i[0], 4) + " " + ajustar(nombre, anchoNombre) + i[2].PadLeft(9) + i[3].PadLeft(9) + "\n");
                    for (int p = anchoNombre; p < nombre.Length; p += anchoNombre)
                        sb.Append("     " + nombre.Substring(p, Math.Min(anchoNombre, nombre.Length - p)) + "\n");
                }
                sb.Append(new string('-', ANCHO) + "\n");
            }
            foreach (string[] t in totales)
                sb.Append(t[0].PadRight(Math.Max(0, ANCHO - t[1].Length - 1)) + " " + t[1] + "\n");
            sb.Append(ESC + "a\x01");
            pie.ForEach(l => sb.Append(l + "\n"));
            // Feed and partial cut.
            sb.Append(ESC + "a\x00\n\n\n\n" + GS + "V\x42\x00");
            return sb.ToString();
        }

        private static string ajustar(string texto, int ancho)
        {
            return texto.Length > ancho ? texto.Substring(0, ancho) : texto.PadRight(ancho);
        }

        /// <summary>Sends the text as raw bytes (Windows-1252, one byte per character) to the printer.</summary>
        public bool SendStringToPrinter(string szPrinterName, string szString)
        {
            byte[] bytes = codificacion.GetBytes(szString);
            if (Environment.OSVersion.Platform == PlatformID.Win32NT && enviarSpooler(szPrinterName, bytes))
                return true;
            string nombre = new string((string.IsNullOrEmpty(szPrinterName) ? "impresora" : szPrinterName)
                .Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            using (var fs = new FileStream(nombre + ".prn", FileMode.Append, FileAccess.Write))
                fs.Write(bytes, 0, bytes.Length);
            return true;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFOW
        {
            public string pDocName = "Ticket";
            public string pOutputFile = null;
            public string pDataType = "RAW";
        }

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFOW di);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        private static bool enviarSpooler(string impresora, byte[] bytes)
        {
            if (!OpenPrinter(impresora, out IntPtr h, IntPtr.Zero))
                return false;
            try
            {
                if (!StartDocPrinter(h, 1, new DOCINFOW()))
                    return false;
                StartPagePrinter(h);
                bool ok = WritePrinter(h, bytes, bytes.Length, out int escritos) && escritos == bytes.Length;
                EndPagePrinter(h);
                EndDocPrinter(h);
                return ok;
            }
            finally
            {
                ClosePrinter(h);
            }
        }
    }
}
