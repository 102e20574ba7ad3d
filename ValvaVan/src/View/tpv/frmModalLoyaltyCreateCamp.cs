using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Generics;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Creates ("0") or edits a loyalty campaign (in_loyalty_campaings) and chooses which offers
    /// it prints (in_loyalty_offer_relation, active rows are the ones the till reads).
    /// </summary>
    public partial class frmModalLoyaltyCreateCamp : FormBase
    {
        private string strId;
        private CXml obXml;
        /// <summary>Runs parameterised SQL (:p0, :p1…) on the shared connection.</summary>
        private CConsultasManuales obConsulta = new CConsultasManuales();
        private static string ps_ { get { return Settings.Default.strBDPrefix; } }

        public frmModalLoyaltyCreateCamp(string id)
        {
            InitializeComponent();
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.TPVModalNotifications);
            strId = string.IsNullOrEmpty(id) ? "0" : id;
            try
            {
                new ps_loyaltyDAO().crear_loyalty_velvavan();
                cargar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cargar()
        {
            DataTable dtOfertas = obConsulta.consultar("SELECT o.`id_loyalty_offer`, o.`description`, IFNULL(r.`active`, 0) AS active FROM `" + ps_ + "in_loyalty_offers` o LEFT JOIN `" + ps_
                + "in_loyalty_offer_relation` r ON r.`id_loyalty_offer` = o.`id_loyalty_offer` AND r.`id_loyalty_campaing` = :p0 ORDER BY o.`description`", strId);
            foreach (DataRow r in dtOfertas.Rows)
                clbOfertas.Items.Add(new ps_cmbItemDTO { Id = r["id_loyalty_offer"].ToString(), Nombre = r["description"].ToString() }, r["active"].ToString() == "1");
            if (strId == "0") return;
            DataTable dt = obConsulta.consultar("SELECT * FROM `" + ps_ + "in_loyalty_campaings` WHERE `id_loyalty_campaing` = :p0", strId);
            if (dt.Rows.Count == 0) { strId = "0"; return; }
            DataRow c = dt.Rows[0];
            txtDescripcion.Text = c["description"].ToString();
            txtCodigo.Text = c["campaing_code"].ToString();
            dtpDesde.Value = fecha(c["date_from"]);
            dtpHasta.Value = fecha(c["date_to"]);
            chkRenovacion.Checked = c["chk_renovacion_por_meses"].ToString() == "1";
            nudOfertaMin.Value = Math.Max(nudOfertaMin.Minimum, Math.Min(nudOfertaMin.Maximum, Tools.ConvertToDecimal(c["offer_min"].ToString(), false)));
            nudOfertaMax.Value = Math.Max(nudOfertaMax.Minimum, Math.Min(nudOfertaMax.Maximum, Tools.ConvertToDecimal(c["offer_max"].ToString(), false)));
            chkCompraMinima.Checked = c["chk_compra_minima"].ToString() == "1";
            nudCompraMinima.Value = Math.Min(nudCompraMinima.Maximum, Tools.ConvertToDecimal(c["compra_minima"].ToString(), false));
            txtCabecera.Text = c["texto_cabecera"].ToString();
            txtPie.Text = c["texto_pie"].ToString();
        }

        private static DateTime fecha(object valor)
        {
            DateTime d;
            return valor is DateTime ? (DateTime)valor : DateTime.TryParse(Convert.ToString(valor), out d) && d.Year > 1970 ? d : DateTime.Today;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtDescripcion.Text))
            {
                txtDescripcion.Focus();
                return;
            }
            try
            {
                object[] v = { txtDescripcion.Text.Trim(), txtCodigo.Text.Trim(), dtpDesde.Value.Date, dtpHasta.Value.Date.AddDays(1).AddSeconds(-1), chkRenovacion.Checked ? 1 : 0,
                    (int)nudOfertaMin.Value, (int)nudOfertaMax.Value, chkCompraMinima.Checked ? 1 : 0, nudCompraMinima.Value, txtCabecera.Text, txtPie.Text, strId };
                if (strId == "0")
                {
                    obConsulta.consultar("INSERT INTO `" + ps_ + "in_loyalty_campaings` (`description`,`campaing_code`,`date_from`,`date_to`,`chk_renovacion_por_meses`,`offer_min`,`offer_max`,`chk_compra_minima`,`compra_minima`,`texto_cabecera`,`texto_pie`) "
                        + "VALUES (:p0,:p1,:p2,:p3,:p4,:p5,:p6,:p7,:p8,:p9,:p10)", v);
                    strId = obConsulta.consultar("SELECT LAST_INSERT_ID()").Rows[0][0].ToString();
                }
                else
                {
                    obConsulta.consultar("UPDATE `" + ps_ + "in_loyalty_campaings` SET `description`=:p0,`campaing_code`=:p1,`date_from`=:p2,`date_to`=:p3,`chk_renovacion_por_meses`=:p4,`offer_min`=:p5,`offer_max`=:p6,"
                        + "`chk_compra_minima`=:p7,`compra_minima`=:p8,`texto_cabecera`=:p9,`texto_pie`=:p10 WHERE `id_loyalty_campaing`=:p11", v);
                }
                for (int i = 0; i < clbOfertas.Items.Count; i++)
                    obConsulta.consultar("INSERT INTO `" + ps_ + "in_loyalty_offer_relation` (`id_loyalty_campaing`,`id_loyalty_offer`,`active`) VALUES (:p0,:p1,:p2) ON DUPLICATE KEY UPDATE `active`=:p2",
                        strId, ((ps_cmbItemDTO)clbOfertas.Items[i]).Id, clbOfertas.GetItemChecked(i) ? 1 : 0);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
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
                foreach (Control c in pnlPrincipal.Controls)
                    if (c is Label || c is CheckBox) { c.BackColor = obXml.getColor("BackColor"); c.ForeColor = obXml.getColor("ForeColor"); }
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize") + 3, FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
