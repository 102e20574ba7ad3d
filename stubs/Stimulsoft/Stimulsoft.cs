// Stand-in for the Stimulsoft Reports API, written for this project: it loads a template path that exists, keeps
// the registered data and dictionary variables, and an export writes the requested file holding that data as
// plain text. It does not render templates, so Show, Design and Print show and print nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Print;

namespace Stimulsoft.Base.Localization
{
    public static class StiLocalization
    {
        // Localizes the vendor's viewer and designer, which this stand-in does not have.
        public static void Load(string fileName) { }
    }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion { EngineV2 }
}

namespace Stimulsoft.Report.Print
{
    public class StiPrinterSettings { public string PrinterName { get; set; } }
}

namespace Stimulsoft.Report.Dictionary
{
    public class StiVariablesCollection : List<KeyValuePair<string, string>>
    {
        public void Add(string name, string value) => Add(new KeyValuePair<string, string>(name, value));
    }

    public class StiDictionary
    {
        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();
        public void Synchronize() { }
    }
}

namespace Stimulsoft.Report
{
    public enum StiExportFormat { Pdf, Excel, Excel2007, Html, Html5, HtmlDiv, HtmlTable, Image, ImageJpeg, ImageTiff, Mht, Ods }
    public enum StiReportLanguageType { CSharp }
    public enum StiReportUnitType { Centimeters }

    public class StiReport
    {
        private readonly List<KeyValuePair<string, object>> datos = new List<KeyValuePair<string, object>>();

        public string ReportFile { get; set; }
        public string ReportAlias { get; set; }
        public string ReportGuid { get; set; }
        public string ReportName { get; set; }
        public string ReportSource { get; set; }
        public string[] ReferencedAssemblies { get; set; }
        public StiEngineVersion EngineVersion { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public StiDictionary Dictionary { get; } = new StiDictionary();
        public StiPrinterSettings PrinterSettings { get; } = new StiPrinterSettings();

        public void Load(string path)
        {
            if (!File.Exists(path)) throw new FileNotFoundException("Report template not found", path);
            ReportFile = path;
        }

        public void RegData(string name, object data)
        {
            datos.RemoveAll(d => d.Key == name);
            datos.Add(new KeyValuePair<string, object>(name, data));
        }

        public void Compile() { }
        public void Render() { }
        public void Render(bool background) { }
        public void Show() { }
        public void Design() { }
        public void Print(bool formsDialog) { }
        public void Print(bool formsDialog, System.Drawing.Printing.PrinterSettings printerSettings) { }

        public void ExportDocument(StiExportFormat format, string path)
        {
            var sb = new StringBuilder();
            sb.AppendLine(ReportFile);
            foreach (var v in Dictionary.Variables) sb.AppendLine(v.Key + "\t" + v.Value);
            foreach (var d in datos)
            {
                sb.AppendLine().AppendLine("[" + d.Key + "]");
                if (d.Value is DataTable tabla)
                {
                    sb.AppendLine(string.Join("\t", tabla.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                    foreach (DataRow fila in tabla.Rows) sb.AppendLine(string.Join("\t", fila.ItemArray));
                }
                else if (d.Value == null || d.Value is string || d.Value.GetType().IsPrimitive || d.Value is DateTime || d.Value is decimal)
                    sb.AppendLine(Convert.ToString(d.Value));
                else
                {
                    var filas = d.Value is IEnumerable lista ? lista.Cast<object>().ToList() : new List<object> { d.Value };
                    var props = filas.Count == 0 ? new System.Reflection.PropertyInfo[0] : filas[0].GetType().GetProperties();
                    sb.AppendLine(string.Join("\t", props.Select(p => p.Name)));
                    foreach (var f in filas) sb.AppendLine(string.Join("\t", props.Select(p => Convert.ToString(p.GetValue(f)))));
                }
            }
            File.WriteAllText(path, sb.ToString());
        }
    }
}
