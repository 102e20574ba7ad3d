using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Redeems loyalty points of the ticket's customer: the chosen points (worth one_point each,
    /// never more than the ticket total) become a one-day, single-use cart rule for that customer
    /// and are taken off the customer's balance. The caller applies cupon.Code to the ticket.
    /// </summary>
    public partial class frmModalCanjearPuntos : FormBase
    {
        public ps_cart_ruleDTO cupon = new ps_cart_ruleDTO();
        private CXml obXml;
        private int intIdTicket;
        private string strIdCustomer;
        private decimal dblTotal;
        private decimal dblValorPunto;
        private ps_tpv_loyalty_settingDTO obSettings;
        private ps_tpv_loyalty_customerDAO obLoyaltyCustomerDAO = new ps_tpv_loyalty_customerDAO();

        public frmModalCanjearPuntos(int intIdTicket, string idCustomer, decimal total)
        {
            InitializeComponent();
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.TPVModalNotifications);
            this.intIdTicket = intIdTicket;
            strIdCustomer = idCustomer;
            dblTotal = total;
            cargarPuntos();
        }

        private void cargarPuntos()
        {
            decimal puntos = 0;
            try
            {
                obSettings = new ps_tpv_loyalty_settingDAO().loadLoyaltySettings(Settings.Default.intIdShopGroup.ToString(), Settings.Default.intIdShop.ToString());
                dblValorPunto = obSettings == null ? 0 : obSettings.one_point;
                ps_tpv_loyalty_CustomerDTO obCliente = Tools.ejecutaConsultaGenericoObjeto<ps_tpv_loyalty_CustomerDTO>(obLoyaltyCustomerDAO.select(strIdCustomer, obSettings != null && obSettings.compatibility == 1));
                if (obCliente != null) puntos = obCliente.points;
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error al cargar los puntos del cliente: " + ex.Message);
            }
            int decimales = obSettings != null && obSettings.decimal_points == 1 ? 2 : 0;
            // Never more points than the customer has, nor more than it takes to pay the ticket.
            decimal maximo = Math.Max(0, puntos);
            if (dblValorPunto > 0) maximo = Math.Max(0, Math.Min(maximo, Math.Floor(dblTotal / dblValorPunto * (decimal)Math.Pow(10, decimales)) / (decimal)Math.Pow(10, decimales)));
            nudPuntos.DecimalPlaces = decimales;
            nudPuntos.Maximum = maximo;
            nudPuntos.Value = maximo;
            lblDisponibles.Text = PerformTranslate("DISPONIBILIDAD_PUNTOS") + ": " + Math.Round(puntos, decimales) + " (" + Tools.decimalFormatToString(puntos * dblValorPunto) + " " + Settings.Default.strCurrencySymbol + ")";
            btnGuardar.Enabled = maximo > 0 && dblValorPunto > 0;
            nudPuntos_ValueChanged(null, EventArgs.Empty);
        }

        private void nudPuntos_ValueChanged(object sender, EventArgs e)
        {
            lblValor.Text = PerformTranslate("TPV_IMPORTE") + ": " + Tools.decimalFormatToString(nudPuntos.Value * dblValorPunto) + " " + Settings.Default.strCurrencySymbol;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            decimal puntos = nudPuntos.Value;
            decimal importe = Math.Round(puntos * dblValorPunto, 2);
            if (puntos <= 0 || importe <= 0)
            {
                MessageBox.Show(PerformTranslate("IMPOSIBLE_CANJEAR_PUNTOS"), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string prefijo = obSettings == null ? "" : (obSettings.voucher_prefix ?? "");
            cupon.Code = prefijo + CCrypto.generateNumericSeed(6) + intIdTicket.ToString();
            cupon.Name = (obSettings == null || string.IsNullOrEmpty(obSettings.voucher_name) ? PerformTranslate("PUNTOS_DE_FIDELIDAD") : obSettings.voucher_name) + " (" + puntos + ")";
            cupon.Description = "Canje de " + puntos + " puntos desde ValvaVan TPV";
            cupon.Id_customer = strIdCustomer;
            cupon.Reduction_amount = importe.ToString(System.Globalization.CultureInfo.InvariantCulture);
            cupon.Reduction_percent = "0";
            cupon.Reduction_tax = "1";
            cupon.Reduction_product = "0";
            cupon.Reduction_currency = Settings.Default.obTPV.Id_currency;
            cupon.Gift_product = "0";
            cupon.Gift_product_attribute = "0";
            cupon.Quantity = "1";
            cupon.Quantity_per_user = "1";
            cupon.Priority = "1";
            cupon.Partial_use = "0";
            cupon.Minimum_amount = "0";
            cupon.Minimum_amount_tax = "0";
            cupon.Minimum_amount_currency = "0";
            cupon.Minimum_amount_shipping = "0";
            cupon.Country_restriction = "0";
            cupon.Carrier_restriction = "0";
            cupon.Group_restriction = "0";
            cupon.Cart_rule_restriction = "0";
            cupon.Product_restriction = "0";
            cupon.Shop_restriction = "0";
            cupon.Free_shipping = "0";
            cupon.Highlight = "0";
            cupon.Active = "1";
            cupon.Date_add = CTime.toMysqlDateTime(DateTime.Now);
            cupon.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
            cupon.Date_from = CTime.toMysqlDateTime(DateTime.Now.Date);
            cupon.Date_to = CTime.toMysqlDateTime(DateTime.Now.Date.AddDays(1));
            new ps_cart_ruleDAO().creaDescuento(cupon);
            if (string.IsNullOrEmpty(cupon.Id_cart_rule) || cupon.Id_cart_rule == "0") return;

            if (obSettings != null && obSettings.compatibility == 1)
                obLoyaltyCustomerDAO.RestarPuntosModulo(strIdCustomer, puntos);
            else
                Tools.EjecutaConsulta(obLoyaltyCustomerDAO.ActualizarPuntos(strIdCustomer, -puntos));
            DialogResult = DialogResult.OK;
            Close();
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
                estilo(lblDisponibles, lblPuntos, lblValor, mshFormulario.lblForm);
                obXml.getElemento("button");
                estilo(btnGuardar);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void estilo(params Control[] controles)
        {
            foreach (Control c in controles)
            {
                c.BackColor = obXml.getColor("BackColor");
                c.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize") + (c == mshFormulario.lblForm ? 0 : 3), FontStyle.Bold);
                c.ForeColor = obXml.getColor("ForeColor");
            }
        }

        private void frmModalCanjearPuntos_Shown(object sender, EventArgs e)
        {
            TopMost = false;
            Activate();
        }
    }
}
