/*
 * A borderless loading splash whose background is made transparent so only a themed animation
 * shows, styled from an XML theme file. The constructor builds the controls, turns on double
 * buffering and then applies the theme. The static mostrar and ocultar only switch the wait cursor
 * on and off. mostrarForm keeps one static form, recreates it once disposed, and runs it in its
 * own message loop, logging any failure.
 */
namespace ValvaVan.View.Generics
{
    using ValvaVan.AppResources.Operations;
    using ValvaVan.Controller.Generics;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmWaiting : FormBase
    {
        /// <summary>
        /// Shared by every mostrarForm call; it is replaced only when null or disposed.
        /// </summary>
        private static frmWaiting _splashForm;
        private static System.Threading.Thread _splashThread;
        private IContainer components;
        private Panel pnlPrincipal;
        private PictureBox pbxCargando;
        private bool blMostrar = true;
        private CXml obXml = new CXml();

        public frmWaiting()
        {
            this.InitializeComponent();
            this.DoubleBuffered = true;
            // This must follow InitializeComponent, because cargarPlantilla reads pbxCargando.Name
            // and sets its properties.
            this.cargarPlantilla();
        }

        /// <summary>
        /// Switches only the mouse pointer to busy; the form itself is not shown here.
        /// </summary>
        public static void mostrar()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void ocultar()
        {
            Cursor.Current = Cursors.Default;
        }

        private static void mostrarForm()
        {
            try
            {
                // Makes a new form when the old one has been disposed, since a disposed form
                // cannot be run again.
                if ((_splashForm == null) || _splashForm.IsDisposed)
                {
                    _splashForm = new frmWaiting();
                }
                // Application.Run blocks and runs its own message loop until the form closes, so
                // it needs a thread of its own.
                Application.Run(_splashForm);
            }
            catch (Exception exception)
            {
                CAppLogAndDebug.writeLine("Error al abrir Formulario de carga:" + exception.Message, true, true);
            }
        }

        private void cargarPlantilla()
        {
            try
            {
                this.obXml.abrirDocumento("View/defaultLicenciaYConfiguracion.xml", "ventana");
                this.obXml.getElemento("frmLicenciaYConfiguracion");
                this.BackColor = ColorTranslator.FromHtml("#ec6726");
                // With TransparencyKey equal to BackColor, the form background is drawn
                // transparent and only the animation shows.
                base.TransparencyKey = ColorTranslator.FromHtml("#ec6726");
                this.obXml.getElemento("tbpGeneral");
                this.obXml.getElemento(this.pbxCargando.Name);
                // Reads from the pbxCargando node selected just above; the order of the
                // getElemento calls matters.
                this.pbxCargando.BackColor = this.obXml.getColor("BackColor");
                this.pbxCargando.Image = Image.FromFile(this.obXml.getPropiedad("Image"));
            }
            catch (Exception exception)
            {
                // If an early step throws, the designer colors stay; its BackColor and
                // TransparencyKey are both the same dark blue, so the background stays
                // transparent.
                MessageBox.Show(exception.Message);
            }
        }

        private void frmWaiting_Shown(object sender, EventArgs e)
        {
            // The designer sets TopMost so the splash first appears above other windows; clearing
            // it once shown lets them cover it later.
            base.TopMost = false;
            this.BringToFront();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlPrincipal = new Panel();
            this.pbxCargando = new PictureBox();
            this.pnlPrincipal.SuspendLayout();
            ((ISupportInitialize)(this.pbxCargando)).BeginInit();
            base.SuspendLayout();
            this.pnlPrincipal.BackColor = Color.Transparent;
            this.pnlPrincipal.Controls.Add(this.pbxCargando);
            this.pnlPrincipal.Location = new Point(9, 9);
            this.pnlPrincipal.Margin = new Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new Size(137, 56);
            this.pnlPrincipal.TabIndex = 60;
            this.pbxCargando.BackColor = Color.Transparent;
            this.pbxCargando.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbxCargando.InitialImage = Properties.Resources.new_loading_image;
            this.pbxCargando.Location = new Point(30, 0x12);
            this.pbxCargando.Name = "pbxCargando";
            this.pbxCargando.Size = new Size(0x4a, 0x12);
            this.pbxCargando.TabIndex = 4;
            this.pbxCargando.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0, 0, 0x40);
            base.ClientSize = new Size(0x9b, 0x4b);
            base.Controls.Add(this.pnlPrincipal);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = Properties.Resources.logo_form;
            base.Name = "frmWaiting";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cargando ValvaVan";
            base.TopMost = true;
            base.TransparencyKey = Color.FromArgb(0, 0, 0x40);
            base.Shown += new EventHandler(this.frmWaiting_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxCargando)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
