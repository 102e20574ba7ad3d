using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Localizacion;

namespace ValvaVan.View.Localizacion
{
    /// <summary>Creates a zone, linked to every shop, through CZone.</summary>
    public partial class frmModalCrearZona : FormBase
    {
        private CXml obXml = new CXml();
        private CZone obControlador = new CZone();

        public frmModalCrearZona()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            chkActivo.Checked = true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            obControlador.obZoneDTO.Name = txtNombre.Text;
            obControlador.obZoneDTO.Active = chkActivo.Checked ? "1" : "0";
            obControlador.lstZoneShopDTO.Clear();
            foreach (System.Data.DataRow fila in new ValvaVan.Model.DAO.ps_shopDAO().selectResume().Rows)
                obControlador.lstZoneShopDTO.Add(new ValvaVan.Model.Object.ps_zone_shopDTO { Id_shop = fila[0].ToString() });
            if (obControlador.guardar())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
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
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
