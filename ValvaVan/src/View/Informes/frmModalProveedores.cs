using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Proveedores;

namespace ValvaVan.View.Informes
{
    /// <summary>Picker: lists the suppliers of the shop and returns the chosen one (strIdProveedor, strNombre); empty when closed without a choice.</summary>
    public partial class frmModalProveedores : FormBase
    {
        public string strIdProveedor = "";
        public string strNombre = "";
        private CXml obXml = new CXml();
        private DataTable dtbLista;

        public frmModalProveedores()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            dtbLista = new CProveedores().cargar();
            dgvLista.DataSource = dtbLista;
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow == null) return;
            DataRowView fila = (DataRowView)dgvLista.CurrentRow.DataBoundItem;
            strIdProveedor = fila["id_supplier"].ToString();
            strNombre = fila["name"].ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btnSeleccionar_Click(sender, e);
        }

        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            if (dtbLista == null) return;
            string strTexto = txtFiltro.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            string strFiltro = "";
            foreach (DataColumn columna in dtbLista.Columns)
                strFiltro += (strFiltro == "" ? "" : " OR ") + "Convert([" + columna.ColumnName + "], 'System.String') LIKE '%" + strTexto + "%'";
            dtbLista.DefaultView.RowFilter = strFiltro;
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
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("textbox");
                txtFiltro.BackColor = obXml.getColor("BackColor");
                txtFiltro.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("button");
                btnSeleccionar.BackColor = obXml.getColor("BackColor");
                btnSeleccionar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSeleccionar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
