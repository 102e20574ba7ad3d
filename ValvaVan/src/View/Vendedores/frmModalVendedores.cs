/*
 * Shows a borderless modal list of sellers from CVendedores in a filterable grid, styled from an
 * XML template, and closes with DialogResult.OK as soon as a row is selected. The id, full name
 * and fifth-cell value of that row are left in public fields for the caller to read. Only the
 * parameterless constructor fills the grid and applies the template.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.Properties;
using ValvaVan.Controller.Vendendores;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.View.Vendedores
{
    public partial class frmModalVendedores : FormBase
    {
        /// <summary>
        /// Filled by the selection handler; the caller reads them after the dialog closes.
        /// </summary>
        public string strIdUsuario, strGrupoUsuario, strNombre;
        CVendedores obVendedores;
        CXml obXml;

        public frmModalVendedores()
        {
            InitializeComponent();
            DoubleBuffered = true;
            strIdUsuario = "";
            obVendedores = new CVendedores();
            // Cell indexes used in the selection handler follow the designer column order:
            // id_seller, apellidos, nombre, email, customers.
            dgvClientes.PrimaryGrid.DataSource = obVendedores.cargarResumen();
            TranslateForm(this,ValvaVan.SharedServices.Core.Classes.TranslationType.ByNeutralCulture);
            //Leemos el XML de cabecera de la ventana.
            obXml = new CXml();
            // Needs obXml, which is created on the line above.
            cargarPlantilla();
        }

        /// <summary>
        /// Stores the id and loads it into CVendedores, but does not set the grid's data source,
        /// translate the form or apply the template.
        /// </summary>
        public frmModalVendedores(string strIdUsuarioNew)
        {
            strIdUsuario = strIdUsuarioNew;
            InitializeComponent();
            DoubleBuffered = true;
            obVendedores = new CVendedores();
            obVendedores.cargarIdToDTO(strIdUsuarioNew);
        }

        #region loadingTemplate
        /// <summary>
        /// Camba el escenario de la ventana para poder usar la 
        /// plantilla predefinida.
        /// </summary>
        private void cargarPlantilla()
        {
            // On any failure the message is shown and properties already set stay, while the rest
            // keep their designer values.
            try
            {
                //Se abre el documento XML con la estructura del documento
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                //Obtiene las configuraciones del formulario de la plantilla del xml
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;

                //Obtiene las configuraciones del panel de fondo de la plantilla del xml
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //obtenemos las configuraciones de los controles de la cabecera.
                obXml.getElemento("metroShell");
                mshFormulario.BackColor =  obXml.getColor("BackColor");

                // Each getElemento call comes before the reads for that part, so the reads below
                // use the "label" element.
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor =  obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"),
                                                              (float)obXml.getPropiedadNumerica("FontSize"),
                                                              System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor =  obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        private void dgvClientes_SelectionChanged(object sender, GridEventArgs e)
        {
            if (dgvClientes.PrimaryGrid.SelectedRowCount > 0)
            {
                // With several rows selected, the fields end up holding the values of the last row
                // visited.
                foreach (GridRow row in dgvClientes.PrimaryGrid.SelectedRows)
                {
                    strNombre = row.Cells[1].Value.ToString() + " " + row.Cells[2].Value.ToString();
                    strIdUsuario = row.Cells[0].Value.ToString();
                    strGrupoUsuario = row.Cells[4].Value.ToString();
                }
                this.DialogResult = DialogResult.OK;
                // Disposing right after setting OK ends the modal dialog.
                this.Dispose();
            }
        }
    }
}
