/*
 * Shows the stock movements produced by one operation in a borderless, always-on-top window. The
 * constructor builds the designer controls, passes each column name through PerformTranslate,
 * styles the window from an XML layout, then stores the operation id and binds the grid. cargar
 * must run after idOperacion is set, because it queries with that id.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using ValvaVan.Controller.Almacenes;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar.SuperGrid;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalMovimientosPorOperacion : FormBase
    {

        public string strCombinacion;
        public string strImpacto;
        public string strNombre;
        private string strNombreProducto;

        private CXml obXml;

        private CMercancia obMercancia = new CMercancia();

        private string idOperacion;

        #region Class Initialize

        public frmModalMovimientosPorOperacion(string idOperacion)
            : base()
        {
            InitializeComponent();

            obXml = new CXml();

            foreach (GridColumn dgvColumn in dgvPedidos.PrimaryGrid.Columns)
            {
                // Overwrites each column's Name in place. cargar finds columns by index, not by
                // name, so the renamed columns are still found.
                dgvColumn.Name = PerformTranslate(dgvColumn.Name, TranslationType.CustomerOrder, 0);
            }

            this.Refresh();

            cargarPlantilla();
            // Must be assigned before cargar, which passes this value to
            // getStockResumeByOperation.
            this.idOperacion = idOperacion;
            cargar();
        }

        private void cargar()
        {
            // Index 3 is the fourth designer column, bound to reason. It is switched to an image
            // editor that draws centered images from ImageList1.
            dgvPedidos.PrimaryGrid.Columns[3].EditorType = typeof(MyGridImageEditControl);
            dgvPedidos.PrimaryGrid.Columns[3].EditorParams = new object[] { ImageList1, ImageSizeMode.CenterImage };
            dgvPedidos.PrimaryGrid.Columns[3].DataPropertyName = "reason";
            // With auto-generation off, only the seven designer columns appear, each filled from
            // the source field named in its DataPropertyName.
            dgvPedidos.PrimaryGrid.AutoGenerateColumns = false;
            dgvPedidos.PrimaryGrid.DataSource = obMercancia.getStockResumeByOperation(this.idOperacion);           
            this.Refresh();
        }


        #endregion Class Initialize

        #region View Methods

        /// <summary>
        /// Each getElemento call selects the XML node that the next getColor and getPropiedad calls
        /// read, so the call order matters. On any exception the message is shown and the remaining
        /// styling is skipped, leaving the designer defaults.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");//Codigo XML de diseño de la ventana.

                //
                // Se carga la configuración del formulario
                //
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;
                //
                // Se carga la configuración del panel Principal
                //
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                //
                // Se carga la configuración del MetroShell
                //
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                //
                // Se carga la configuración del label
                //
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");               
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        #endregion View Methods

        private void dgvCombinaciones_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Its constructor takes the two EditorParams values, the image list and the size mode, so
        /// the grid can build the editor with them.
        /// </summary>
        private class MyGridImageEditControl : GridImageEditControl
        {
            public MyGridImageEditControl(ImageList imageList, ImageSizeMode sizeMode)
            {
                this.ImageList = imageList;
                this.ImageSizeMode = sizeMode;
            }
        }
    }
}
