// Stand-in for the MSDN HTML editor control, written for this project: a UserControl that holds and edits the
// HTML of the document body as text in a TextBox; the rest of a loaded file is kept around it.
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MSDN.Html.Editor
{
    public class HtmlEditorControl : UserControl
    {
        private readonly TextBox txtHtml = new TextBox { Multiline = true, AcceptsReturn = true, AcceptsTab = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        private string strInicio, strFin = "</body></html>";

        public HtmlEditorControl() { Controls.Add(txtHtml); }

        public string HeadContent { get; set; }
        public string BodyHtml { get => txtHtml.Text; set => txtHtml.Text = value ?? ""; }
        public string InnerHtml { get => BodyHtml; set => BodyHtml = value; }
        public string InnerText { set => BodyHtml = WebUtility.HtmlEncode(value ?? ""); }
        public string DocumentHtml => (strInicio ?? "<html><head>" + HeadContent + "</head><body>") + BodyHtml + strFin;

        public void LoadFromFile(string path)
        {
            string html = File.ReadAllText(path);
            Match m = Regex.Match(html, @"^(.*?<body[^>]*>)(.*)(</body>.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            strInicio = m.Success ? m.Groups[1].Value : "";
            strFin = m.Success ? m.Groups[3].Value : "";
            BodyHtml = m.Success ? m.Groups[2].Value : html;
        }
    }
}
