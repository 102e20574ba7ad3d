using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Generics;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Creates ("0") or edits a loyalty offer (in_loyalty_offers): the amount it gives, its limits
    /// and the points it takes, plus the texts printed on the coupon.
    /// </summary>
    public partial class frmModalLoyaltyCreateOffer : FormBase
    {
        private string strId;
        private CXml obXml;
        private CConsultasManuales obConsulta = new CConsultasManuales();
        private static string ps_ { get { return Settings.Default.strBDPrefix; } }

        public frmModalLoyaltyCreateOffer(string id)
        {
            InitializeComponent();
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.TPVModalNotifications);
            strId = string.IsNullOrEmpty(id) ? "0" : id;
            try
            {
                new ps_loyaltyDAO().crear_loyalty_velvavan();
                if (strId != "0") cargar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cargar()
        {
            DataTable dt = obConsulta.consultar("SELECT * FROM `" + ps_ + "in_loyalty_offers` WHERE `id_loyalty_offer` = :p0", strId);
            if (dt.Rows.Count == 0) { strId = "0"; return; }
            DataRow o = dt.Rows[0];
            txtDescripcion.Text = o["description"].ToString();
            chkSoloImporte.Checked = o["chk_oferta_solo_importe"].ToString() == "1";
            nudSoloImporte.Value = limitar(nudSoloImporte, o["txt_oferta_solo_importe"]);
            chkLimitarDescuento.Checked = o["chk_limitar_maximo_descuento"].ToString() == "1";
            nudLimitarDescuento.Value = limitar(nudLimitarDescuento, o["txt_limitar_descuento"]);
            chkUnaVezDia.Checked = o["chk_limitar_una_vez_por_dia"].ToString() == "1";
            chkUnaVezCampana.Checked = o["chk_limitar_una_vez_por_campaing"].ToString() == "1";
            chkPuntos.Checked = o["chk_puntos_restar"].ToString() == "1";
            nudPuntos.Value = limitar(nudPuntos, o["puntos_restar"]);
            txtCabecera.Text = o["texto_cabecera"].ToString();
            txtPie.Text = o["texto_pie"].ToString();
        }

        private static decimal limitar(Velvavan.NumericUpDownButtons nud, object valor)
        {
            return Math.Max(nud.Minimum, Math.Min(nud.Maximum, Tools.ConvertToDecimal(Convert.ToString(valor), false)));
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
                object[] v = { txtDescripcion.Text.Trim(), chkSoloImporte.Checked ? 1 : 0, nudSoloImporte.Value, chkLimitarDescuento.Checked ? 1 : 0, nudLimitarDescuento.Value,
                    chkUnaVezDia.Checked ? 1 : 0, chkUnaVezCampana.Checked ? 1 : 0, chkPuntos.Checked ? 1 : 0, (int)nudPuntos.Value, txtCabecera.Text, txtPie.Text, strId };
                if (strId == "0")
                    obConsulta.consultar("INSERT INTO `" + ps_ + "in_loyalty_offers` (`description`,`chk_oferta_solo_importe`,`txt_oferta_solo_importe`,`chk_limitar_maximo_descuento`,`txt_limitar_descuento`,"
                        + "`chk_limitar_una_vez_por_dia`,`chk_limitar_una_vez_por_campaing`,`chk_puntos_restar`,`puntos_restar`,`texto_cabecera`,`texto_pie`) VALUES (:p0,:p1,:p2,:p3,:p4,:p5,:p6,:p7,:p8,:p9,:p10)", v);
                else
                    obConsulta.consultar("UPDATE `" + ps_ + "in_loyalty_offers` SET `description`=:p0,`chk_oferta_solo_importe`=:p1,`txt_oferta_solo_importe`=:p2,`chk_limitar_maximo_descuento`=:p3,`txt_limitar_descuento`=:p4,"
                        + "`chk_limitar_una_vez_por_dia`=:p5,`chk_limitar_una_vez_por_campaing`=:p6,`chk_puntos_restar`=:p7,`puntos_restar`=:p8,`texto_cabecera`=:p9,`texto_pie`=:p10 WHERE `id_loyalty_offer`=:p11", v);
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
