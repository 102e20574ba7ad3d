using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.TPV;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Discount for a budget line or for the whole budget. The discount comes back as a negative
    /// one-unit LineaTicket at the given tax rate; a percentage is taken from dblCantidadCalculo
    /// (net total of the selected line) or, with blTotal, from dblCantidadTotalTicket (net total
    /// of the budget). The caller names the line and sets its ids.
    /// </summary>
    public partial class frmModalDescuentos : FormBase
    {
        public bool blTotal;
        public LineaTicket obLineaTicket;
        public decimal dblCantidadCalculo;
        public decimal dblCantidadTotalTicket;
        private decimal dblIva;
        private CXml obXml;

        public frmModalDescuentos(decimal dblIva)
        {
            InitializeComponent();
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.TPVModalNotifications);
            this.dblIva = dblIva;
            swcPorcentaje.Value = true;
            swcIva.Value = true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (nudImporte.Value <= 0)
            {
                nudImporte.Focus();
                return;
            }
            blTotal = swcSobreTotal.Value;
            decimal dblBase = blTotal ? dblCantidadTotalTicket : dblCantidadCalculo;
            decimal dblDescuentoSinIva;
            if (swcPorcentaje.Value)
                dblDescuentoSinIva = dblBase * nudImporte.Value / 100;
            else if (swcIva.Value)
                dblDescuentoSinIva = nudImporte.Value / (1 + dblIva / 100);
            else
                dblDescuentoSinIva = nudImporte.Value;

            obLineaTicket = new LineaTicket();
            obLineaTicket.StrUnidades = "1";
            obLineaTicket.DblIva = dblIva;
            obLineaTicket.DblRecargoEq = 0;
            obLineaTicket.DblDescuento = 0;
            obLineaTicket.DblPrecioSinIva = -Math.Round(dblDescuentoSinIva, 6);
            obLineaTicket.DblPrecioIva = Math.Round(obLineaTicket.DblPrecioSinIva * (1 + dblIva / 100), 6);
            obLineaTicket.DblTotal = obLineaTicket.DblPrecioSinIva;
            obLineaTicket.DblTotalIva = obLineaTicket.DblPrecioIva;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void swcPorcentaje_ValueChanged(object sender, EventArgs e)
        {
            // A percentage has no tax basis to choose; the tax switch only applies to amounts.
            swcIva.Enabled = !swcPorcentaje.Value;
            nudImporte.Maximum = swcPorcentaje.Value ? 100 : 99999999;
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
                estilo(lblPrecio, lblPorcentaje, lblIva, lblSobreTotal, mshFormulario.lblForm);
                obXml.getElemento("button");
                estilo(btnGuardar);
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
                c.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize") + (c == mshFormulario.lblForm ? 0 : 2), FontStyle.Bold);
                c.ForeColor = obXml.getColor("ForeColor");
            }
        }

        private void frmModalDescuentos_Shown(object sender, EventArgs e)
        {
            TopMost = false;
            Activate();
        }
    }
}
