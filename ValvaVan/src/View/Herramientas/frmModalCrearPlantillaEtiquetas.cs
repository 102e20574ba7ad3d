using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.View.Herramientas
{
    /// <summary>
    /// Creates a label template (ValvaVan\\Templates\\apli\\name.html), starting from the single label
    /// that CParser uses when none exists; an existing file is not overwritten.
    /// </summary>
    public partial class frmModalCrearPlantillaEtiquetas : FormBase
    {
        private CXml obXml = new CXml();

        public frmModalCrearPlantillaEtiquetas()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            txtContenido.Text = "<li ><p>{nombre}</p><div style='float:left'><span class='referencia' >Referencia: {referencia}</span></div><div style='float:left;clear:left'><img src='example.jpg'/></div><div style='float:right'><span class='precio'>{precio}</span></div></li>";
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            string strNombre = txtNombre.Text.Trim();
            if (strNombre == "" || strNombre.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return;
            string strDirectorio = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\apli";
            string strFichero = Path.Combine(strDirectorio, strNombre.EndsWith(".html") ? strNombre : strNombre + ".html");
            if (File.Exists(strFichero))
            {
                MessageBox.Show(PerformTranslate("HER_PLANTILLA_EXISTE"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Directory.CreateDirectory(strDirectorio);
            File.WriteAllText(strFichero, txtContenido.Text);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
