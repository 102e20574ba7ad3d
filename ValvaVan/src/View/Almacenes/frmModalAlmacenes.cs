/*
 * Shows a borderless dialog that lists warehouses in a grid and returns the one the user picks.
 * The constructor creates the controllers and applies the XML styling, Load binds the grid, and
 * Shown clears any selection and sets a flag. After that flag is set, the first row selection sets
 * DialogResult to OK, stores that row's first cell in strId and closes the form, so the caller
 * should read strId only after an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Almacenes;

namespace ValvaVan.View.Almacenes
{
    public partial class frmModalAlmacenes : FormBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public frmModalAlmacenes()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            this.obConfiguration = new CConfiguration();
            this.obAlmacenes = new CAlmacenes();
            this.obPedido = new CPedido();
            this.TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.NhibernateProcedure);
            this.obXml = new CXml();

            // Metodo para mostrar la configuración visual del formulario
            this.cargarPlantilla();
        }
        CPedido obPedido;
        CConfiguration obConfiguration;

        #region CONFIGURACIÓN
        CXml obXml;
        /// <summary>
        /// Cargar la plantilla base
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Each getElemento call picks the element that later getColor, getPropiedad and
                // getPropiedadNumerica calls read from, so these calls must stay in this order.
                this.obXml.abrirDocumento("View/Tpv/defaultTerminales.xml", "ventana");

                //Formulario
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;

                //Panel Principal
                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");

                //Barra Metro
                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");

                //Grid
                this.dgvTerminales.BackgroundColor = this.obXml.getColor("BackColor");

                //Label
                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"),
                    (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                //Boton
                this.obXml.getElemento("btnNuevo");

            }
            catch (Exception er)
            {
                // If any step throws, the message is shown and the rest of the styling is skipped,
                // but the form still opens.
                MessageBox.Show(er.Message);
            }
        }
        #endregion

        #region EVENTOS
        private void frmTerminales_Shown(object sender, EventArgs e)
        {
            this.dgvTerminales.ClearSelection();
            // The flag is false until Shown, so a selection made while the grid is bound in Load
            // does not close the dialog.
            this.blnMostrado = true;
        }
        private bool blnMostrado;
        #endregion

        #region LISTA
        CAlmacenes obAlmacenes;
        public string strId;
        /// <summary>
        /// The DataGridView columns read their values from the bound source through their
        /// DataPropertyName settings.
        /// </summary>
        private void Cargar() {
            this.dgvTerminales.DataSource = this.obAlmacenes.cargarResumenDataGrid();
        }
        #endregion

        private void frmTerminales_Load(object sender, EventArgs e)
        {
            this.Cargar();
        }

        private void dgvTerminales_SelectionChanged(object sender, EventArgs e)
        {
            if (this.blnMostrado && this.dgvTerminales.SelectedRows.Count > 0)
            {
                // DialogResult is set before Close so the caller that opened this dialog modally
                // sees OK once it closes.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                // Column 0 is dgcId, which is bound to id_warehouse, so strId receives the
                // selected warehouse's id as text.
                this.strId = this.dgvTerminales.SelectedRows[0].Cells[0].Value.ToString();
                this.Close();
            }
        }
    }
}
