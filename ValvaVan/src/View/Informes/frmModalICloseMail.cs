/*
 * Shows a borderless dialog that lists the employees of one TPV in a grid, where each row has an
 * Enviar tick box, and saves the list when the button is pressed. The constructor keeps the TPV id
 * and styles the window from XML templates. The Load handler fetches that TPV's employees into
 * lista and binds it to the grid. The click handler passes the same lista and id to the employee
 * DAO's Update, then closes with OK. Because the grid is bound to lista, ticks made in the grid
 * reach the objects that Update receives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.Model.Object;
using ValvaVan.ViewModel;

namespace ValvaVan.View.Informes
{
    public partial class frmModalICloseMail : FormBase
    {

        private CXml obXml;
        CAlmacenes obAlmacenes;
        CMultitienda obMultitienda;
        CCategorias obCategorias;
        ps_productDAO controller = new ps_productDAO();
        CValoresAtributos obValoresAtributos = new CValoresAtributos();
        CEstadosPedidos objEstadosPedidos = new CEstadosPedidos();
        CAtributos obAtributos = new CAtributos();
        string strCategorias;
        ps_tpv_employeeDAO obEmployeeDAO = new ps_tpv_employeeDAO();
        String default_language_id = Settings.Default.strIdLang;
        String id_warehouse = "";
        String id_shop = "";
        String default_country_id = Settings.Default.strIdCountry;
        String ps_ = Settings.Default.strBDPrefix;
        string consultaBase = "";
        string filtros = "";
        string eleccion = "";
        string orden2 = "";
        string filtroStock = "";
        /// <summary>
        /// Set by the constructor and read by both the Load handler and the click handler, so the
        /// same TPV is loaded and saved.
        /// </summary>
        string idTpv = "";

        public frmModalICloseMail(string tpv)
        {
            InitializeComponent();
            DoubleBuffered = true;

            obXml = new CXml();
            // obXml must be created on the line above, because cargarPlantilla reads every colour
            // and font through it.
            cargarPlantilla();

            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate("INFORMES_VENTAS_DIARIO");

            obAlmacenes = new CAlmacenes();
            obMultitienda = new CMultitienda();
            obCategorias = new CCategorias();
            idTpv = tpv;
        }

        private void cargarPlantilla()
        {
            // If any template read throws, the message is shown and the remaining styling steps
            // are skipped, so those controls keep their designer colours.
            try
            {
                //elementos generales
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;
                mshFormulario.Icono.BackgroundImage = Resources.logo_form.ToBitmap();

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                obXml.getElemento("panelTextBox");

                obXml.getElemento("panelNumerico");

                obXml.getElemento("button");

                obXml.abrirDocumento("View/default605por405.xml", "ventana");


                obXml.getElemento("panelTextBox");

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void frmModalICloseMail_Load(object sender, EventArgs e)
        {
            // Each grid column's DataPropertyName, including "enviar" for the tick box, must match
            // a property of ps_tpv_employeeDTO.
            lista = obEmployeeDAO.GetEmployees(idTpv);
            dgvEmploye.DataSource = lista;
        }

        ps_forma_de_pagoDAO objFormaPago = new ps_forma_de_pagoDAO();

        /// <summary>
        /// Shared between Load and the click handler; it is replaced in Load, so Update saves the
        /// same objects the grid edited.
        /// </summary>
        List<ps_tpv_employeeDTO> lista = new List<ps_tpv_employeeDTO>();

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // This only warns; the save below still runs when no SMTP user is set.
            if (string.IsNullOrEmpty(Settings.Default.strMailSmtpUser))
            {
                MessageBox.Show(new FormBase().PerformTranslate("DEBECONFIGURARCORREOENVIO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            obEmployeeDAO.Update(lista, idTpv);
            // The dialog ends with a DialogResult, so the window that opened it is given back.
            this.DialogResult = DialogResult.OK;
            this.Dispose();
        }
    }
}
