using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Lists the products that share a searched reference or barcode; touching a row returns its
    /// product id, combination id and name. Callers treat an empty strIdProducto as no choice.
    /// blPrecios shows the price column (only filled in by callers that priced the rows).
    /// </summary>
    public partial class frmModalListaReferencia : FormBase
    {
        public string strIdProducto = "";
        public string strIdCombinacion = "";
        public string strNombre = "";
        private CXml obXml;

        public frmModalListaReferencia(List<baseDTO> lstProductos, bool blPrecios = true)
        {
            InitializeComponent();
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.TPVModalNotifications);
            dgcPrecio.Visible = blPrecios;
            foreach (baseDTO p in lstProductos ?? new List<baseDTO>())
            {
                int i = dgvProductos.Rows.Add(p.name, p.price, p.quantity);
                dgvProductos.Rows[i].Tag = p;
            }
            dgvProductos.ClearSelection();
        }

        private void dgvProductos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            baseDTO p = dgvProductos.Rows[e.RowIndex].Tag as baseDTO;
            if (p == null) return;
            strIdProducto = p.id_product;
            strIdCombinacion = string.IsNullOrEmpty(p.id_product_attribute) ? "0" : p.id_product_attribute;
            strNombre = p.name;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmModalListaReferencia_Shown(object sender, EventArgs e)
        {
            TopMost = false;
            Activate();
            dgvProductos.ClearSelection();
        }
    }
}
