using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View
{
    /// <summary>
    /// Employee sign-in: e-mail and password through CAcceso.Autenticar, then super-user flag and
    /// permissions. The name constructor is the inactivity lock: it cannot be closed without signing in.
    /// </summary>
    public partial class frmModalAcceso : FormBase
    {
        private CAcceso obAcceso;
        private CXml obXml;
        private bool blCierraPrograma;
        private bool blBloqueado;

        public frmModalAcceso(bool cierraPrograma)
        {
            InitializeComponent();
            iniciar(cierraPrograma);
        }

        public frmModalAcceso(string nombreEmpleado) : this(false)
        {
            blBloqueado = true;
            btnSalir.Visible = false;
            lblDatosAcceso.Text = PerformTranslate("ACC_BLOQUEADO", TranslationType.Common) + Environment.NewLine + nombreEmpleado;
            // The e-mail of the signed-in employee is filled in, so only the password is asked.
            if (!string.IsNullOrEmpty(Settings.Default.strIdEmpleado))
            {
                obAcceso.cargarIdEmpleadoToDTO(Settings.Default.strIdEmpleado);
                txtCorreo.Text = obAcceso.obEmployeeDTO.Email;
            }
        }

        /// <summary>
        /// For frmModalAccesoTableta, whose designer part creates the controls itself.
        /// </summary>
        protected frmModalAcceso()
        {
        }

        protected void iniciar(bool cierraPrograma)
        {
            DoubleBuffered = true;
            blCierraPrograma = cierraPrograma;
            obAcceso = new CAcceso();
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Common);
        }

        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                // Font sizes stay as designed, so the tablet variant keeps its large text.
                obXml.getElemento("label");
                foreach (Control c in new Control[] { lblDatosAcceso, lblCorreo, lblContrasena })
                {
                    c.BackColor = obXml.getColor("BackColor");
                    c.ForeColor = obXml.getColor("ForeColor");
                    c.Font = new Font(obXml.getPropiedad("Font"), c.Font.Size, FontStyle.Bold);
                }
                obXml.getElemento("textbox");
                foreach (Control c in new Control[] { txtCorreo, txtContrasena })
                {
                    c.BackColor = obXml.getColor("BackColor");
                    c.ForeColor = obXml.getColor("ForeColor");
                    c.Font = new Font(obXml.getPropiedad("Font"), c.Font.Size);
                }
                obXml.getElemento("button");
                foreach (Control c in new Control[] { btnEntrar, btnSalir })
                {
                    c.BackColor = obXml.getColor("BackColor");
                    c.ForeColor = obXml.getColor("ForeColor");
                    c.Font = new Font(obXml.getPropiedad("Font"), c.Font.Size);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        protected void btnEntrar_Click(object sender, EventArgs e)
        {
            string strCorreo = txtCorreo.Text.Trim();
            if (strCorreo == "" || txtContrasena.Text == "")
            {
                MessageBox.Show(PerformTranslate("ACC_CAMPOS_OBLIGATORIOS", TranslationType.Common), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            bool blCorrecto;
            try
            {
                // Autenticar throws when no active employee has this e-mail.
                blCorrecto = obAcceso.Autenticar(strCorreo, txtContrasena.Text);
            }
            catch (Exception)
            {
                blCorrecto = false;
            }
            Cursor.Current = Cursors.Default;

            if (!blCorrecto)
            {
                MessageBox.Show(PerformTranslate("ACC_CREDENCIALES", TranslationType.Common), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtContrasena.Clear();
                txtContrasena.Focus();
                return;
            }

            Settings.Default.blSuperUser = obAcceso.isSuperAdmin(strCorreo);
            Settings.Default.Save();
            obAcceso.existeTabla();
            obAcceso.cargarPermisosEmpleado(Settings.Default.strIdEmpleado);

            DialogResult = DialogResult.OK;
            Close();
        }

        protected void btnSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected void frmModalAcceso_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (blBloqueado && DialogResult != DialogResult.OK && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        protected void frmModalAcceso_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (blCierraPrograma && DialogResult != DialogResult.OK)
            {
                blCierraPrograma = false;
                Application.Exit();
            }
        }

        protected void frmModalAcceso_Shown(object sender, EventArgs e)
        {
            if (txtCorreo.Text == "")
                txtCorreo.Focus();
            else
                txtContrasena.Focus();
        }
    }
}
