/*
 * Shows a borderless modal picker over the invoice lines summary and returns the id of the chosen
 * row through StrId. Both constructors build the controllers, translate the form and style it from
 * the same XML template. Load then calls Cargar, which binds CLineaFactura.cargarResumen to the
 * grid through the columns id_invoice_line, nombre and siguiente_numero. Unless the one-argument
 * constructor was used, Cargar first puts an extra online-orders row at the top.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Facturacion
{
    public partial class frmModalLineasDeFacturacion : FormBase
    {
        CLineaFactura obLineaFactura;
        CPedido obPedido;
        CXml obXml;
        CConfiguration obConfiguration;
        private string strId;
        public string StrId
        {
            get { return strId; }
            set { strId = value; }
        }
        /// <summary>
        /// Stays false with the parameterless constructor, which makes Cargar add the online-orders
        /// row; the one-argument constructor sets it to true.
        /// </summary>
        private bool blNoOnline;

        public frmModalLineasDeFacturacion()
        {
            InitializeComponent();
            DoubleBuffered = true;
            obLineaFactura = new CLineaFactura();
            obConfiguration = new CConfiguration();
            obPedido = new CPedido();
            TranslateForm(this, TranslationType.All);

            obXml = new CXml();
            cargarPlantilla();

        }  

        public frmModalLineasDeFacturacion( bool blOnline)
        {
            InitializeComponent();
            DoubleBuffered = true;
            obLineaFactura = new CLineaFactura();
            obConfiguration = new CConfiguration();
            obPedido = new CPedido();
            TranslateForm(this, TranslationType.All);

            obXml = new CXml();
            cargarPlantilla();

            // Set to true whatever blOnline holds, so a form built this way never shows the
            // online-orders row.
            blNoOnline = true;

        }

        #region ESTETICA Y PLANTILLA

        private void cargarPlantilla()
        {
            try
            {
                // Each getElemento call picks the template section that the reads right after it
                // use, so the order matters. An exception stops the styling at that step and only
                // shows its message.
                obXml.abrirDocumento("View/Tpv/defaultTerminales.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                dgvTerminales.BackgroundColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnNuevo");
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        #endregion

        #region EVENTOS FORMULARIO

        private void frmTerminales_Shown(object sender, EventArgs e)
        {

        }

        #endregion
        #region FUNCIONES

        private void Cargar()
        {
            DataTable dtLineas = obLineaFactura.cargarResumen();

            if (!blNoOnline)
            {
                // ItemArray fills columns by position, so these three values go in order to the
                // table's first three columns: id "0", the row's label, and the next invoice
                // number for the current shop. InsertAt 0 keeps this row first in the grid.
                DataRow dr = dtLineas.NewRow();
                // This local hides the strId field: it holds the shop id from settings, not the
                // selected line.
                String strId = Properties.Settings.Default.intIdShop.ToString();
                dr.ItemArray = new object[] { "0", "Pedidos Online Facturados", obPedido.getSiguienteNumeroFactura(strId) };
                dtLineas.Rows.InsertAt(dr, 0);

            }

            dgvTerminales.DataSource = dtLineas;

        }



        #endregion

        private void frmTerminales_Load(object sender, EventArgs e)
        {
            Cargar();
        }

        /// <summary>
        /// The first full-row selection ends the dialog: DialogResult OK closes it once the grid
        /// has handled the click. Cell 0 holds id_invoice_line, or "0" for the online-orders row.
        /// </summary>
        private void dgvTerminales_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvTerminales.SelectedRows.Count > 0)
            {
                this.DialogResult = DialogResult.OK;
                StrId = dgvTerminales.SelectedRows[0].Cells[0].Value.ToString();
            }
        }

    }
}
