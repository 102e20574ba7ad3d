/*
 * Builds and sends an HTML, UTF-8 email through an SmtpClient configured from application
 * settings. Callers set Asunto and Cuerpo and add addresses to lstDestinatarios, then call enviar.
 * enviar copies the recipients into the message, sets the sender and an optional attachment,
 * configures the client through conectar, and sends. The message is disposed in finally, so each
 * instance supports one send.
 */
using System;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

namespace ValvaVan.AppResources.Operations
{
    class CMail
    {
        public MailMessage mmsMensaje;
        /// <summary>
        /// Recipients are collected here and copied into the message's To list only when enviar
        /// runs.
        /// </summary>
        public MailAddressCollection lstDestinatarios;
        private SmtpClient smtpConexion;
        private string strAsunto;
        private string strCuerpo;

        /// <summary>
        /// Constructor 
        /// </summary>
        public CMail()
        {
            mmsMensaje = new MailMessage();
            lstDestinatarios = new MailAddressCollection();
            smtpConexion = new SmtpClient();
        }


        /// <summary>
        /// Establecer la conexión con el correo.
        /// </summary>
        private void conectar()
        {
            try
            {
                //Datos del SMTP de ValvaVan
                smtpConexion.Host = Properties.Settings.Default.strMailSmtpServer;
                // The port setting is a string parsed with Convert.ToInt32. A non-numeric value
                // throws, the catch shows the error, and the client is left partly configured, so
                // the later Send fails.
                smtpConexion.Port = Convert.ToInt32(Properties.Settings.Default.strMailSmtpPort);
                smtpConexion.EnableSsl = Properties.Settings.Default.strMailSmtpSsl;
                smtpConexion.UseDefaultCredentials = false;
                smtpConexion.Credentials = new System.Net.NetworkCredential(Properties.Settings.Default.strMailSmtpUser, Properties.Settings.Default.strMailSmtpPass);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Envío de correos.
        /// </summary>
        /// <returns>Bloolean</returns>
        public bool enviar(String adjuntar_fichero = "")
        {

            try
            {
                //--> Añadimos cada dirección del array como destinatario.
                foreach (MailAddress aDecso in lstDestinatarios)
                {
                    mmsMensaje.To.Add(aDecso);
                }
                // The sender address is the SMTP user name, and strMailFrom is used only as the
                // display name.
                mmsMensaje.From = new MailAddress(Properties.Settings.Default.strMailSmtpUser, Properties.Settings.Default.strMailFrom);
                //--> Asunto del mensaje.
                mmsMensaje.Subject = strAsunto;
                //--> Cuerpo del mensaje.
                mmsMensaje.Body = strCuerpo;
                //--> Codificacion del mensaje.
                mmsMensaje.BodyEncoding = Encoding.UTF8;
                // HTML is always enabled here, so BodyInHtml has no extra effect on a message sent
                // through enviar.
                mmsMensaje.IsBodyHtml = true;
                //--> Prioridad del mensaje.
                mmsMensaje.Priority = MailPriority.Normal;

                //--> Variable para adjuntar ficheros.
                if (!String.IsNullOrEmpty(adjuntar_fichero))
                {
                    // The attachment is opened from the file path. A missing file throws and ends
                    // in the catch, which returns false.
                    Attachment adjunto = new System.Net.Mail.Attachment(adjuntar_fichero);
                    mmsMensaje.Attachments.Add(adjunto);
                }
                conectar();

                //--> Enviamos el mensaje.
                smtpConexion.Send(mmsMensaje);
                // The client is disposed only after a successful send. On failure it is left
                // undisposed.
                smtpConexion.Dispose();
                return true;
            }
            catch (Exception exc)
            {
                // The error message shows only the first recipient's address, or nothing when the
                // list is empty.
                MessageBox.Show("Email error: [" + (lstDestinatarios.Count > 0 ? lstDestinatarios[0].Address : "") + "]" + exc.Message);
                return false;
            }
            finally
            {
                //--> Liberamos el mensaje y sus ficheros adjuntos.
                mmsMensaje.Dispose();
            }
        }


        /// <summary>
        /// Establecer el cuerpo del mensaje en html.
        /// </summary>
        public void BodyInHtml()
        {
            mmsMensaje.IsBodyHtml = true;
        }

        #region Propiedades
        /// <summary>
        /// Propiedad que establece o recupera el cuerpo del mensaje.
        /// </summary>
        public string Cuerpo
        {
            get { return strCuerpo; }
            set { strCuerpo = value; }
        }

        /// <summary>
        /// Propiedad que establece o recupera el asunto del mensaje.
        /// </summary>
        public string Asunto
        {
            set { strAsunto = value; }
            get { return strAsunto; }
        }
        #endregion
    }
}
