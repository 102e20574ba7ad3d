using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Shows the four bags configured in Settings.serBolsas (frmModalBolsas); pressing one returns
    /// a copy of its line in selected and the units in quantity with DialogResult.OK.
    /// </summary>
    public partial class frmModalSeleccionaBolsa : FormBase
    {
        public ps_order_detailDTONew selected;
        public decimal quantity = 1;
        private CXml obXml;

        public frmModalSeleccionaBolsa()
        {
            InitializeComponent();
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.TPVModalNotifications);
            bolsasDTO bolsas = Settings.Default.serBolsas ?? new bolsasDTO();
            cargarBolsa(btnBolsa1, bolsas.bolsa1);
            cargarBolsa(btnBolsa2, bolsas.bolsa2);
            cargarBolsa(btnBolsa3, bolsas.bolsa3);
            cargarBolsa(btnBolsa4, bolsas.bolsa4);
        }

        private void cargarBolsa(Button boton, bolsaDTO bolsa)
        {
            // Only a slot whose product was set up (it has a tax id) can be sold, as with Alt+1..4.
            boton.Tag = bolsa;
            boton.Enabled = bolsa != null && bolsa.detalles != null && bolsa.detalles.id_tax != null;
            if (!boton.Enabled) return;
            boton.Text = bolsa.detalles.product_name + "\n" + Tools.decimalFormatToString(bolsa.detalles.unit_price_tax_incl) + " " + Settings.Default.strCurrencySymbol;
            try
            {
                if (System.IO.File.Exists(bolsa.imagen)) boton.Image = Image.FromFile(bolsa.imagen);
            }
            catch (Exception) { }
        }

        private void btnBolsa_Click(object sender, EventArgs e)
        {
            bolsaDTO bolsa = (sender as Button).Tag as bolsaDTO;
            if (bolsa == null || nudCantidad.Value <= 0) return;
            selected = Tools.clon<ps_order_detailDTONew>(bolsa.detalles);
            quantity = nudCantidad.Value;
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
                estilo(lblCantidad, mshFormulario.lblForm);
                obXml.getElemento("button");
                estilo(btnBolsa1, btnBolsa2, btnBolsa3, btnBolsa4);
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

        private void frmModalSeleccionaBolsa_Shown(object sender, EventArgs e)
        {
            TopMost = false;
            Activate();
        }
    }
}
