using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Properties;

namespace ValvaVan.View.Almacenes
{
    /// <summary>Shows a customer conversation and answers it: the reply is stored in the thread and mailed to the customer.</summary>
    public partial class frmModalCrearMensaje : FormBase
    {
        private CMensajesClientes obMensajes = new CMensajesClientes();
        private string strIdHilo;
        private string strEmail = "";

        public frmModalCrearMensaje(string idHilo)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate(Text);
            strIdHilo = idHilo;
        }

        private void frmModalCrearMensaje_Load(object sender, EventArgs e)
        {
            DataTable hilo = new CConsultasManuales().consultar("SELECT `email`, `id_order` FROM `" + Settings.Default.strBDPrefix + "customer_thread` WHERE `id_customer_thread` = :p0", strIdHilo);
            if (hilo.Rows.Count > 0)
            {
                strEmail = hilo.Rows[0]["email"].ToString();
                lblCliente.Text = strEmail + (hilo.Rows[0]["id_order"].ToString() != "0" ? "  -  " + PerformTranslate("CLI_PEDIDO") + " " + hilo.Rows[0]["id_order"] : "");
            }
            dgvMensajes.DataSource = obMensajes.cargarMensajes(strIdHilo);
            obMensajes.actualizarLectura(strIdHilo);
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            if (txtMensaje.Text.Trim() == "") return;
            obMensajes.obCustomerMessageDTO.Id_customer_thread = strIdHilo;
            obMensajes.obCustomerMessageDTO.Id_employee = Settings.Default.strIdEmpleado;
            obMensajes.obCustomerMessageDTO.Message = txtMensaje.Text.Trim();
            obMensajes.obCustomerMessageDTO.File_name = "";
            obMensajes.obCustomerMessageDTO.Ip_address = "0";
            obMensajes.obCustomerMessageDTO.User_agent = "";
            obMensajes.obCustomerMessageDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
            obMensajes.obCustomerMessageDTO.Isprivate = "0";
            obMensajes.obCustomerMessageDTO.Read = "1";
            if (!obMensajes.guardar()) return;
            if (strEmail != "" && Settings.Default.strMailSmtpServer != "")
            {
                CMail correo = new CMail();
                correo.lstDestinatarios.Add(new System.Net.Mail.MailAddress(strEmail));
                correo.Asunto = mshFormulario.lblForm.Text;
                correo.Cuerpo = System.Net.WebUtility.HtmlEncode(txtMensaje.Text.Trim()).Replace("\n", "<br />");
                correo.enviar();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
