/*
 * Shows a borderless modal picker over the accounting lines summary and hands back the id of the
 * row the user picks. The constructor builds the controllers, translates the form and styles it
 * from an XML template. Load then binds CLineaContable.cargarResumen to the grid, whose columns
 * take id_accounting_tab, name and description by DataPropertyName. Selecting a row sets
 * DialogResult OK and copies cell 0 into the public strId, which the caller reads after ShowDialog
 * returns.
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
    public partial class frmModalLineasContables : FormBase
    {
        CLineaContable obLineaContable;
        CPedido obPedido;
        CXml obXml;
        CConfiguration obConfiguration;
        /// <summary>
        /// Stays null until a row is selected; after that it holds that row's id_accounting_tab as
        /// text.
        /// </summary>
        public string strId;

        public frmModalLineasContables()
        {
            InitializeComponent();
            DoubleBuffered = true;
            obLineaContable = new CLineaContable();
            obConfiguration = new CConfiguration();
            obPedido = new CPedido();
            TranslateForm(this, TranslationType.All);

            obXml = new CXml();
            // Runs after InitializeComponent so that the designer controls it restyles already
            // exist.
            cargarPlantilla();

        }

        #region ESTETICA Y PLANTILLA

        private void cargarPlantilla()
        {
            // Each getElemento call picks the template section that the getColor and getPropiedad
            // reads right after it take their values from, so these calls must keep this order. A
            // failure at any step shows its message and leaves the later controls with their
            // designer styling.
            try
            {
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
            DataTable dtLineas = obLineaContable.cargarResumen();
            dgvTerminales.DataSource = dtLineas;

        }



        #endregion

        private void frmTerminales_Load(object sender, EventArgs e)
        {
            Cargar();
        }

        /// <summary>
        /// The first full-row selection ends the dialog: DialogResult OK closes it once the grid
        /// has handled the click, and the caller reads strId after.
        /// </summary>
        private void dgvTerminales_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvTerminales.SelectedRows.Count > 0)
            {
                this.DialogResult = DialogResult.OK;
                strId = dgvTerminales.SelectedRows[0].Cells[0].Value.ToString();
            }
        }

    }
}
