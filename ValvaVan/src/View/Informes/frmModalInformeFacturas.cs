using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Stimulsoft.Report;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Facturacion;

namespace ValvaVan.View.Informes
{
    /// <summary>Invoice list report (listado_facturas.mrt) over the shop invoices of a date, customer and number range.</summary>
    public partial class frmModalInformeFacturas : FormBase
    {
        private CXml obXml = new CXml();
        private CFactura obFactura = new CFactura();

        public frmModalInformeFacturas()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            dtpDesde.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtpHasta.Value = DateTime.Today;
            nudClienteHasta.Value = 9999999;
            nudFacturaHasta.Value = 9999999;
        }

        private StiReport generarInforme()
        {
            Cursor.Current = Cursors.WaitCursor;
            DataTable dtFacturas = obFactura.cargarResumenFacturasOnline(nudClienteDesde.Value.ToString("0"), nudClienteHasta.Value.ToString("0"), nudFacturaDesde.Value.ToString("0"),
                nudFacturaHasta.Value.ToString("0"), CTime.toMysqlDateTime(dtpDesde.Value.Date), CTime.toMysqlDateTime(dtpHasta.Value.Date.AddDays(1).AddSeconds(-1))) ?? new DataTable();
            DataTable dtFiltros = new DataTable();
            dtFiltros.Columns.Add("Linea Factura");
            dtFiltros.Columns.Add("fecha");
            dtFiltros.Rows.Add("", string.Format("Desde {0:d} hasta {1:d}", dtpDesde.Value, dtpHasta.Value));
            dtFacturas.TableName = "Facturas";
            dtFiltros.TableName = "fechaTpv";
            StiReport oReport = new StiReport();
            oReport.Load(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\listado_facturas.mrt");
            oReport.RegData("Facturas", dtFacturas);
            oReport.RegData("fechaTpv", dtFiltros);
            return oReport;
        }

        private void btnVistaPrevia_Click(object sender, EventArgs e)
        {
            generarInforme().Show();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            generarInforme().Print(false);
        }

        private void btnArchivo_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = "listado_facturas.pdf" })
            {
                if (sfd.ShowDialog() != DialogResult.OK) return;
                StiReport oReport = generarInforme();
                oReport.Render(false);
                oReport.ExportDocument(StiExportFormat.Pdf, sfd.FileName);
            }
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
