using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Cash-count helper: one counter per note and coin; total_efectivo always holds the sum
    /// counted so far, which the closing and opening-cash dialogs read after it closes.
    /// </summary>
    public partial class frmModalCierreAyudaArqueo : FormBase
    {
        public decimal total_efectivo = 0;
        private CXml obXml;
        private static readonly decimal[] billetes = { 500m, 200m, 100m, 50m, 20m, 10m, 5m };
        private static readonly decimal[] monedas = { 2m, 1m, 0.50m, 0.20m, 0.10m, 0.05m, 0.02m, 0.01m };
        private readonly System.Collections.Generic.Dictionary<Velvavan.NumericUpDownButtons, decimal> contadores = new System.Collections.Generic.Dictionary<Velvavan.NumericUpDownButtons, decimal>();

        public frmModalCierreAyudaArqueo()
        {
            InitializeComponent();
            obXml = new CXml();
            TranslateForm(this, TranslationType.TPVModalNotifications);
            for (int i = 0; i < monedas.Length; i++)
            {
                if (i < billetes.Length) anadirContador(billetes[i], 0, i);
                anadirContador(monedas[i], 2, i);
            }
            cargarPlantilla();
            calcularTotal(null, EventArgs.Empty);
        }

        private void anadirContador(decimal valor, int columna, int fila)
        {
            Label lbl = new Label { Text = valor.ToString(valor < 1 ? "0.00" : "0") + " " + Settings.Default.strCurrencySymbol, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight, Font = new Font("Calibri", 14F, FontStyle.Bold) };
            Velvavan.NumericUpDownButtons nud = new Velvavan.NumericUpDownButtons { Dock = DockStyle.Fill, Maximum = 100000, Minimum = 0, DecimalPlaces = 0, Increment = 1, Margin = new Padding(3) };
            nud.ValueChanged += calcularTotal;
            contadores.Add(nud, valor);
            tlpArqueo.Controls.Add(lbl, columna, fila);
            tlpArqueo.Controls.Add(nud, columna + 1, fila);
        }

        private void calcularTotal(object sender, EventArgs e)
        {
            decimal total = 0;
            foreach (var c in contadores) total += c.Key.Value * c.Value;
            total_efectivo = total;
            lblTotal.Text = PerformTranslate("TPV_TOTAL") + ": " + total.ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            calcularTotal(null, EventArgs.Empty);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            foreach (var c in contadores) c.Key.Value = 0;
        }

        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tlpArqueo.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                lblTotal.ForeColor = obXml.getColor("ForeColor");
                foreach (Control c in tlpArqueo.Controls)
                    if (c is Label) c.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("button");
                foreach (Button b in new[] { btnGuardar, btnLimpiar })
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

        private void frmModalCierreAyudaArqueo_Shown(object sender, EventArgs e)
        {
            TopMost = false;
            Activate();
        }
    }
}
