/*
 * Lists the files of a templates folder at the root of the working directory's drive and previews
 * the selected one as HTML in a browser control. From there a template can be edited, deleted or
 * duplicated. cargarPlantillas rebuilds the list from disk and selects the first entry, and the
 * selection handler then renders the preview and sets which buttons are enabled.
 */
using ValvaVan.AppResources.Operations;
using System;
using System.IO;
using System.Windows.Forms;
using ValvaVan.SharedServices.Core.Classes;
namespace ValvaVan.View.Herramientas
{
    public partial class frmListaPlantillas : FormBase
    {
        /// <summary>
        /// Set on each cargarPlantillas call and joined with a list item's text to build every file
        /// path.
        /// </summary>
        private string strDirectory;
        public frmListaPlantillas()
        {
            this.InitializeComponent();
            this.DoubleBuffered = true;
            this.cargarPlantillas();
            ValvaVan.AppResources.Operations.CCrypto.setIEcomp(this.webPlantilla);
        }
        private void cargarPlantillas()
        {
            this.lstPlantillas.Items.Clear();
            // The folder sits at the root of the drive holding the current working directory, so
            // working in C:\Shop\Bin gives C:\ValvaVan\Templates.
            this.strDirectory = Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\Templates";
            if (Directory.Exists(this.strDirectory))
            {
                string[] files = System.IO.Directory.GetFiles(this.strDirectory);
                for (int i = 0; i < files.Length; i++)
                {
                    string rutaFichero = files[i];
                    this.lstPlantillas.Items.Add(Path.GetFileName(rutaFichero));
                }
            }
            // Selecting the first item raises SelectedIndexChanged, which previews it and sets the
            // button states.
            if (this.lstPlantillas.Items.Count > 0)
            {
                this.lstPlantillas.SelectedIndex = 0;
            }
        }
        private void lstPlantillas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Previewing happens before the null check, because visualizarPlantilla does nothing
            // when no item is selected.
            this.visualizarPlantilla();
            if (this.lstPlantillas.SelectedItem == null)
            {
                return;
            }
            // Any file whose name contains "default" (case-sensitive), such as "default.html", can
            // only be duplicated, not edited or deleted.
            if (this.lstPlantillas.SelectedItem.ToString().Contains("default"))
            {
                this.btnEliminar.Enabled = false;
                this.btnDuplicar.Enabled = true;
                this.btnEditar.Enabled = false;
                return;
            }
            this.btnEliminar.Enabled = true;
            this.btnDuplicar.Enabled = true;
            this.btnEditar.Enabled = true;
        }
        private void visualizarPlantilla()
        {
            if (this.lstPlantillas.SelectedItem != null)
            {
                // Reads the file as text and hands it to the browser as UTF-8 bytes through
                // DocumentStream instead of navigating to the path.
                System.IO.StreamReader streamReader = new System.IO.StreamReader(this.strDirectory + "\\" + this.lstPlantillas.SelectedItem.ToString());
                string s = streamReader.ReadToEnd();
                streamReader.Close();
                System.IO.MemoryStream stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s));
                this.webPlantilla.DocumentStream = stream;
            }
        }
        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (this.lstPlantillas.SelectedItem == null)
            {
                return;
            }
            frmEditarPlantilla frmEditarPlantilla = new frmEditarPlantilla(this.strDirectory + "\\" + this.lstPlantillas.SelectedItem.ToString());
            frmEditarPlantilla.Show();
        }
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (this.lstPlantillas.SelectedItem == null)
            {
                return;
            }
            string rutaPlantilla = this.strDirectory + "\\" + this.lstPlantillas.SelectedItem.ToString();
            // The selection moves to the first item and its preview loads before the delete; the
            // list is rebuilt afterwards whether or not deletion succeeded.
            this.lstPlantillas.SelectedIndex = 0;
            this.visualizarPlantilla();
            try
            {
                System.IO.File.Delete(rutaPlantilla);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            this.cargarPlantillas();
        }
        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            if (this.lstPlantillas.SelectedItem == null)
            {
                return;
            }
            string nombrePlantilla = "Plantilla Modificada";
            // The name starts as "Plantilla Modificada"; ".html" is appended and an existing file
            // of that name is overwritten, so "Nueva" gives Templates\Nueva.html.
            if (ValvaVan.AppResources.Operations.CInputBox.Show(this.PerformTranslate("PLAN_DUPLICAR_PLANTILLA", TranslationType.Herramientas, 0), this.PerformTranslate("PLAN_NOMBRE_PLANTILLA_DUPLICADA", TranslationType.Herramientas, 0), ref nombrePlantilla) == DialogResult.OK)
            {
                System.IO.File.Copy(this.strDirectory + "\\" + this.lstPlantillas.SelectedItem.ToString(), this.strDirectory + "\\" + nombrePlantilla + ".html", true);
            }
            // Reloading runs even when the dialog is cancelled, and reselects the first file.
            this.cargarPlantillas();
        }
        private void frmListaPlantillas_Load(object sender, EventArgs e)
        {
            // The preview is reloaded on Load and on Shown, after the constructor has already
            // selected the first file.
            this.visualizarPlantilla();
        }
        private void frmListaPlantillas_Shown(object sender, EventArgs e)
        {
            this.visualizarPlantilla();
        }
    }
}
