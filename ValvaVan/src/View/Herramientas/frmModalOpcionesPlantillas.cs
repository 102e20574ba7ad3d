using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.View.Herramientas
{
    /// <summary>
    /// Edits the Plantillas settings: the HTML templates (names of files in ValvaVan\\Templates)
    /// used for invoices, orders and reports, their headers and footers, and the company data.
    /// </summary>
    public partial class frmModalOpcionesPlantillas : FormBase
    {
        private CXml obXml = new CXml();

        /// <param name="blTpv">Passed as false by the main menu; the form behaves the same either way.</param>
        public frmModalOpcionesPlantillas(bool blTpv)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            string strDirectorio = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates";
            string[] plantillas = Directory.Exists(strDirectorio) ? Directory.GetFiles(strDirectorio, "*.html").Select(Path.GetFileNameWithoutExtension).OrderBy(x => x).ToArray() : new string[0];
            foreach (ComboBox cmb in new[] { cmbNombrePlantillaFacturas, cmbNombrePlantillaFacturaSimplificada, cmbNombrePlantillaPedidos, cmbNombrePlantillaPedidoProveedor, cmbNombrePlantillaInformes, cmbHeader, cmbFooter, cmbHeaderFactura, cmbFooterFactura, cmbHeaderPedidoProveedor, cmbFooterPedidoProveedor })
                cmb.Items.AddRange(plantillas);
            cmbNombrePlantillaFacturas.Text = Plantillas.Default.strNombrePlantillaFacturas;
            cmbNombrePlantillaFacturaSimplificada.Text = Plantillas.Default.strNombrePlantillaFacturaSimplificada;
            cmbNombrePlantillaPedidos.Text = Plantillas.Default.strNombrePlantillaPedidos;
            cmbNombrePlantillaPedidoProveedor.Text = Plantillas.Default.strNombrePlantillaPedidoProveedor;
            cmbNombrePlantillaInformes.Text = Plantillas.Default.strNombrePlantillaInformes;
            cmbHeader.Text = Plantillas.Default.strHeader;
            cmbFooter.Text = Plantillas.Default.strFooter;
            cmbHeaderFactura.Text = Plantillas.Default.strHeaderFactura;
            cmbFooterFactura.Text = Plantillas.Default.strFooterFactura;
            cmbHeaderPedidoProveedor.Text = Plantillas.Default.strHeaderPedidoProveedor;
            cmbFooterPedidoProveedor.Text = Plantillas.Default.strFooterPedidoProveedor;
            txtNotaGeneral.Text = Plantillas.Default.strNotaGeneral;
            txtCuentaCorriente.Text = Plantillas.Default.strCuentaCorriente;
            txtTitularBanco.Text = Plantillas.Default.strTitularBanco;
            nudQuantityBreak.Value = Math.Max(1, Math.Min(1000, Plantillas.Default.intQuantityBreak));
            if (Plantillas.Default.lstDatosEmpresa != null) txtDatosEmpresa.Lines = Plantillas.Default.lstDatosEmpresa.Cast<string>().ToArray();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Plantillas.Default.strNombrePlantillaFacturas = cmbNombrePlantillaFacturas.Text;
            Plantillas.Default.strNombrePlantillaFacturaSimplificada = cmbNombrePlantillaFacturaSimplificada.Text;
            Plantillas.Default.strNombrePlantillaPedidos = cmbNombrePlantillaPedidos.Text;
            Plantillas.Default.strNombrePlantillaPedidoProveedor = cmbNombrePlantillaPedidoProveedor.Text;
            Plantillas.Default.strNombrePlantillaInformes = cmbNombrePlantillaInformes.Text;
            Plantillas.Default.strHeader = cmbHeader.Text;
            Plantillas.Default.strFooter = cmbFooter.Text;
            Plantillas.Default.strHeaderFactura = cmbHeaderFactura.Text;
            Plantillas.Default.strFooterFactura = cmbFooterFactura.Text;
            Plantillas.Default.strHeaderPedidoProveedor = cmbHeaderPedidoProveedor.Text;
            Plantillas.Default.strFooterPedidoProveedor = cmbFooterPedidoProveedor.Text;
            Plantillas.Default.strNotaGeneral = txtNotaGeneral.Text;
            Plantillas.Default.strCuentaCorriente = txtCuentaCorriente.Text;
            Plantillas.Default.strTitularBanco = txtTitularBanco.Text;
            Plantillas.Default.intQuantityBreak = (int)nudQuantityBreak.Value;
            Plantillas.Default.lstDatosEmpresa = new System.Collections.Specialized.StringCollection();
            Plantillas.Default.lstDatosEmpresa.AddRange(txtDatosEmpresa.Lines);
            Plantillas.Default.Save();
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
