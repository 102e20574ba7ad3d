/*
 * Loads an HTML template file into an HTML editor and, on the save button, writes the editor's
 * markup back over the same file.
 */
using ValvaVan.AppResources.Operations;
using MSDN.Html.Editor;
using System;
using System.Windows.Forms;
using ValvaVan.SharedServices.Core.Classes;
namespace ValvaVan.View.Herramientas
{
    public partial class frmEditarPlantilla : FormBase
    {
        private string strFile;
        public frmEditarPlantilla(string strPlantilla)
        {
            this.InitializeComponent();
            this.DoubleBuffered = true;
            this.htmlEditor.LoadFromFile(strPlantilla);
            this.strFile = strPlantilla;
            TranslateForm(this, TranslationType.Herramientas);
        }
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Passing false overwrites rather than appends, so the file holds only the editor's
            // current markup.
            using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(this.strFile, false))
            {
                streamWriter.Write(this.htmlEditor.DocumentHtml);
                streamWriter.Flush();
            }
        }
    }
}
