using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace ValvaVan.AppResources.Operations
{
    /// <summary>
    /// HTML to PDF: the text of the HTML (blocks and table rows as lines, cells separated by
    /// blanks) is laid out on A4 pages in Courier 9 pt, with the header's text at the top and the
    /// footer's at the bottom of every page. Images and styles are not rendered.
    /// </summary>
    public class CGeneratePDF
    {
        private const int COLUMNAS = 95, LINEAS = 68;
        private static readonly HashSet<string> bloques = new HashSet<string> { "p", "div", "tr", "li", "ul", "ol", "table", "h1", "h2", "h3", "h4", "h5", "h6", "hr", "thead", "tbody", "tfoot", "section", "header", "footer", "center", "pre", "blockquote" };
        private static readonly Encoding ansi = Encoding.GetEncoding(1252);

        /// <summary>Writes the PDF to outputPath; with abrir it is then opened in the system viewer.</summary>
        public void Generate(string html, string outputPath, string headerHtml, string footerHtml, bool abrir = false)
        {
            List<string> cabecera = lineas(headerHtml), piePagina = lineas(footerHtml), cuerpo = lineas(html);
            int porPagina = Math.Max(1, LINEAS - cabecera.Count - piePagina.Count - 2);
            var paginas = new List<List<string>>();
            for (int i = 0; i < cuerpo.Count || i == 0; i += porPagina)
                paginas.Add(cabecera.Concat(cabecera.Count > 0 ? new[] { "" } : new string[0]).Concat(cuerpo.Skip(i).Take(porPagina)).ToList());
            File.WriteAllBytes(outputPath, escribirPdf(paginas, piePagina));
            if (abrir)
            {
                try { Process.Start(outputPath); }
                catch (System.ComponentModel.Win32Exception) { }
            }
        }

        private static List<string> lineas(string html)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(html ?? "");
            var sb = new StringBuilder();
            texto(doc.DocumentNode, sb);
            var resultado = new List<string>();
            foreach (string l in sb.ToString().Split('\n').Select(l => tabular(Regex.Replace(l, @"[ \u00A0]+", " ").Trim())))
            {
                if (l.Length == 0 && (resultado.Count == 0 || resultado.Last().Length == 0))
                    continue;
                for (int p = 0; p < Math.Max(1, l.Length); p += COLUMNAS)
                    resultado.Add(l.Substring(p, Math.Min(COLUMNAS, l.Length - p)));
            }
            while (resultado.Count > 0 && resultado.Last().Length == 0)
                resultado.RemoveAt(resultado.Count - 1);
            return resultado;
        }

        private static void texto(HtmlNode nodo, StringBuilder sb)
        {
            if (nodo.NodeType == HtmlNodeType.Comment)
                return;
            if (nodo.NodeType == HtmlNodeType.Text)
            {
                sb.Append(Regex.Replace(HtmlEntity.DeEntitize(nodo.InnerText), @"\s+", " "));
                return;
            }
            string tag = nodo.Name.ToLowerInvariant();
            if (tag == "script" || tag == "style" || tag == "head" || tag == "title")
                return;
            if (tag == "br")
            {
                sb.Append('\n');
                return;
            }
            bool bloque = bloques.Contains(tag);
            if (bloque) salto(sb);
            foreach (HtmlNode hijo in nodo.ChildNodes)
                texto(hijo, sb);
            if (tag == "td" || tag == "th") sb.Append('\t');
            if (bloque) salto(sb);
        }

        private static void salto(StringBuilder sb)
        {
            if (sb.Length > 0 && sb[sb.Length - 1] != '\n')
                sb.Append('\n');
        }

        /// <summary>Table cells (tab-separated) start at the next multiple of 12 columns, two blanks apart at least.</summary>
        private static string tabular(string linea)
        {
            var sb = new StringBuilder();
            foreach (string celda in linea.Split('\t').Select(c => c.Trim()).Where(c => c.Length > 0))
            {
                if (sb.Length > 0)
                    sb.Append(' ', 2 + (12 - (sb.Length + 2) % 12) % 12);
                sb.Append(celda);
            }
            return sb.ToString();
        }

        private static byte[] escribirPdf(List<List<string>> paginas, List<string> piePagina)
        {
            var objetos = new List<byte[]>();
            int n = paginas.Count;
            string kids = string.Join(" ", Enumerable.Range(0, n).Select(i => (4 + 2 * i) + " 0 R"));
            objetos.Add(ansi.GetBytes("<< /Type /Catalog /Pages 2 0 R >>"));
            objetos.Add(ansi.GetBytes("<< /Type /Pages /Kids [" + kids + "] /Count " + n + " >>"));
            objetos.Add(ansi.GetBytes("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>"));
            foreach (List<string> pagina in paginas)
            {
                var contenido = new StringBuilder("BT /F1 9 Tf 11 TL 40 800 Td\n");
                pagina.ForEach(l => contenido.Append("(" + escapar(l) + ") '\n"));
                contenido.Append("ET\nBT /F1 9 Tf 11 TL 40 " + (40 + 11 * piePagina.Count) + " Td\n");
                piePagina.ForEach(l => contenido.Append("(" + escapar(l) + ") '\n"));
                contenido.Append("ET");
                byte[] stream = ansi.GetBytes(contenido.ToString());
                objetos.Add(ansi.GetBytes("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objetos.Count + 2) + " 0 R >>"));
                objetos.Add(ansi.GetBytes("<< /Length " + stream.Length + " >>\nstream\n").Concat(stream).Concat(ansi.GetBytes("\nendstream")).ToArray());
            }
            using (var ms = new MemoryStream())
            {
                Action<string> escribir = s => { byte[] b = ansi.GetBytes(s); ms.Write(b, 0, b.Length); };
                escribir("%PDF-1.4\n");
                var posiciones = new List<long>();
                for (int i = 0; i < objetos.Count; i++)
                {
                    posiciones.Add(ms.Position);
                    escribir((i + 1) + " 0 obj\n");
                    ms.Write(objetos[i], 0, objetos[i].Length);
                    escribir("\nendobj\n");
                }
                long xref = ms.Position;
                escribir("xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n");
                posiciones.ForEach(p => escribir(p.ToString("D10") + " 00000 n \n"));
                escribir("trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                return ms.ToArray();
            }
        }

        private static string escapar(string linea)
        {
            return linea.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }
    }
}
