using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.View.Herramientas
{
    /// <summary>
    /// Shows the rows of the template file as they would be imported: one column per field that has
    /// a template column assigned (cell 1 of the field grid, several indexes joined by commas).
    /// </summary>
    public partial class frmModalPrevisualizarEsquema : FormBase
    {
        private CXml obXml = new CXml();

        public frmModalPrevisualizarEsquema(SuperGridControl dgvCampos, SuperGridControl dgvPlantilla)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            DataTable dtEsquema = new DataTable();
            var campos = dgvCampos.PrimaryGrid.Rows.Cast<GridRow>().Where(r => !string.IsNullOrEmpty(Convert.ToString(r.GetCell(1).Value))).ToList();
            foreach (GridRow campo in campos)
                dtEsquema.Columns.Add(Convert.ToString(campo.GetCell(4).Value) + "#" + dtEsquema.Columns.Count).Caption = Convert.ToString(campo.GetCell(0).Value);
            foreach (GridRow fila in dgvPlantilla.PrimaryGrid.Rows)
                dtEsquema.Rows.Add(campos.Select(campo => (object)string.Join(",", Convert.ToString(campo.GetCell(1).Value).Split(',')
                    .Select(i => Convert.ToString(fila.GetCell(Convert.ToInt32(i))?.Value)))).ToArray());
            dgvPrevisualizacion.DataSource = dtEsquema;
            foreach (DataGridViewColumn columna in dgvPrevisualizacion.Columns)
                columna.HeaderText = dtEsquema.Columns[columna.Index].Caption;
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
