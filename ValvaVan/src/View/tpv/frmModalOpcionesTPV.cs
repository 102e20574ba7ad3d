using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// The till's own options kept in this machine's Settings (the terminal configuration held in
    /// the database is edited in frmModalOpcionesApariencia). "Old tickets" closes with
    /// DialogResult.OK, which the caller answers by opening the ticket history; saving closes
    /// with DialogResult.Yes.
    /// </summary>
    public partial class frmModalOpcionesTPV : FormBase
    {
        private CXml obXml;
        private static readonly string[,] opciones = {
            { "blChkAgruparProductos", "TPV_OPC_AGRUPAR_PRODUCTOS" },
            { "blChkDecimales", "TPV_OPC_CANTIDADES_DECIMALES" },
            { "blGenerarFacturaTPV", "TPV_OPC_GENERAR_FACTURA" },
            { "blAlternativeKeyboard", "TPV_OPC_TECLADO_ALTERNATIVO" },
            { "blActivarSincronizacion", "TPV_OPC_ACTIVAR_SINCRONIZACION" } };

        public frmModalOpcionesTPV()
        {
            InitializeComponent();
            obXml = new CXml();
            for (int i = 0; i < opciones.GetLength(0); i++)
            {
                flpOpciones.Controls.Add(new CheckBox
                {
                    Name = "chk" + opciones[i, 0].Substring(2),
                    Tag = opciones[i, 0],
                    Text = opciones[i, 1],
                    Checked = (bool)Settings.Default[opciones[i, 0]],
                    AutoSize = false,
                    Size = new Size(flpOpciones.Width - 10, 42),
                    Font = new Font("Calibri", 13F, FontStyle.Bold)
                });
            }
            cargarPlantilla();
            TranslateForm(this, TranslationType.TPVModalNotifications);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            foreach (Control c in flpOpciones.Controls)
            {
                CheckBox chk = c as CheckBox;
                if (chk != null) Settings.Default[(string)chk.Tag] = chk.Checked;
            }
            Settings.Default.Save();
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnTicketsAntiguos_Click(object sender, EventArgs e)
        {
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
                flpOpciones.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("checkbox");
                foreach (Control c in flpOpciones.Controls) c.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("button");
                foreach (Button b in new[] { btnGuardar, btnTicketsAntiguos })
                {
                    b.BackColor = obXml.getColor("BackColor");
                    b.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize") + 3, FontStyle.Bold);
                    b.ForeColor = obXml.getColor("ForeColor");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmModalOpcionesTPV_Shown(object sender, EventArgs e)
        {
            TopMost = false;
            Activate();
        }
    }
}
