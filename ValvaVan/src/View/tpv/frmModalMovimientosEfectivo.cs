using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.TicketClass;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Records cash paid into or taken out of the till as a ps_tpv_connection_events row of the
    /// open session (types Ingreso/Retirada, which the closing adds up), then opens the drawer and
    /// prints a slip when printing is on for this sale.
    /// </summary>
    public partial class frmModalMovimientosEfectivo : FormBase
    {
        public bool blImprimirTicketEstaVenta = true;
        private CXml obXml;
        private CTerminales obTerminales;

        public frmModalMovimientosEfectivo()
        {
            InitializeComponent();
            obXml = new CXml();
            obTerminales = new CTerminales();
            cargarPlantilla();
            TranslateForm(this, TranslationType.TPVModalNotifications);
        }

        private void frmModalMovimientosEfectivo_Load(object sender, EventArgs e)
        {
            swcImprimir.Value = blImprimirTicketEstaVenta;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (nudImporte.Value <= 0)
            {
                nudImporte.Focus();
                return;
            }
            string strTipo = rbtRetirada.Checked ? "TPV_RETIRADA" : "TPV_INGRESO";
            obTerminales.obTpvConnectionEventsDTO = new ps_tpv_connection_eventsDTO();
            obTerminales.obTpvConnectionEventsDTO.Id_tpv_connection = Settings.Default.strIdConexion;
            obTerminales.obTpvConnectionEventsDTO.Id_employee = Settings.Default.strIdEmpleado;
            obTerminales.obTpvConnectionEventsDTO.Event_type = ((int)(rbtRetirada.Checked ? TpvConnectionEvents.Retirada : TpvConnectionEvents.Ingreso)).ToString();
            obTerminales.obTpvConnectionEventsDTO.Event_value = nudImporte.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            obTerminales.obTpvConnectionEventsDTO.Event_description = string.IsNullOrWhiteSpace(txtDescripcion.Text) ? PerformTranslate(strTipo) : txtDescripcion.Text.Trim();
            obTerminales.obTpvConnectionEventsDTO.Date = CTime.toMysqlDateTime(DateTime.Now);
            if (obTerminales.GuardarEvento() <= 0) return;

            try
            {
                CImprimirTicket obImprimir = new CImprimirTicket(true);
                obImprimir.AbrirCajonMonedero();
                blImprimirTicketEstaVenta = swcImprimir.Value;
                if (blImprimirTicketEstaVenta)
                {
                    obImprimir.DblTotalEnCaja = nudImporte.Value;
                    obImprimir.StrIngresoORetirada = PerformTranslate(strTipo);
                    obImprimir.StrDescripcionMovimiento = obTerminales.obTpvConnectionEventsDTO.Event_description;
                    obImprimir.PrintJustificanteMovimientoEfectivo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(PerformTranslate("TPV_ERROR_AL_IMPRIMIR") + "\n" + ex.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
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
                estilo(lblImporte, lblDescripcion, lblImprimir, mshFormulario.lblForm);
                obXml.getElemento("radiobutton");
                estilo(rbtIngreso, rbtRetirada);
                obXml.getElemento("textbox");
                estilo(txtDescripcion);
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
                c.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize") + (c == mshFormulario.lblForm ? 0 : 3), FontStyle.Bold);
                c.ForeColor = obXml.getColor("ForeColor");
            }
        }

        private void frmModalMovimientosEfectivo_Shown(object sender, EventArgs e)
        {
            TopMost = false;
            Activate();
        }
    }
}
