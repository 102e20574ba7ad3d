using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.MySql;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;

namespace ValvaVan.View.Facturacion
{
    /// <summary>SEPA direct debits: lists the stored debits with their debtor; a new one and its XML are made in frmGeneracionXML_Sepa.</summary>
    public partial class frmGeneralSepa : FormBase
    {
        private CXml obXml = new CXml();

        public frmGeneralSepa()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            new idx_adeudo_directo_sepaDAO().CreateTable();
            cargar();
        }

        private void cargar()
        {
            Tools.AbrirConexion();
            DataTable dt = new DataTable();
            using (MySqlDataAdapter da = new MySqlDataAdapter("SELECT s.Id, s.CreationTime, s.ExpirationDate, s.Order_ID, d.Name AS deudor, d.IBAN, s.Monto_Importe_Adeudo, s.PmtTpInf_SeqTp, s.PmtTpInf_CtgyPurp_Cd, s.es_facturacion_bloque FROM "
                + Settings.Default.strBDPrefix + "idx_adeudo_directo_sepa AS s LEFT JOIN " + Settings.Default.strBDPrefix + "idx_adeudo_directo_deudor AS d ON d.Id = s.Deudor_ID ORDER BY s.Id DESC;", Accesobd.conexion))
                da.Fill(dt);
            dgvRemesas.DataSource = dt;
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        private void tsbNuevo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new frmGeneracionXML_Sepa());
            cargar();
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
