using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Asks for the name under which the current ticket is parked; the caller stores the lines
    /// with CTicketsXml. An empty name is returned as is (callers park it as "Default").
    /// </summary>
    public partial class frmAparcarTicket : FormBase
    {
        public string strNombreTicket = "";
        private CXml obXml;

        public frmAparcarTicket()
        {
            InitializeComponent();
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Screen);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            strNombreTicket = txtNombreTicket.Text.Trim();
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
                estilo(lblNombreTicket, mshFormulario.lblForm);
                obXml.getElemento("textbox");
                estilo(txtNombreTicket);
                obXml.getElemento("button");
                estilo(btnGuardar, btnTeclado);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void estilo(params Control[] controles)
        {
            foreach (Control c in controles)
            {
                c.BackColor = obXml.getColor("BackColor");
                c.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize") + (c == mshFormulario.lblForm ? 0 : 3), FontStyle.Bold);
                c.ForeColor = obXml.getColor("ForeColor");
            }
        }

        private void txtNombreTicket_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                btnGuardar.PerformClick();
            }
        }

        private void btnTeclado_Click(object sender, EventArgs e)
        {
            // On-screen keyboard for tablets, as in the other TPV text dialogs.
            try
            {
                foreach (Process p in Process.GetProcessesByName("TabTip")) p.Kill();
                Process.Start(System.IO.Path.Combine(@"C:\Program Files\Common Files\Microsoft Shared\ink", "TabTip.exe"));
            }
            catch (Exception) { }
            txtNombreTicket.Focus();
        }

        private void frmAparcarTicket_Shown(object sender, EventArgs e)
        {
            TopMost = false;
            Activate();
            txtNombreTicket.Focus();
        }
    }
}
