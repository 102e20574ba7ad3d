using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.DAO;

namespace ValvaVan.View.Herramientas
{
    /// <summary>Runs the SQL the user types on the shop database and shows the rows it returns.</summary>
    public partial class frmModalEjecutarSQL : FormBase
    {
        private CXml obXml = new CXml();

        public frmModalEjecutarSQL()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
        }

        private void btnEjecutar_Click(object sender, EventArgs e)
        {
            if (txtSQL.Text.Trim() == "") return;
            Cursor.Current = Cursors.WaitCursor;
            DataTable dtResultado = new ps_productDAO().ejecutarMainSQL(txtSQL.Text);
            dgvResultado.DataSource = dtResultado;
            lblResultado.Text = dtResultado == null ? "" : dtResultado.Rows.Count.ToString();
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
